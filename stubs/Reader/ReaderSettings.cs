// Settings of the reader stand-in (stands in for the RFID reader device 002_Welrivio talks to): the
// address it listens on, its ports (the library's own by default), the admin password, the pace of
// its simulated tag field and its data folder (where it keeps its key; none, no key).
using System;
using System.Collections.Specialized;
using System.IO;

namespace Reader
{
    public class ReaderSettings
    {
        public string Address = "127.0.0.1";
        public int CommandPort = 50007;
        public int EventPort = 50008;
        public int EmCommandPort = 50004;
        public int EmEventPort = 50005;
        public int TlsPort = 50002;
        public int TlsEventPort = 50003;
        public int DiscoveryPort = 50000;
        public int DiscoveryReplyPort = 50001;
        public int HttpPort = 80;
        public string AdminPassword = "readeradmin";
        // How often the reader runs an inventory round, and how long the visiting tag stays in (and
        // then out of) the field.
        public int FieldTickMs = 500;
        public int VisitorCycleMs = 3000;
        public string DataFolder;

        public static ReaderSettings FromAppSettings(NameValueCollection values)
        {
            ReaderSettings s = new ReaderSettings();
            s.Address = values["Address"] ?? s.Address;
            s.CommandPort = Int(values["CommandPort"], s.CommandPort);
            s.EventPort = Int(values["EventPort"], s.EventPort);
            s.EmCommandPort = Int(values["EmCommandPort"], s.EmCommandPort);
            s.EmEventPort = Int(values["EmEventPort"], s.EmEventPort);
            s.TlsPort = Int(values["TlsPort"], s.TlsPort);
            s.TlsEventPort = Int(values["TlsEventPort"], s.TlsEventPort);
            s.DiscoveryPort = Int(values["DiscoveryPort"], s.DiscoveryPort);
            s.DiscoveryReplyPort = Int(values["DiscoveryReplyPort"], s.DiscoveryReplyPort);
            s.HttpPort = Int(values["HttpPort"], s.HttpPort);
            s.AdminPassword = values["AdminPassword"] ?? s.AdminPassword;
            s.FieldTickMs = Int(values["FieldTickMs"], s.FieldTickMs);
            s.VisitorCycleMs = Int(values["VisitorCycleMs"], s.VisitorCycleMs);
            if (values["DataFolder"] != null)
                s.DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, values["DataFolder"]);
            return s;
        }

        private static int Int(string value, int fallback)
        {
            int n;
            return int.TryParse(value, out n) ? n : fallback;
        }
    }
}
