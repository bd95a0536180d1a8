/*
 * Socket connection variant whose constructor only replaces the command and event ports.
 */
namespace Welrivio.Driver.Socket
{
    class SocketEMConnection : SocketConnection
    {
        public SocketEMConnection()
        {
            COMMAND_PORT = "50004";
            EVENT_PORT = 50005;
        }   
    }
}
