// The reader stand-in's device side (stands in for the RFID reader 002_Welrivio talks to): its
// variables, users and sessions, the command language (get "name", set "name=value", call
// "fn(k=v,...)", replies "ok ..." or "error.<area>.<name> info"), its event channels and the files it
// holds. The tag field is in ReaderField; the sockets are in ReaderServer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Reader
{
    /// <summary>A reply the reader gives as an error, such as "error.parser.unknown_variable".</summary>
    public class ReaderError : Exception
    {
        public ReaderError(string reply) : base(reply) { }
    }

    /// <summary>One command connection: its login level and what it has bound or opened.</summary>
    public class Session
    {
        public string Level;
        public string Remote;
        public string Local;
        public string BoundChannel;
        public string SequenceTag;
        public bool CloseAfterReply;
        public Action Close;
    }

    /// <summary>An event channel: its id, the events registered on it and how to send to it.</summary>
    public class EventChannel
    {
        public string Id;
        public HashSet<string> Registered = new HashSet<string>();
        public Action<string> Send;
        public Action Close;
    }

    /// <summary>The arguments of a call, in the order given.</summary>
    public class Args
    {
        public readonly List<KeyValuePair<string, string>> Pairs = new List<KeyValuePair<string, string>>();

        public string this[string key]
        {
            get
            {
                foreach (KeyValuePair<string, string> p in Pairs)
                    if (p.Key == key) return p.Value;
                return null;
            }
        }

        public string Need(string key)
        {
            string v = this[key];
            if (string.IsNullOrEmpty(v))
                throw new ReaderError("error.parser.missing_parameter " + key);
            return v;
        }

        public bool Flag(string key, bool fallback)
        {
            string v = this[key];
            return v == null ? fallback : (v == "1" || v.ToLower() == "true");
        }
    }

    public partial class ReaderDevice
    {
        private static readonly string[] Levels = { "UNAUTHENTICATED", "GUEST", "ADMIN", "SUPPORT" };
        private static readonly string[] Services = { "c1d", "console", "discovery", "httpd", "ntpd", "rendezvous", "rfi641d", "snmpd", "sshd", "ssl_cmd_evt", "wsd", "wim" };

        private readonly object m_lock = new object();
        private readonly ReaderSettings m_settings;
        private readonly List<string> m_names = new List<string>();
        private readonly Dictionary<string, string> m_vars = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_factory = new Dictionary<string, string>();
        private readonly HashSet<string> m_readOnly = new HashSet<string>();
        private readonly Dictionary<string, string[]> m_users = new Dictionary<string, string[]>();
        private readonly Dictionary<string, Dictionary<string, string>> m_profiles = new Dictionary<string, Dictionary<string, string>>();
        private readonly Dictionary<string, byte[]> m_files = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, EventChannel> m_channels = new Dictionary<string, EventChannel>();
        private readonly List<Session> m_sessions = new List<Session>();
        private readonly Dictionary<string, bool[]> m_services = new Dictionary<string, bool[]>();
        private readonly Dictionary<int, string[]> m_apps = new Dictionary<int, string[]>();
        private readonly Dictionary<string, List<string>> m_logs = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, Func<Session, Args, string>> m_commands = new Dictionary<string, Func<Session, Args, string>>();
        private readonly HashSet<string> m_adminCommands = new HashSet<string>();
        private int m_nextChannel = 1;
        private int m_nextPid = 1200;
        private TimeSpan m_clockOffset = TimeSpan.Zero;
        private DateTime m_started = DateTime.Now;

        public ReaderDevice(ReaderSettings settings)
        {
            m_settings = settings;
            using (StreamReader reader = new StreamReader(typeof(ReaderDevice).Assembly.GetManifestResourceStream("Reader.variables.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    bool readOnly = line.StartsWith("!");
                    if (readOnly) line = line.Substring(1);
                    int space = line.IndexOf(' ');
                    string name = space < 0 ? line : line.Substring(0, space);
                    m_names.Add(name);
                    m_vars[name] = space < 0 ? "" : line.Substring(space + 1);
                    if (readOnly) m_readOnly.Add(name);
                }
            }
            // What depends on where this reader runs. HTTP on another port than 80 is named in the
            // address, since that is where the library builds its URLs from.
            byte[] a = System.Net.IPAddress.Parse(settings.Address).GetAddressBytes();
            m_vars["com.network.1.ip_address"] = HttpHost(settings.Address);
            m_vars["com.network.1.mac_address"] = string.Format("02:57:{0:x2}:{1:x2}:{2:x2}:{3:x2}", a[0], a[1], a[2], a[3]);
            m_vars["com.network.reader.cmd_port"] = settings.CommandPort.ToString();
            m_vars["com.network.reader.event_port"] = settings.EventPort.ToString();
            foreach (string name in m_names)
                m_factory[name] = m_vars[name];

            m_users["admin"] = new[] { settings.AdminPassword, "ADMIN" };
            m_users["guest"] = new[] { "guest", "GUEST" };
            foreach (string s in Services)
                m_services[s] = new[] { s != "console" && s != "snmpd", s != "console" && s != "snmpd" };
            foreach (string log in new[] { "cmd_log", "reader_error_log", "update_log", "rollback_log" })
                m_logs[log] = new List<string>();
            m_profiles["factory"] = new Dictionary<string, string>(m_factory);

            RegisterCommands();
            m_field = new ReaderField(this);
        }

        public string HttpHost(string address)
        {
            return m_settings.HttpPort == 80 ? address : address + ":" + m_settings.HttpPort;
        }

        public string Now()
        {
            return (DateTime.Now + m_clockOffset).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public object Lock { get { return m_lock; } }

        public ReaderSettings Settings { get { return m_settings; } }

        public void Start()
        {
            m_field.Start(m_settings.FieldTickMs);
        }

        public void Stop()
        {
            m_field.Stop();
        }

        // ---------------------------------------------------------------- sessions and channels

        public Session OpenSession(string remote, string local)
        {
            lock (m_lock)
            {
                Session s = new Session { Level = Value("setup.default_login_level").ToUpper(), Remote = remote, Local = local };
                m_sessions.Add(s);
                return s;
            }
        }

        public void CloseSession(Session s)
        {
            lock (m_lock) m_sessions.Remove(s);
        }

        public string AddChannel(EventChannel channel)
        {
            lock (m_lock)
            {
                channel.Id = (m_nextChannel++).ToString();
                m_channels[channel.Id] = channel;
                return channel.Id;
            }
        }

        public void RemoveChannel(EventChannel channel)
        {
            lock (m_lock) m_channels.Remove(channel.Id);
        }

        /// <summary>Sends an event ("event.name k=v, k=v") to each channel registered for it.</summary>
        public void Emit(string text)
        {
            string name = text.Split(' ')[0];
            foreach (EventChannel channel in m_channels.Values.ToList())
            {
                if (!channel.Registered.Contains(name)) continue;
                try { channel.Send(text + "\r\n\r\n"); }
                catch (Exception) { m_channels.Remove(channel.Id); }
            }
        }

        public string Value(string name)
        {
            string v;
            return m_vars.TryGetValue(name, out v) ? v : null;
        }

        public void Store(string name, string value)
        {
            m_vars[name] = value;
        }

        public void Log(string log, string line)
        {
            List<string> lines = m_logs[log];
            lines.Add(Now() + " " + line);
            if (lines.Count > 200) lines.RemoveAt(0);
        }

        // ---------------------------------------------------------------- the command language

        /// <summary>Answers one command line; the reply has no terminating blank line.</summary>
        public string Handle(Session session, string line)
        {
            line = line.Trim();
            lock (m_lock)
            {
                try
                {
                    Match call = Regex.Match(line, @"^([A-Za-z0-9_.]+)\s*\((.*)\)$", RegexOptions.Singleline);
                    if (call.Success)
                    {
                        string fn = call.Groups[1].Value;
                        Log("cmd_log", session.Remote + " call " + fn);
                        Func<Session, Args, string> handler;
                        if (Licensed.Any(f => fn.StartsWith(f[1])))
                            throw new ReaderError("error.license.not_found");
                        if (!m_commands.TryGetValue(fn, out handler))
                            throw new ReaderError("error.parser.unknown_command");
                        if (m_adminCommands.Contains(fn) && !IsAdmin(session))
                            throw new ReaderError("error.parser.permission_failure");
                        return handler(session, ParseArgs(call.Groups[2].Value));
                    }
                    int eq = line.IndexOf('=');
                    if (eq > 0 && Regex.IsMatch(line.Substring(0, eq), @"^[A-Za-z0-9_.]+$"))
                    {
                        string name = line.Substring(0, eq).Trim();
                        Log("cmd_log", session.Remote + " set " + name);
                        SetVariable(session, name, line.Substring(eq + 1).Trim());
                        return "ok";
                    }
                    if (Regex.IsMatch(line, @"^[A-Za-z0-9_.]+$"))
                    {
                        Log("cmd_log", session.Remote + " get " + line);
                        return "ok " + GetVariable(line);
                    }
                    throw new ReaderError("error.parser.malformed_command");
                }
                catch (Exception e) when (e is ReaderError || e is FormatException || e is OverflowException)
                {
                    // A number the reader cannot read is an illegal value, as the reader answers it.
                    string reply = e is ReaderError ? e.Message : "error.parser.illegal_value";
                    Log("reader_error_log", session.Remote + " " + reply);
                    return reply;
                }
            }
        }

        private static bool IsAdmin(Session session)
        {
            return Array.IndexOf(Levels, session.Level) >= 2;
        }

        /// <summary>Splits "k=v,k='a, b',k=\"c\"" into pairs; quotes keep commas and are removed.</summary>
        public static Args ParseArgs(string text)
        {
            Args args = new Args();
            List<string> parts = new List<string>();
            StringBuilder part = new StringBuilder();
            char quote = '\0';
            foreach (char c in text)
            {
                if (quote != '\0') { if (c == quote) quote = '\0'; part.Append(c); }
                else if (c == '\'' || c == '"') { quote = c; part.Append(c); }
                else if (c == ',') { parts.Add(part.ToString()); part.Clear(); }
                else part.Append(c);
            }
            parts.Add(part.ToString());
            foreach (string p in parts)
            {
                int eq = p.IndexOf('=');
                if (eq <= 0) continue;
                string value = p.Substring(eq + 1).Trim();
                if (value.Length >= 2 && (value[0] == '\'' || value[0] == '"') && value[value.Length - 1] == value[0])
                    value = value.Substring(1, value.Length - 2);
                args.Pairs.Add(new KeyValuePair<string, string>(p.Substring(0, eq).Trim(), value));
            }
            return args;
        }

        private string GetVariable(string name)
        {
            switch (name)
            {
                case "info.time": return Now();
                case "modem.stats.time": return Now();
                // Uptime counts whole seconds since this ReaderDevice was constructed, not since
                // the machine started.
                case "modem.stats.uptime": return ((int)(DateTime.Now - m_started).TotalSeconds).ToString();
                // The radio warms with the power it sends.
                case "modem.diag.current_temperature":
                    // The temperature is derived, not measured: 30, plus antenna 1's conducted
                    // power divided by 30 in whole numbers, plus the minutes since start up to 10.
                    // Power 300 after 4.5 minutes gives 30 + 10 + 4.5 = 44.5.
                    return (30 + int.Parse(Value("antennas.1.conducted_power")) / 30 + Math.Min(10, (DateTime.Now - m_started).TotalMinutes)).ToString("0.0", CultureInfo.InvariantCulture);
                case "com.network.1.settings":
                    return Join(", ", "method", "ip_address", "subnet_mask", "default_gateway", "com.network.1.");
                case "com.serial.settings":
                    return Join(", ", "baudrate", "databits", "stopbits", "parity", "echo", "rawmode", "com.serial.");
                case "modem.protocol.isoc.physical.settings":
                    return Join(", ", "tari", "data_1_length", "return_link_freq", "interrogator_mode", "pilot_tone", "tr_encoding", "rt_modulation", "modulation_depth", "modem.protocol.isoc.physical.");
            }
            string value = Value(name);
            if (value == null)
                throw new ReaderError("error.parser.unknown_variable");
            // What reaches the antenna: the power set, less the attenuation and the cable's loss.
            if (name.EndsWith(".advanced.computed_conducted_power"))
            {
                string antenna = name.Substring(0, name.Length - "advanced.computed_conducted_power".Length);
                return (int.Parse(Value(antenna + "conducted_power")) - int.Parse(Value(antenna + "advanced.attenuation")) - int.Parse(Value(antenna + "advanced.cable_loss"))).ToString();
            }
            return value;
        }

        private string Join(string separator, params string[] namesThenPrefix)
        {
            string prefix = namesThenPrefix[namesThenPrefix.Length - 1];
            return string.Join(separator, namesThenPrefix.Take(namesThenPrefix.Length - 1).Select(n => n + "=" + Value(prefix + n)));
        }

        private void SetVariable(Session session, string name, string value)
        {
            if (Value(name) == null)
                throw new ReaderError("error.parser.unknown_variable");
            if (m_readOnly.Contains(name) || !IsAdmin(session))
                throw new ReaderError("error.parser.permission_failure");
            Check(name, value);
            string old = Value(name);
            switch (name)
            {
                case "info.time":
                    DateTime when;
                    if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out when))
                        throw new ReaderError("error.parser.illegal_value");
                    // The machine clock is left alone. Only an offset is kept, which Now adds, so
                    // setting a time one hour ahead makes every later info.time read one hour
                    // ahead.
                    m_clockOffset = when - DateTime.Now;
                    return;
                case "dio.out.all":
                    int bits = int.Parse(value);
                    for (int i = 1; i <= 4; i++)
                        SetOutput(i, ((bits >> (i - 1)) & 1).ToString());
                    return;
            }
            if (name.StartsWith("dio.out."))
            {
                SetOutput(int.Parse(name.Substring(8)), value);
                return;
            }
            Store(name, value);
            Emit("event.configuration.change name=" + name + ", newvalue=" + value + ", oldvalue=" + old);
        }

        private void SetOutput(int pin, string value)
        {
            if (Value("dio.out." + pin) == value) return;
            Store("dio.out." + pin, value);
            int all = 0;
            for (int i = 1; i <= 4; i++)
                if (Value("dio.out." + i) == "1") all |= 1 << (i - 1);
            Store("dio.out.all", all.ToString());
            Emit("event.dio.out." + pin + " value=" + value);
        }

        /// <summary>Refuses values the reader would not take.</summary>
        private void Check(string name, string value)
        {
            string[] choices = null;
            if (name == "setup.region") choices = Value("setup.valid_regions").Split(' ');
            else if (name == "setup.sub_region") choices = Value("setup.valid_sub_regions").Split(' ');
            else if (name == "setup.operating_mode") choices = new[] { "autonomous", "polled", "standby", "active" };
            else if (name == "setup.default_login_level") choices = Levels;
            else if (name == "com.serial.baudrate") choices = new[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            else if (name.StartsWith("dio.out.") && name != "dio.out.all") choices = new[] { "0", "1" };
            if (choices != null && Array.IndexOf(choices, value) < 0)
                throw new ReaderError("error.parser.illegal_value");

            if (name == "setup.protocols")
            {
                string[] valid = Value("setup.valid_protocols").Split(' ');
                if (value.Split(' ').Any(p => Array.IndexOf(valid, p) < 0))
                    throw new ReaderError("error.parser.illegal_value");
            }
            int n;
            if (name.StartsWith("antennas.") && name.EndsWith(".conducted_power"))
            {
                if (!int.TryParse(value, out n)) throw new ReaderError("error.parser.illegal_value_type");
                if (n < 0 || n > int.Parse(Value("antennas.max_set_conducted_power")))
                    throw new ReaderError("error.parser.value_out_of_range");
            }
            if (name == "dio.out.all" && (!int.TryParse(value, out n) || n < 0 || n > 15))
                throw new ReaderError("error.parser.value_out_of_range");
        }

        // ---------------------------------------------------------------- replies

        public static string Ok(string value)
        {
            return string.IsNullOrEmpty(value) ? "ok" : "ok " + value;
        }

        public static string Pairs(IEnumerable<KeyValuePair<string, string>> pairs)
        {
            return string.Join(", ", pairs.Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>"ok (k=v, ...)" with one parenthesised row a line.</summary>
        public static string Rows(IEnumerable<IEnumerable<KeyValuePair<string, string>>> rows)
        {
            string text = string.Join("\r\n", rows.Select(r => "(" + Pairs(r) + ")"));
            return text.Length == 0 ? "ok" : "ok " + text;
        }

        public static KeyValuePair<string, string> P(string key, object value)
        {
            return new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        // ---------------------------------------------------------------- files (reached over HTTP)

        public void PutFile(string path, byte[] content)
        {
            lock (m_lock) m_files[path] = content;
        }

        public byte[] GetFile(string name)
        {
            lock (m_lock)
            {
                byte[] content;
                if (m_files.TryGetValue(name, out content) || m_files.TryGetValue("/tmp/" + name, out content))
                    return content;
                List<string> log;
                if (m_logs.TryGetValue(name, out log))
                    return Encoding.ASCII.GetBytes(string.Join("\n", log) + "\n");
                return null;
            }
        }

        private byte[] NeedFile(string path, string error)
        {
            byte[] content;
            if (path == null || !m_files.TryGetValue(path, out content))
                throw new ReaderError(error);
            return content;
        }

        /// <summary>Every variable as the reader's property list page gives it.</summary>
        public string PropertyListXml()
        {
            lock (m_lock)
            {
                StringBuilder xml = new StringBuilder("<propertylist>\n");
                foreach (string name in m_names)
                    xml.Append("  <property name=\"" + System.Security.SecurityElement.Escape(name) + "\" value=\""
                        + System.Security.SecurityElement.Escape(GetVariable(name)) + "\" />\n");
                return xml.Append("</propertylist>\n").ToString();
            }
        }

        // ---------------------------------------------------------------- discovery (UDP)

        /// <summary>Answers a discovery packet; null when it is not for this reader.</summary>
        public string Discovery(string packet, string from)
        {
            // An encrypted update is made for the reader's key; decrypted, it is taken as a plain one.
            if (packet.StartsWith("-----BEGIN PGP MESSAGE-----") && m_settings.DataFolder != null)
                packet = ReaderKey.Decrypt(m_settings.DataFolder, packet);
            lock (m_lock)
            {
                Dictionary<string, string> p = new Dictionary<string, string>();
                foreach (string item in packet.Trim().Split(','))
                {
                    string[] kv = item.Split('=');
                    if (kv.Length == 2) p[kv[0].Trim()] = kv[1].Trim();
                }
                if (!packet.StartsWith("Saturn") || !p.ContainsKey("method")) return null;

                if (p["method"] == "info")
                {
                    return "Saturn,method=info,status=success,mac=" + Value("com.network.1.mac_address")
                        + ",serial=" + Value("info.serial_number")
                        + ",ipaddress=" + Value("com.network.1.ip_address").Split(':')[0]
                        + ",hostname=" + Value("com.network.hostname")
                        + ",subnet=" + Value("com.network.1.subnet_mask")
                        + ",dhcp=" + (Value("com.network.1.method") == "DHCP" ? "true" : "false")
                        + ",defaultgateway=" + Value("com.network.1.default_gateway")
                        + ",port=" + m_settings.CommandPort
                        + ",zone=" + Value("info.zone") + ",location=" + Value("info.location")
                        + ",sw=" + Value("version.sw") + ",name=" + Value("info.name") + ",model=" + Value("info.model")
                        + ",ipv6address=" + Value("com.network.1.ipv6_address")
                        + ",ipv6defaultgateway=" + Value("com.network.1.ipv6_default_gateway")
                        + ",ipv6starttype=" + Value("com.network.1.ipv6_method") + "\r\n";
                }

                // An update names the reader by MAC; from version 2 on it must carry an admin login.
                string mac, version, login, pwd;
                if (p["method"] != "update" || !p.TryGetValue("mac", out mac) || !mac.Equals(Value("com.network.1.mac_address"), StringComparison.OrdinalIgnoreCase))
                    return null;
                p.TryGetValue("version", out version);
                p.TryGetValue("login", out login);
                p.TryGetValue("pwd", out pwd);
                string[] user;
                if (version != "1" && (login == null || !m_users.TryGetValue(login, out user) || user[0] != pwd || user[1] != "ADMIN"))
                {
                    Log("reader_error_log", from + " discovery update refused");
                    return "Saturn,method=update,status=failure,mac=" + mac + "\r\n";
                }
                Store("com.network.hostname", p["hostname"]);
                Store("com.network.1.ip_address", HttpHost(p["ipaddress"]));
                Store("com.network.1.subnet_mask", p["subnet"]);
                Store("com.network.1.default_gateway", p["defaultgateway"]);
                Store("com.network.1.method", p["dhcp"] == "true" ? "DHCP" : "STATIC");
                string v6;
                if (p.TryGetValue("ipv6address", out v6) && v6.Length > 0) Store("com.network.1.ipv6_address", v6);
                Log("cmd_log", from + " discovery update " + p["ipaddress"]);
                return "Saturn,method=update,status=success,mac=" + mac + "\r\n";
            }
        }
    }
}
