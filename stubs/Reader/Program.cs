// Console host of the reader stand-in (stands in for the RFID reader device 002_Welrivio talks to):
// reads the settings from Reader.exe.config, starts the reader and runs until it is stopped.
using System;
using System.Configuration;
using System.Threading;

namespace Reader
{
    class Program
    {
        static void Main(string[] args)
        {
            ReaderSettings settings = ReaderSettings.FromAppSettings(ConfigurationManager.AppSettings);
            ReaderServer server = new ReaderServer(settings);
            server.Start();

            Console.WriteLine("Reader stand-in on " + settings.Address + ": commands " + settings.CommandPort
                + ", events " + settings.EventPort + ", TLS " + settings.TlsPort + "/" + settings.TlsEventPort
                + ", EM " + settings.EmCommandPort + "/" + settings.EmEventPort
                + ", discovery udp " + settings.DiscoveryPort
                + ", http " + (server.HttpServing ? settings.HttpPort.ToString() : "off (" + server.HttpError + ")"));
            Console.WriteLine("admin login: admin / " + settings.AdminPassword);
            if (settings.DataFolder != null)
                Console.WriteLine("encrypted updates for \"Engineer\": " + (server.KeyError ?? "public key in the keyring of " + settings.DataFolder));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
