// The reader stand-in's tag field (stands in for the RFID reader 002_Welrivio talks to and the tags in
// front of its antennas): a few simulated tags with their memory, one of them coming and going, the
// inventory rounds that fill the tag database and send tag events, and every tag function (tag.*,
// modem.protocol.*) working on that memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Reader
{
    public class Tag
    {
        public string Type;
        public int Antenna;
        public bool Visitor;
        public bool Killed;
        public bool Eas;
        public bool ReadProtected;
        // ISO 18000-6C memory banks: reserved (kill and access passwords), EPC, TID, user; one bit a
        // user-bank word in PermalockMask.
        public ushort[][] Banks = new ushort[4][];
        public int PermalockMask;
        // ISO 18000-6B memory: the 8-byte id, then user bytes, each lockable.
        public byte[] Bytes;
        public bool[] ByteLocks;
        public Dictionary<string, string> Locks = new Dictionary<string, string>();

        public string Id
        {
            get { return Type == "ISOB" ? "0x" + BitConverter.ToString(Bytes, 0, 8).Replace("-", "") : ReaderField.Hex(Banks[1], 0, Banks[1].Length); }
        }
    }

    class DbEntry
    {
        public Tag Tag;
        public string TagId;
        public string First;
        public string Last;
        public int Antenna;
        public int Repeat;
        public int AuditRecord;
        public bool Acknowledged;
    }

    public class ReaderField
    {
        private static readonly string[] Fields = { "kill_pwd", "access_pwd", "tag_id", "tid", "user_data" };
        private static readonly string[] LockTypes = { "UNSECURED", "PERMA_UNSECURED", "SECURED", "PERMA_LOCKED", "READ_SECURED" };
        // Each region's channels: the first and the spacing in kHz, and how many there are.
        private static readonly Dictionary<string, int[]> Plans = new Dictionary<string, int[]>
        {
            { "fcc", new[] { 902750, 500, 50 } }, { "etsi", new[] { 865700, 600, 4 } },
            { "japan", new[] { 916800, 1200, 4 } }, { "australia", new[] { 920250, 500, 12 } },
        };

        private readonly ReaderDevice m_device;
        private readonly List<Tag> m_tags = new List<Tag>();
        private readonly List<DbEntry> m_db = new List<DbEntry>();
        private readonly HashSet<Tag> m_inField = new HashSet<Tag>();
        private readonly DateTime m_start = DateTime.Now;
        private int m_nextAudit = 1;
        private int m_rounds;
        private Timer m_timer;

        public ReaderField(ReaderDevice device)
        {
            m_device = device;
            // The field only ever holds these four tags: three ISO 18000-6C tags on antenna 1, the
            // third of them coming and going, and one ISO 18000-6B tag on antenna 2. A real reader
            // reports whichever tags are in front of its antennas.
            m_tags.Add(NewIsoc(1, false, "300011112222333344440001", "E280113020000001"));
            m_tags.Add(NewIsoc(1, false, "300011112222333344440002", "E280113020000002"));
            m_tags.Add(NewIsoc(1, true, "300011112222333344440003", "E280113020000003"));
            Tag isob = new Tag { Type = "ISOB", Antenna = 2, Bytes = new byte[224], ByteLocks = new bool[224] };
            byte[] uid = { 0xE0, 0x04, 0x01, 0x00, 0x12, 0x34, 0x56, 0x78 };
            for (int i = 0; i < 8; i++) { isob.Bytes[i] = uid[i]; isob.ByteLocks[i] = true; }
            m_tags.Add(isob);
            m_tags[1].Banks[3][0] = 0x4849;
            RegisterCommands();
        }

        private static Tag NewIsoc(int antenna, bool visitor, string epc, string tid)
        {
            Tag tag = new Tag { Type = "ISOC", Antenna = antenna, Visitor = visitor };
            tag.Banks[0] = new ushort[4];
            tag.Banks[1] = Words(epc);
            tag.Banks[2] = Words(tid);
            tag.Banks[3] = new ushort[16];
            foreach (string f in Fields) tag.Locks[f] = "UNSECURED";
            tag.Locks["tid"] = "PERMA_LOCKED";
            return tag;
        }

        public void Start(int tickMs)
        {
            // Here every present tag that passes the mux, protocol and filter checks is read in
            // every timer round while the mode is not standby. A real reader can miss a tag in a
            // round.
            m_timer = new Timer(delegate { lock (m_device.Lock) { if (m_device.Value("setup.operating_mode") != "standby") Round(); } }, null, tickMs, tickMs);
        }

        public void Stop()
        {
            if (m_timer != null) m_timer.Dispose();
        }

        // ---------------------------------------------------------------- the field

        private bool Present(Tag tag)
        {
            if (tag.Killed) return false;
            if (!tag.Visitor) return true;
            // The visitor comes in for one cycle, goes out for the next.
            int cycle = Math.Max(1, m_device.Settings.VisitorCycleMs);
            return ((long)(DateTime.Now - m_start).TotalMilliseconds / cycle) % 2 == 1;
        }

        /// <summary>The tags an inventory sees: present, on a muxed antenna, of an enabled protocol, through the filters.</summary>
        private List<Tag> Inventory(string antenna)
        {
            string[] mux = m_device.Value("antennas.mux_sequence").Split(' ');
            string[] protocols = m_device.Value("setup.protocols").Split(' ');
            return m_tags.Where(t => Present(t) && mux.Contains(t.Antenna.ToString()) && protocols.Contains(t.Type.ToLower())
                && (antenna == null || antenna == t.Antenna.ToString()) && PassesFilters(t.Id)).ToList();
        }

        private bool PassesFilters(string id)
        {
            for (int i = 1; i <= 8; i++)
            {
                if (m_device.Value("tag.filter." + i + ".enabled") != "true") continue;
                string pattern = Bare(m_device.Value("tag.filter." + i + ".pattern"));
                string mask = Bare(m_device.Value("tag.filter." + i + ".mask"));
                if (mask.Length == 0) mask = new string('F', pattern.Length);
                string tagId = Bare(id);
                bool match = true;
                for (int k = 0; k < mask.Length && k < tagId.Length; k++)
                {
                    int m = Convert.ToInt32(mask[k].ToString(), 16);
                    int p = k < pattern.Length ? Convert.ToInt32(pattern[k].ToString(), 16) : 0;
                    if ((Convert.ToInt32(tagId[k].ToString(), 16) & m) != (p & m)) match = false;
                }
                if (match != (m_device.Value("tag.filter." + i + ".inclusive") != "false")) return false;
            }
            return true;
        }

        /// <summary>One inventory round: the database and the arrive, report and depart events.</summary>
        private void Round()
        {
            m_rounds++;
            List<Tag> seen = Inventory(null);
            foreach (Tag tag in seen)
            {
                Read(tag, 1);
                if (m_inField.Add(tag))
                    m_device.Emit("event.tag.arrive " + ReaderDevice.Pairs(Report(tag, "tag.reporting.arrive_fields")));
                m_device.Emit("event.tag.report " + ReaderDevice.Pairs(Report(tag, "tag.reporting.report_fields")));
            }
            foreach (Tag gone in m_inField.Where(t => !seen.Contains(t)).ToList())
            {
                m_inField.Remove(gone);
                m_device.Emit("event.tag.depart " + ReaderDevice.Pairs(Report(gone, "tag.reporting.depart_fields")));
            }
        }

        private void Read(Tag tag, int times)
        {
            DbEntry entry = m_db.FirstOrDefault(e => e.Tag == tag && e.TagId == tag.Id);
            if (entry == null && m_device.Value("tag.db.create_entry_on_arrival") != "false"
                && m_db.Count < int.Parse(m_device.Value("tag.db.max_count")))
            {
                entry = new DbEntry { Tag = tag, TagId = tag.Id, First = m_device.Now(), AuditRecord = m_nextAudit++ };
                m_db.Add(entry);
            }
            if (entry != null)
            {
                entry.Last = m_device.Now();
                entry.Antenna = tag.Antenna;
                entry.Repeat += times;
            }
            Count("modem.stats.tags_read", times);
        }

        private void Count(string name, int n)
        {
            m_device.Store(name, (long.Parse(m_device.Value(name)) + n).ToString());
        }

        private List<KeyValuePair<string, string>> Report(Tag tag, string fieldsVariable)
        {
            DbEntry entry = m_db.FirstOrDefault(e => e.Tag == tag);
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (string f in m_device.Value(fieldsVariable).Split(' ').Where(f => f.Length > 0))
            {
                string value = FieldValue(tag, f, entry);
                if (value != null) pairs.Add(ReaderDevice.P(f, value));
            }
            return pairs;
        }

        private string FieldValue(Tag tag, string field, DbEntry entry)
        {
            switch (field)
            {
                case "tag_id": return tag.Id;
                case "type": return tag.Type;
                case "antenna": return tag.Antenna.ToString();
                case "time": return m_device.Now();
                case "freq": return Frequency();
                case "tx_power": return m_device.Value("antennas." + tag.Antenna + ".conducted_power");
                // Weaker with less power and for tags further down the list.
                case "rssi":
                    // The RSSI is computed, not measured. At power 300 the first tag gives -40 -
                    // (315 - 300) / 10 - 0 = -41, and each later tag in the list gives 3 less. A
                    // real reader measures RSSI from the tag's reply.
                    int power = int.Parse(m_device.Value("antennas." + tag.Antenna + ".conducted_power") ?? "300");
                    return (-40 - (315 - power) / 10 - 3 * m_tags.IndexOf(tag)).ToString();
                case "tid": return tag.Type == "ISOC" ? Hex(tag.Banks[2], 0, tag.Banks[2].Length) : null;
                case "user_data": return tag.Type == "ISOC" ? Hex(tag.Banks[3], 0, tag.Banks[3].Length) : null;
                case "user_data_offset": return "0";
            }
            if (entry == null) return null;
            switch (field)
            {
                case "first": return entry.First;
                case "last": return entry.Last;
                case "repeat": return entry.Repeat.ToString();
                case "audit_record": return entry.AuditRecord.ToString();
                case "acknowledged": return entry.Acknowledged ? "true" : "false";
            }
            return null;
        }

        /// <summary>The channel of this round: the reader hops over the preferred frequencies when set, else over its region's.</summary>
        private string Frequency()
        {
            string[] preferred = m_device.Value("setup.advanced.preferred_frequencies").Split(' ').Where(f => f.Length > 0).ToArray();
            // The reported channel comes from the round count and not from a radio. With no
            // preferred frequencies, region fcc and round 3, the result is 902750 + 500 * 3 =
            // 904250.
            if (preferred.Length > 0) return preferred[m_rounds % preferred.Length];
            int[] plan = Plans[m_device.Value("setup.region")];
            return (plan[0] + plan[1] * (m_rounds % plan[2])).ToString();
        }

        /// <summary>The tag a command names (or the first in the field), else "no tag in field".</summary>
        private Tag Find(Args a, bool isoc)
        {
            string id = a["tag_id"];
            string antenna = a["antenna"];
            Tag tag = m_tags.FirstOrDefault(t => Present(t) && (antenna == null || antenna == t.Antenna.ToString())
                && (id == null ? (!isoc || t.Type == "ISOC") : Bare(t.Id) == Bare(id)));
            if (tag == null)
                throw new ReaderError("error.tag.no_tag_in_field");
            if (isoc && tag.Type != "ISOC")
                throw new ReaderError("error.tag.unsupported_command");
            return tag;
        }

        // ---------------------------------------------------------------- memory and locks

        private static int[] Span(string field)
        {
            switch (field)
            {
                case "kill_pwd": return new[] { 0, 0, 2 };
                case "access_pwd": return new[] { 0, 2, 2 };
                case "tag_id": return new[] { 1, 0, -1 };
                case "tid": return new[] { 2, 0, -1 };
                case "user_data": return new[] { 3, 0, -1 };
            }
            throw new ReaderError("error.parser.illegal_value " + field);
        }

        private static string FieldOf(int bank, int word)
        {
            if (bank == 0) return word < 2 ? "kill_pwd" : "access_pwd";
            return Fields[bank + 1];
        }

        private static bool PwdOk(Tag tag, string pwd)
        {
            uint access = ((uint)tag.Banks[0][2] << 16) | tag.Banks[0][3];
            return access == 0 || access == Number(pwd);
        }

        private static void CheckWrite(Tag tag, string field, string pwd)
        {
            string lockType = tag.Locks[field];
            if (lockType == "PERMA_LOCKED" || ((lockType == "SECURED" || lockType == "READ_SECURED") && !PwdOk(tag, pwd)))
                throw new ReaderError("error.tag.access_denied");
        }

        private static void CheckRead(Tag tag, string field, string pwd)
        {
            if ((field == "tid" || field == "user_data") && tag.ReadProtected)
                throw new ReaderError("error.tag.access_denied");
            if ((field == "kill_pwd" || field == "access_pwd") && tag.Locks[field] != "UNSECURED" && tag.Locks[field] != "PERMA_UNSECURED" && !PwdOk(tag, pwd))
                throw new ReaderError("error.tag.access_denied");
        }

        private string ReadField(Tag tag, string field, string pwd)
        {
            CheckRead(tag, field, pwd);
            int[] span = Span(field);
            ushort[] bank = tag.Banks[span[0]];
            return Hex(bank, span[1], span[2] < 0 ? bank.Length : span[2]);
        }

        private string WriteField(Tag tag, string field, string hex, string pwd)
        {
            CheckWrite(tag, field, pwd);
            int[] span = Span(field);
            ushort[] data = Words(hex);
            if (field == "tag_id")
                tag.Banks[1] = data;
            else
            {
                ushort[] bank = tag.Banks[span[0]];
                int length = span[2] < 0 ? bank.Length : span[2];
                if (data.Length > length) throw new ReaderError("error.parser.value_out_of_range");
                if (field == "user_data" && Enumerable.Range(0, data.Length).Any(i => (tag.PermalockMask >> i & 1) == 1))
                    throw new ReaderError("error.tag.protocol.isoc.memory_locked");
                Array.Copy(data, 0, bank, span[1], data.Length);
            }
            Count("modem.stats.tags_written", 1);
            return ReadField(tag, field, pwd);
        }

        private void Lock(Tag tag, string fields, string lockType, string pwd)
        {
            if (Array.IndexOf(LockTypes, lockType) < 0)
                throw new ReaderError("error.parser.illegal_value " + lockType);
            foreach (string field in fields.Split(' ', '+', '|').Where(f => f.Length > 0))
            {
                Span(field);
                if (tag.Locks[field].StartsWith("PERMA") || !PwdOk(tag, pwd))
                    throw new ReaderError("error.tag.access_denied");
                tag.Locks[field] = lockType;
            }
        }

        private string Verified(string written)
        {
            return m_device.Value("tag.reporting.report_write_verify") == "true" ? ReaderDevice.Ok(written) : "ok";
        }

        // ---------------------------------------------------------------- functions

        private void RegisterCommands()
        {
            ReaderDevice d = m_device;

            // The tag database.
            d.Command("tag.db.get", false, (s, a) => DbRows(a, false));
            d.Command("tag.db.get_and_purge", true, (s, a) => DbRows(a, true));
            d.Command("tag.db.purge", true, (s, a) => { m_db.Clear(); return "ok"; });
            d.Command("tag.db.set_acknowledged", true, (s, a) =>
            {
                int upTo = a["audit_record"] == null ? int.MaxValue : int.Parse(a["audit_record"]);
                foreach (DbEntry e in m_db.Where(e => e.AuditRecord <= upTo)) e.Acknowledged = a.Flag("acknowledged", true);
                return "ok";
            });
            d.Command("tag.db.scan_tags", false, (s, a) =>
            {
                int ms = int.Parse(a["ms"] ?? "100");
                List<Tag> seen = Inventory(a["antenna"]);
                // Here a scan takes no time. A scan of ms is booked at once as ms / FieldTickMs
                // reads of each seen tag, so 100 ms at a 20 ms tick adds 5 to each tag's repeat
                // count. The ms value names a scan time that a real reader would spend scanning.
                foreach (Tag tag in seen) Read(tag, Math.Max(1, ms / Math.Max(1, d.Settings.FieldTickMs)));
                if (!a.Flag("block", true))
                {
                    d.Emit("event.tag.scan_tags_complete count=" + seen.Count);
                    return "ok";
                }
                return ReaderDevice.Rows(seen.Select(t => Report(t, "tag.reporting.taglist_fields")));
            });

            // Tag reads, writes, locks and kill (ISO 18000-6C).
            d.Command("tag.read_id", false, (s, a) => ReaderDevice.Ok(Find(a, false).Id));
            foreach (string field in new[] { "tid", "user_data", "access_pwd", "kill_pwd" })
            {
                string f = field;
                d.Command("tag.read_" + f, false, (s, a) => ReaderDevice.Ok(ReadField(Find(a, true), f, a["pwd"])));
            }
            d.Command("tag.read", false, (s, a) =>
            {
                Tag tag = Find(a, true);
                List<KeyValuePair<string, string>> pairs = (a["report"] ?? "tag_id").Split(' ', '+').Where(f => f.Length > 0)
                    .Select(f => ReaderDevice.P(f, ReadField(tag, f, a["pwd"]))).ToList();
                pairs.Add(ReaderDevice.P("type", tag.Type));
                pairs.Add(ReaderDevice.P("antenna", tag.Antenna));
                return ReaderDevice.Ok(ReaderDevice.Pairs(pairs));
            });
            d.Command("tag.write", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                string last = null;
                foreach (string[] w in new[] { new[] { "kill_pwd", "kill_pwd" }, new[] { "access_pwd", "access_pwd" }, new[] { "tid", "tid" }, new[] { "user_data", "user_data" }, new[] { "new_tag_id", "tag_id" } })
                    if (a[w[0]] != null) last = WriteField(tag, w[1], a[w[0]], a["pwd"]);
                if (a["lock_fields"] != null) Lock(tag, a["lock_fields"], a.Need("lock_type"), a["pwd"]);
                return Verified(last);
            });
            foreach (string[] w in new[] { new[] { "id", "new_tag_id", "tag_id" }, new[] { "tid", "tid", "tid" }, new[] { "user_data", "user_data", "user_data" }, new[] { "access_pwd", "new_access_pwd", "access_pwd" }, new[] { "kill_pwd", "kill_pwd", "kill_pwd" } })
            {
                string[] write = w;
                d.Command("tag.write_" + write[0], true, (s, a) =>
                {
                    Tag tag = Find(a, true);
                    string written = WriteField(tag, write[2], a.Need(write[1]), a["pwd"]);
                    if (a["lock_type"] != null) Lock(tag, write[2], a["lock_type"], a["pwd"]);
                    return Verified(written);
                });
                d.Command("tag.lock_" + write[0], true, (s, a) => { Lock(Find(a, true), write[2], a.Need("lock_type"), a["pwd"]); return "ok"; });
            }
            d.Command("tag.lock", true, (s, a) => { Lock(Find(a, true), a.Need("lock_fields"), a.Need("lock_type"), a["pwd"]); return "ok"; });
            d.Command("tag.unlock", true, (s, a) => { Lock(Find(a, true), a.Need("unlock_fields"), "UNSECURED", a["pwd"]); return "ok"; });
            d.Command("tag.erase", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                WriteField(tag, "user_data", new string('0', tag.Banks[3].Length * 4), a["pwd"]);
                return "ok";
            });
            // A tag with a zero kill password cannot be killed.
            d.Command("tag.kill", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                uint kill = ((uint)tag.Banks[0][0] << 16) | tag.Banks[0][1];
                if (kill == 0 || kill != Number(a["kill_pwd"]))
                    throw new ReaderError("error.tag.access_denied");
                tag.Killed = true;
                return "ok";
            });

            // ISO 18000-6C by memory bank.
            d.Command("modem.protocol.isoc.read", false, (s, a) =>
            {
                Tag tag = Find(a, true);
                int bank = int.Parse(a.Need("mem_bank")), ptr = int.Parse(a["word_ptr"] ?? "0"), count = int.Parse(a.Need("word_count"));
                ushort[] words = Bank(tag, bank, ptr, count);
                for (int i = ptr; i < ptr + count; i++) CheckRead(tag, FieldOf(bank, i), a["pwd"]);
                return ReaderDevice.Ok(Hex(words, ptr, count));
            });
            d.Command("modem.protocol.isoc.write", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                int bank = int.Parse(a.Need("mem_bank")), ptr = int.Parse(a["word_ptr"] ?? "0");
                WriteWords(tag, bank, ptr, Words(a.Need("data")), a["pwd"]);
                return "ok";
            });
            d.Command("modem.protocol.isoc.block_erase", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                int bank = int.Parse(a.Need("mem_bank")), ptr = int.Parse(a["word_ptr"] ?? "0");
                WriteWords(tag, bank, ptr, new ushort[int.Parse(a.Need("word_count"))], a["pwd"]);
                return "ok";
            });
            // User-bank blocks of one word; lock=0 reads which are permalocked, lock=1 permalocks the mask.
            d.Command("modem.protocol.isoc.block_permalock", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                if (a.Need("mem_bank") != "3" || (a["block_ptr"] ?? "0") != "0")
                    throw new ReaderError("error.tag.protocol.isoc.memory_overrun");
                if (a.Flag("lock", false))
                {
                    if (!PwdOk(tag, a["pwd"])) throw new ReaderError("error.tag.access_denied");
                    ushort mask = Words(a.Need("mask"))[0];
                    for (int i = 0; i < 16; i++)
                        if ((mask >> (15 - i) & 1) == 1) tag.PermalockMask |= 1 << i;
                }
                int status = 0;
                for (int i = 0; i < 16; i++)
                    if ((tag.PermalockMask >> i & 1) == 1) status |= 1 << (15 - i);
                return ReaderDevice.Ok("0x" + status.ToString("X4"));
            });
            d.Command("modem.protocol.isoc.recomm", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                uint kill = ((uint)tag.Banks[0][0] << 16) | tag.Banks[0][1];
                if (kill == 0 || kill != Number(a["kill_pwd"])) throw new ReaderError("error.tag.access_denied");
                // Recommissioning undoes the locks the user set.
                foreach (string f in Fields.Where(f => f != "tid")) tag.Locks[f] = "UNSECURED";
                tag.PermalockMask = 0;
                return "ok";
            });
            d.Command("modem.protocol.isoc.cmd_seq_start", true, (s, a) => { s.SequenceTag = Find(a, true).Id; return "ok"; });
            d.Command("modem.protocol.isoc.cmd_seq_end", true, (s, a) =>
            {
                if (s.SequenceTag == null) throw new ReaderError("error.mode.command_in_invalid_mode");
                s.SequenceTag = null;
                return "ok";
            });
            d.Command("modem.protocol.isoc.conf_test", true, (s, a) =>
            {
                if (!new[] { "QUERY", "SELECT", "SELECT_QUERY", "QUERY_ACK", "QUERY_QUERYREP", "SELECT_QUERY_ACK", "HEX_XMIT", "QUERY_NAK" }.Contains(a.Need("command")))
                    throw new ReaderError("error.parser.illegal_value");
                if (a["command"].Contains("QUERY") && Inventory(a["antenna"]).Count == 0)
                    throw new ReaderError("error.tag.no_tag_in_field");
                return "ok";
            });
            d.Command("modem.protocol.isoc.physical.set", true, (s, a) =>
            {
                foreach (KeyValuePair<string, string> p in a.Pairs)
                    if (d.Value("modem.protocol.isoc.physical." + p.Key) == null) throw new ReaderError("error.parser.unknown_parameter " + p.Key);
                foreach (KeyValuePair<string, string> p in a.Pairs)
                    d.Store("modem.protocol.isoc.physical." + p.Key, p.Value);
                return "ok";
            });
            d.Command("modem.protocol.isoc.alien.block_read_lock", true, (s, a) =>
            {
                // Here only the access password is checked. No block is locked against reading and
                // no tag state changes, so later reads give the same data.
                if (!PwdOk(Find(a, true), a["pwd"])) throw new ReaderError("error.tag.access_denied");
                return "ok";
            });
            d.Command("modem.protocol.isoc.nxp.change_eas", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                if (!PwdOk(tag, a["pwd"])) throw new ReaderError("error.tag.access_denied");
                if (a.Need("command") != "SET_EAS" && a["command"] != "RESET_EAS") throw new ReaderError("error.parser.illegal_value");
                tag.Eas = a["command"] == "SET_EAS";
                return "ok";
            });
            d.Command("modem.protocol.isoc.nxp.read_protect", true, (s, a) => Protect(a, true));
            d.Command("modem.protocol.isoc.nxp.reset_read_protect", true, (s, a) => Protect(a, false));
            d.Command("modem.protocol.isoc.nxp.calibrate", true, (s, a) =>
            {
                Tag tag = Find(a, true);
                if (!PwdOk(tag, a["pwd"])) throw new ReaderError("error.tag.access_denied");
                return ReaderDevice.Ok(FieldValue(tag, "rssi", null));
            });
            // The number of tags in the field with their EAS bit set.
            d.Command("modem.protocol.isoc.nxp.eas_alarm", false, (s, a) =>
                ReaderDevice.Ok(m_tags.Count(t => Present(t) && t.Eas && (a["antenna"] == null || a["antenna"] == t.Antenna.ToString())).ToString()));

            // ISO 18000-6B: 8-byte blocks of byte memory.
            d.Command("modem.protocol.isob.read", false, (s, a) =>
            {
                Tag tag = FindIsob(a);
                int address = int.Parse(a.Need("address")), count = 8 * int.Parse(a["block_count"] ?? "1");
                if (address < 0 || address + count > tag.Bytes.Length) throw new ReaderError("error.tag.buffer_overflow");
                return ReaderDevice.Ok("0x" + BitConverter.ToString(tag.Bytes, address, count).Replace("-", ""));
            });
            d.Command("modem.protocol.isob.write", true, (s, a) =>
            {
                Tag tag = FindIsob(a);
                int address = int.Parse(a.Need("address"));
                string hex = Bare(a.Need("data"));
                byte[] data = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
                if (address < 0 || address + data.Length > tag.Bytes.Length) throw new ReaderError("error.tag.buffer_overflow");
                if (Enumerable.Range(address, data.Length).Any(i => tag.ByteLocks[i])) throw new ReaderError("error.tag.tag_not_writable");
                Array.Copy(data, 0, tag.Bytes, address, data.Length);
                Count("modem.stats.tags_written", 1);
                return "ok";
            });
            d.Command("modem.protocol.isob.lock", true, (s, a) => { FindIsob(a).ByteLocks[Address(a)] = true; return "ok"; });
            d.Command("modem.protocol.isob.query_lock", false, (s, a) => ReaderDevice.Ok(FindIsob(a).ByteLocks[Address(a)] ? "locked" : "unlocked"));

            d.Command("modem.control.inventory.perform_rounds", true, (s, a) =>
            {
                int rounds = int.Parse(a.Need("rounds"));
                // Here the rounds run one after another at once, inside the command, before the
                // completion event is sent.
                for (int i = 0; i < rounds; i++) Round();
                d.Emit("event.status.inventory_rounds_complete rounds=" + rounds);
                return "ok";
            });
        }

        private string Protect(Args a, bool on)
        {
            Tag tag = Find(a, true);
            if (!PwdOk(tag, a["pwd"])) throw new ReaderError("error.tag.access_denied");
            tag.ReadProtected = on;
            return "ok";
        }

        private Tag FindIsob(Args a)
        {
            Tag tag = Find(a, false);
            if (tag.Type != "ISOB") throw new ReaderError("error.tag.unsupported_command");
            return tag;
        }

        private static int Address(Args a)
        {
            int address = int.Parse(a.Need("address"));
            if (address < 0 || address >= 224) throw new ReaderError("error.tag.buffer_overflow");
            return address;
        }

        private static ushort[] Bank(Tag tag, int bank, int ptr, int count)
        {
            if (bank < 0 || bank > 3 || ptr < 0 || count < 0 || ptr + count > tag.Banks[bank].Length)
                throw new ReaderError("error.tag.protocol.isoc.memory_overrun");
            return tag.Banks[bank];
        }

        private void WriteWords(Tag tag, int bank, int ptr, ushort[] data, string pwd)
        {
            ushort[] words = Bank(tag, bank, ptr, data.Length);
            for (int i = ptr; i < ptr + data.Length; i++)
            {
                CheckWrite(tag, FieldOf(bank, i), pwd);
                if (bank == 3 && (tag.PermalockMask >> i & 1) == 1)
                    throw new ReaderError("error.tag.protocol.isoc.memory_locked");
            }
            Array.Copy(data, 0, words, ptr, data.Length);
            Count("modem.stats.tags_written", 1);
        }

        private string DbRows(Args a, bool purge)
        {
            IEnumerable<DbEntry> rows = m_db;
            if (a["tag_id"] != null) rows = rows.Where(e => Bare(e.TagId) == Bare(a["tag_id"]));
            if (a["audit_record"] != null) rows = rows.Where(e => e.AuditRecord >= int.Parse(a["audit_record"]));
            if (a["acknowledged"] != null) rows = rows.Where(e => e.Acknowledged == a.Flag("acknowledged", false));
            if (a["max"] != null) rows = rows.Take(int.Parse(a["max"]));
            List<DbEntry> list = rows.ToList();
            string[] extra = m_device.Value("tag.reporting.taglist_fields").Split(' ');
            string reply = ReaderDevice.Rows(list.Select(e =>
            {
                List<KeyValuePair<string, string>> row = new List<KeyValuePair<string, string>>
                {
                    ReaderDevice.P("tag_id", e.TagId), ReaderDevice.P("type", e.Tag.Type), ReaderDevice.P("first", e.First),
                    ReaderDevice.P("last", e.Last), ReaderDevice.P("antenna", e.Antenna), ReaderDevice.P("repeat", e.Repeat),
                };
                foreach (string f in new[] { "tid", "user_data", "acknowledged", "audit_record" })
                    if (extra.Contains(f) && FieldValue(e.Tag, f, e) != null) row.Add(ReaderDevice.P(f, FieldValue(e.Tag, f, e)));
                return row;
            }));
            if (purge) m_db.RemoveAll(list.Contains);
            return reply;
        }

        // ---------------------------------------------------------------- hex

        public static string Bare(string hex)
        {
            hex = (hex ?? "").Trim();
            if (hex.StartsWith("0x") || hex.StartsWith("0X")) hex = hex.Substring(2);
            return hex.ToUpper();
        }

        public static ushort[] Words(string hex)
        {
            hex = Bare(hex);
            if (hex.Length == 0 || hex.Any(c => !Uri.IsHexDigit(c)))
                throw new ReaderError("error.parser.illegal_value_type");
            hex = hex.PadLeft((hex.Length + 3) / 4 * 4, '0');
            return Enumerable.Range(0, hex.Length / 4).Select(i => Convert.ToUInt16(hex.Substring(4 * i, 4), 16)).ToArray();
        }

        public static string Hex(ushort[] words, int start, int count)
        {
            return "0x" + string.Concat(words.Skip(start).Take(count).Select(w => w.ToString("X4")));
        }

        private static uint Number(string hex)
        {
            hex = Bare(hex);
            uint n;
            return uint.TryParse(hex.Length == 0 ? "0" : hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out n) ? n : 0;
        }
    }
}
