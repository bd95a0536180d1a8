using System;
using System.Collections.Specialized;
using Welrivio.Log;

namespace Welrivio.Driver
{
    /// <summary>
    /// Makes the connection that the "type" entry of the parameters names and initialises it from
    /// the same parameters. The connection is not opened here; DataManager.OpenConnection does that.
    /// </summary>
    internal static class ConnectionFactory
    {
        internal static IConnection GetConnection(NameValueCollection parameters)
        {
            string type = (parameters == null) ? null : parameters["type"];
            Logger.LogMessage("RAPID", "ConnectionFactory:GetConnection(" + type + ")");

            IConnection connection;
            switch ((type == null) ? "" : type.Trim().ToLower())
            {
                case "socket":
                    connection = new Socket.SocketConnection();
                    break;
                case "socketem":
                    connection = new Socket.SocketEMConnection();
                    break;
                case "secured":
                    connection = new Socket.SslConnection();
                    break;
                case "serial":
                    connection = new Serial.SerialConnection();
                    break;
                default:
                    throw new ConnectionException("Unknown connection type: " + type);
            }

            connection.Init(parameters);
            return connection;
        }
    }
}
