// Stand-in for the web back office that 003_Belsatix talks to: the console program.
//   mono BackOffice.exe [port] [dataFolder] [httpsPort]
// They default to the Port, DataFolder and HttpsPort settings in BackOffice.exe.config.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace BackOffice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"] ?? "8090");
            string dataFolder = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataFolder"] ?? "store";
            if (!Path.IsPathRooted(dataFolder))
                dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFolder);

            int httpsPort = int.Parse(args.Length > 2 ? args[2] : ConfigurationManager.AppSettings["HttpsPort"] ?? "8443");

            var server = new BackOfficeServer { Log = Console.Out };
            server.Start(port, dataFolder);
            server.StartHttps(httpsPort);
            Console.WriteLine("Back office stand-in serving " + server.Url + " and " + server.HttpsUrl + " (web pages: https only)");
            Console.WriteLine("Data folder: " + Path.GetFullPath(dataFolder));

            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
