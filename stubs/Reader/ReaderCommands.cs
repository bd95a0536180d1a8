// The reader stand-in's functions (stands in for the RFID reader 002_Welrivio talks to): every
// "fn(k=v,...)" the library can call, each working on the stand-in's own state. Tag functions are in
// ReaderField.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Reader
{
    public partial class ReaderDevice
    {
        private ReaderField m_field;
        // The features a licence opens, each with the functions it holds; the reader refuses those
        // functions while it has no licence for them, and it takes none.
        private static readonly string[][] Licensed = { new[] { "secure_tags", "tag.security." }, new[] { "wiegand", "com.wiegand." } };

        internal void Command(string name, bool admin, Func<Session, Args, string> handler)
        {
            m_commands[name] = handler;
            if (admin) m_adminCommands.Add(name);
        }

        private void RegisterCommands()
        {
            // Session and users.
            Command("reader.login", false, (s, a) =>
            {
                string[] user;
                if (!m_users.TryGetValue(a.Need("login"), out user) || user[0] != (a["pwd"] ?? ""))
                    throw new ReaderError("error.parser.permission_failure login failed");
                s.Level = user[1];
                return "ok";
            });
            Command("reader.logout", false, (s, a) => { s.Level = Value("setup.default_login_level"); return "ok"; });
            Command("reader.who_am_i", false, (s, a) => Ok(s.Level));
            Command("reader.set_pwd", false, (s, a) =>
            {
                string[] user;
                if (!m_users.TryGetValue(a.Need("login"), out user) || user[0] != (a["pwd"] ?? ""))
                    throw new ReaderError("error.parser.permission_failure");
                user[0] = a.Need("new_pwd");
                return "ok";
            });
            Command("reader.is_alive", false, (s, a) => "ok");

            // Health, services and logs.
            Command("reader.reboot", true, (s, a) =>
            {
                foreach (Session other in m_sessions.ToList()) { other.CloseAfterReply = true; if (other != s && other.Close != null) other.Close(); }
                foreach (EventChannel channel in m_channels.Values.ToList()) channel.Close();
                m_channels.Clear();
                // A reboot here only closes the other sessions and the event channels and restarts
                // the uptime count; every variable, profile, file and app entry stays as it was,
                // unlike a device reboot, which restarts the reader.
                m_started = DateTime.Now;
                return "ok";
            });
            Command("reader.check_status", false, (s, a) => Rows(new[]
            {
                new[] { P("component", "modem"), P("status", "ok"), P("temperature", GetVariable("modem.diag.current_temperature")) },
                new[] { P("component", "antennas"), P("status", "ok"), P("detected", Value("antennas.detected").Replace(' ', '+')) },
                new[] { P("component", "network"), P("status", "ok"), P("sessions", m_sessions.Count) },
                new[] { P("component", "services"), P("status", "ok"), P("running", m_services.Count(x => x.Value[0])) },
            }));
            Command("reader.check_service", false, (s, a) =>
            {
                bool[] state = Service(a.Need("program"));
                return Ok(Pairs(new[] { P("program", a["program"]), P("status", state[0] ? "running" : "stopped"), P("autostart", state[1] ? "true" : "false") }));
            });
            Command("reader.start_service", true, (s, a) => ChangeService(a, true));
            Command("reader.stop_service", true, (s, a) => ChangeService(a, false));
            Command("reader.view_log", false, (s, a) =>
            {
                List<string> log;
                if (!m_logs.TryGetValue(a.Need("log_file"), out log))
                    throw new ReaderError("error.file.open_failure");
                return Ok(string.Join("\r\n", log.Skip(Math.Max(0, log.Count - 20)).Select(l => l.Replace(",", " "))));
            });
            Command("reader.create_csd", true, (s, a) =>
            {
                StringBuilder csd = new StringBuilder();
                foreach (string name in m_names) csd.Append(name + "=" + GetVariable(name) + "\n");
                foreach (KeyValuePair<string, List<string>> log in m_logs)
                    foreach (string line in log.Value) csd.Append(log.Key + ": " + line + "\n");
                m_files["/tmp/reader.csd"] = Encoding.ASCII.GetBytes(csd.ToString());
                return Ok("/tmp/reader.csd");
            });

            // Events.
            Func<Session, Args, string> register = (s, a) => { Channel(a.Need("id")).Registered.Add(a.Need("name")); return "ok"; };
            Func<Session, Args, string> unregister = (s, a) => { Channel(a.Need("id")).Registered.Remove(a.Need("name")); return "ok"; };
            Func<Session, Args, string> trigger = (s, a) => { Emit(a.Need("name")); return "ok"; };
            Func<Session, Args, string> bind = (s, a) => { s.BoundChannel = Channel(a.Need("id")).Id; return "ok"; };
            Func<Session, Args, string> queryBind = (s, a) => Ok(s.BoundChannel);
            Command("reader.events.register", false, register);
            Command("reader.events.unregister", false, unregister);
            Command("reader.events.trigger", false, trigger);
            Command("reader.events.bind", false, bind);
            Command("reader.events.query_bind", false, queryBind);
            Command("reader.events.list_registered", false, (s, a) => Ok(string.Join(" ", Channel(a.Need("id")).Registered.OrderBy(n => n))));
            Command("reader.register_event", false, register);
            Command("reader.unregister_event", false, unregister);
            Command("reader.trigger_event", false, trigger);
            Command("reader.bind", false, bind);
            Command("reader.query_bind", false, queryBind);

            // Profiles: named copies of the settable variables.
            Command("reader.profile.list", false, (s, a) => Ok(string.Join(" ", m_profiles.Keys.OrderBy(k => k))));
            Command("reader.profile.save", true, (s, a) =>
            {
                if (m_profiles.Count >= 8 && !m_profiles.ContainsKey(a.Need("filename")))
                    throw new ReaderError("error.file.too_many_profiles");
                m_profiles[a.Need("filename")] = m_names.Where(n => !m_readOnly.Contains(n)).ToDictionary(n => n, n => m_vars[n]);
                Store("reader.profile.active", a["filename"]);
                return "ok";
            });
            Command("reader.profile.load", true, (s, a) => { LoadProfile(a.Need("filename")); return "ok"; });
            Command("reader.profile.delete", true, (s, a) =>
            {
                if (a.Need("filename") == "factory" || !m_profiles.Remove(a["filename"]))
                    throw new ReaderError("error.file.delete_failure");
                return "ok";
            });
            Command("reader.profile.reset_factory_default", true, (s, a) => { LoadProfile("factory"); return "ok"; });
            Command("reader.profile.show_running_config", false, (s, a) =>
                Ok(string.Join("\r\n", m_names.Where(n => !m_readOnly.Contains(n) && m_vars[n].Length > 0).Select(n => n + "=" + m_vars[n]))));

            // Apps: files uploaded over HTTP, started as simulated processes.
            Command("reader.apps.list", false, (s, a) => Ok(string.Join(" ", m_files.Keys.Where(k => k.StartsWith("/apps/")).Select(k => k.Substring(6)))));
            Command("reader.apps.list_running", false, (s, a) => Ok(string.Join(" ", m_apps.Select(x => x.Key + ":" + x.Value[0]))));
            Command("reader.apps.start_python", true, (s, a) => StartApp(a.Need("filename"), a["args"]));
            Command("reader.apps.start_java", true, (s, a) => StartApp(a.Need("jar"), a["classname"] + " " + a["args"]));
            Command("reader.apps.stop", true, (s, a) =>
            {
                int pid;
                if (!int.TryParse(a.Need("pid"), out pid) || !m_apps.Remove(pid))
                    throw new ReaderError("error.app.not_running");
                return "ok";
            });
            Command("reader.apps.view_log", false, (s, a) =>
            {
                int pid;
                string[] app;
                if (!int.TryParse(a.Need("pid"), out pid) || !m_apps.TryGetValue(pid, out app))
                    throw new ReaderError("error.app.not_running");
                return Ok(app[1]);
            });
            Command("reader.apps.delete", true, (s, a) =>
            {
                if (!m_files.Remove("/apps/" + a.Need("filename")))
                    throw new ReaderError("error.app.delete_failure");
                return "ok";
            });

            // Firmware, components and licences, each named by the file uploaded to /tmp first.
            Command("reader.upgrade_firmware", true, (s, a) =>
            {
                byte[] image = NeedFile(a["filename"], "error.file.open_failure");
                // The image is read only to log its size, and the new version is taken from the
                // file name; nothing is installed, unlike a firmware upgrade on a reader, which
                // writes the image to the device.
                string version = System.IO.Path.GetFileNameWithoutExtension(a["filename"]);
                Log("update_log", "firmware " + a["filename"] + " " + image.Length + " bytes: " + Value("version.sw") + " to " + version);
                Store("version.rollback", Value("version.sw"));
                Store("version.sw", version);
                return "ok";
            });
            Command("reader.rollback_firmware", true, (s, a) =>
            {
                string current = Value("version.sw");
                Log("rollback_log", "firmware " + current + " back to " + Value("version.rollback"));
                Store("version.sw", Value("version.rollback"));
                Store("version.rollback", current);
                return "ok";
            });
            Command("reader.update_component", true, (s, a) =>
            {
                byte[] image = NeedFile(a["filename"], "error.file.open_failure");
                Log("update_log", "component " + a["filename"] + " " + image.Length + " bytes");
                return "ok";
            });
            // This reader holds no licence and takes none.
            Command("reader.license.import", true, (s, a) =>
            {
                NeedFile(a["filename"], "error.file.open_failure");
                throw new ReaderError("error.license.not_found license file refused");
            });
            Command("reader.license.status", false, (s, a) => Rows(Licensed.Select(f => new[] { P("feature", f[0]), P("status", "not_licensed") })));

            // Communications.
            Command("com.network.1.set", true, (s, a) =>
            {
                // The new settings are only stored, and the stub's sockets keep listening where
                // they were, unlike a reader, which reconfigures its network interface with them.
                string method = a.Need("method").ToUpper();
                if (method != "DHCP" && method != "STATIC" && method != "DISABLED")
                    throw new ReaderError("error.parser.illegal_value");
                IPAddress ip;
                if (method == "STATIC" && !IPAddress.TryParse(a.Need("ip_address"), out ip))
                    throw new ReaderError("error.network.failed_to_configure");
                Store("com.network.1.method", method);
                foreach (string key in new[] { "subnet_mask", "default_gateway", "ipv6_method", "ipv6_address", "ipv6_default_gateway" })
                    if (a[key] != null) Store("com.network.1." + key, a[key]);
                if (a["ip_address"] != null) Store("com.network.1.ip_address", HttpHost(a["ip_address"]));
                return "ok";
            });
            // Only this machine is on the stand-in's network.
            Command("com.network.ping", false, (s, a) =>
            {
                IPAddress ip;
                if (!IPAddress.TryParse(a.Need("ip_address"), out ip)
                    || !(IPAddress.IsLoopback(ip) || Dns.GetHostAddresses(Dns.GetHostName()).Contains(ip)))
                    throw new ReaderError("error.network.address_not_reachable");
                return "ok";
            });
            Command("com.network.connection_table", false, (s, a) =>
                Rows(m_sessions.Select(x => new[] { P("proto", "tcp"), P("local", x.Local), P("remote", x.Remote), P("state", "ESTABLISHED") })));
            Command("com.serial.set", true, (s, a) =>
            {
                foreach (string key in new[] { "baudrate", "databits", "stopbits", "parity", "echo", "rawmode" })
                {
                    if (a[key] == null) continue;
                    Check("com.serial." + key, a[key]);
                    Store("com.serial." + key, key == "parity" ? a[key].ToUpper() : a[key]);
                }
                return "ok";
            });
            Command("com.serial.console", true, (s, a) =>
            {
                string program = a.Need("program").ToUpper();
                if (program != "CLI" && program != "NONE") throw new ReaderError("error.parser.illegal_value");
                m_services["console"][0] = program == "CLI";
                return "ok";
            });

            // Identity and time.
            Command("info.list_time_zones", false, (s, a) =>
            {
                // With no dir, the top-level entries of the zoneinfo folder: areas such as "America" and the
                // plain ids such as "GMT" (its lower-case entries are its own tables and copies); with a dir,
                // the ids of the zones in that area's folder, such as "America/Argentina/Salta".
                const string zoneinfo = "/usr/share/zoneinfo/";
                string dir = (a["dir"] ?? "").Trim('/');
                string[] zones = (dir.Length == 0
                    ? Directory.GetFileSystemEntries(zoneinfo).Select(Path.GetFileName).Where(name => char.IsUpper(name[0]))
                    : Directory.Exists(zoneinfo + dir) ? Directory.GetFiles(zoneinfo + dir, "*", SearchOption.AllDirectories).Select(path => path.Substring(zoneinfo.Length))
                    : new string[0]).OrderBy(id => id).ToArray();
                if (zones.Length == 0) throw new ReaderError("error.file.open_failure");
                return Ok(string.Join(" ", zones));
            });

            // Radio and diagnostics.
            Command("modem.radio.rf_survey", true, (s, a) =>
            {
                int center = int.Parse(a["center_freq"] ?? "915000", CultureInfo.InvariantCulture);
                int span = SpanKhz(a["span"] ?? "640k");
                int rbw = SpanKhz(a["rbw"] ?? "50khz");
                // The reader's own carrier shows near the centre; the rest is the noise floor.
                int steps = span / rbw / 2;
                return Rows(Enumerable.Range(-steps, 2 * steps + 1).Select(i =>
                {
                    int freq = center + i * rbw;
                    double power = -90 + 3 * Math.Sin(freq / 7.0) + (Math.Abs(freq - center) < rbw ? 40 : 0);
                    return new[] { P("factor", "1.2"), P("freq", freq), P("power1", power.ToString("0.0", CultureInfo.InvariantCulture)) };
                }));
            });
            Command("modem.antennas.perform_check", true, (s, a) =>
            {
                string[] detected = Value("antennas.detected").Split(' ');
                int ports = int.Parse(Value("antennas.port_count"));
                return Ok(string.Join(" ", Enumerable.Range(1, ports).Select(i => i + ":" + (detected.Contains(i.ToString()) ? "ANTENNA_NORMAL" : "ANTENNA_ABNORMAL"))));
            });
        }

        private EventChannel Channel(string id)
        {
            EventChannel channel;
            if (!m_channels.TryGetValue(id, out channel))
                throw new ReaderError("error.parser.illegal_value unknown event channel");
            return channel;
        }

        private bool[] Service(string program)
        {
            bool[] state;
            if (!m_services.TryGetValue(program, out state))
                throw new ReaderError("error.parser.illegal_value unknown service");
            return state;
        }

        private string ChangeService(Args a, bool start)
        {
            bool[] state = Service(a.Need("program"));
            state[0] = start;
            if (a["autostart"] != null) state[1] = a.Flag("autostart", state[1]);
            return "ok";
        }

        private string StartApp(string file, string args)
        {
            NeedFile("/apps/" + file, "error.app.start_failure");
            int pid = m_nextPid++;
            m_apps[pid] = new[] { file, Now() + " started " + file + " " + (args ?? "").Trim() };
            return Ok(pid.ToString());
        }

        private void LoadProfile(string name)
        {
            Dictionary<string, string> profile;
            if (!m_profiles.TryGetValue(name, out profile))
                throw new ReaderError("error.file.open_failure");
            foreach (KeyValuePair<string, string> v in profile)
                if (!m_readOnly.Contains(v.Key)) Store(v.Key, v.Value);
            Store("reader.profile.active", name);
        }

        private static int SpanKhz(string text)
        {
            text = text.ToLower().Replace("khz", "").Replace("hz", "");
            double factor = 1;
            if (text.EndsWith("m")) { factor = 1000; text = text.TrimEnd('m'); }
            else if (text.EndsWith("k")) text = text.TrimEnd('k');
            return Math.Max(1, (int)(double.Parse(text, CultureInfo.InvariantCulture) * factor));
        }
    }
}
