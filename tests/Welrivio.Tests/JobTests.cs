/*
 * Runs end-to-end tests of the client library against a `StandIn` reader that each test starts for
 * itself and disposes at its end. Most tests open a `DataManager` through `reader.Connect()`, wrap
 * it in one or more managers, and check both return values and the reader's state as seen through
 * the same or another connection. The managers report failures in two ways: some methods return
 * false or null and leave the reason in `LastErrorMessage`, while others throw `ReaderException`
 * or `ConnectionException`. Discovery, serial, certificate-trust and example-program tests also
 * touch process-wide state: the working directory, the Mono trust store, pseudo-terminals and
 * files beside the example build.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Welrivio.Data;
using Welrivio.Driver;
using Welrivio.Mapping;
using Welrivio.Mapping.Modem;
using Welrivio.Mapping.Tag;
using Xunit;

namespace Welrivio.Tests
{
    // One test a job of the library, each through DataManager and the managers against a stand-in reader of its own.
    public class JobTests
    {
        /// <summary>
        /// Tag IDs the tests expect the reader to see; Tag1 and Tag2 differ only in their last
        /// digit. Visitor is matched in arrive and depart events, and IsobTag is used only with
        /// ProtocolIsob.
        /// </summary>
        const string Tag1 = "0x300011112222333344440001";
        const string Tag2 = "0x300011112222333344440002";
        const string Visitor = "0x300011112222333344440003";
        const string IsobTag = "0xE004010012345678";

        /// <summary>
        /// Writes the content into a new, uniquely named directory, so the file keeps exactly the
        /// given name without colliding with earlier runs. This matters where the name is checked
        /// afterwards, as with the app list in ProfilesAndApps.
        /// </summary>
        static string TempFile(string name, string content)
        {
            string dir = Path.Combine(Path.GetTempPath(), "welrivio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void DiscoveryFindsTheReaderAndReaddressesIt()
        {
            // The folder is handed to the reader and later becomes the working directory for
            // EncryptUpdate, because the reader's key is exported there.
            string folder = Path.Combine(Path.GetTempPath(), "welrivio-" + Guid.NewGuid().ToString("N"));
            using (StandIn reader = new StandIn(folder))
            {
                // The reader address is given both to the constructor and to FindConnections.
                ConnectionDiscovery discovery = new ConnectionDiscovery(reader.Address);
                try
                {
                    discovery.FindConnections(reader.Address);
                    // ReaderList fills in asynchronously, so the test waits until it holds exactly
                    // one entry before indexing it.
                    Assert.True(StandIn.Eventually(() => discovery.ReaderList.Count == 1));
                    ConnectionInfoArgs found = discovery.ReaderList[0];
                    Assert.Equal(reader.Address, found.IpAddress);
                    Assert.Equal("reader-1", found.Hostname);
                    Assert.Equal("4.0.1", found.Version);

                    // The update names the reader by MAC and, for this software, carries an admin login.
                    found.Hostname = "dock-reader";
                    found.IpAddress = "127.0.0.77";
                    found.Login = "admin";
                    found.Password = "readeradmin";
                    // Update returns true here, but the new values are checked separately, through
                    // a fresh ComManager connection.
                    Assert.True(discovery.Update(found, reader.Address));
                    ComManager com = new ComManager(reader.Connect());
                    Assert.True(StandIn.Eventually(() => com.NetworkHostname == "dock-reader"));
                    // Only the leading address is checked, with StartsWith, not the whole value of
                    // NetworkIpAddress.
                    Assert.StartsWith("127.0.0.77", com.NetworkIpAddress);

                    // Encrypted for the reader's key, which gpg ("--homedir .") finds in the keyring of
                    // the working directory: the stand-in exported it into its data folder.
                    found.Hostname = "gate-reader";
                    // The working directory is process-wide; the finally block restores it even if
                    // EncryptUpdate throws, so later tests do not run inside the reader's folder.
                    string cwd = Environment.CurrentDirectory;
                    Environment.CurrentDirectory = folder;
                    try { Assert.True(discovery.EncryptUpdate(found, reader.Address)); }
                    finally { Environment.CurrentDirectory = cwd; }
                    Assert.True(StandIn.Eventually(() => com.NetworkHostname == "gate-reader"));
                }
                finally
                {
                    // Stopping discovery in finally keeps it from outliving a failed assertion.
                    discovery.Stop();
                }
            }
        }

        /// <summary>
        /// These libc imports are used only by the serial case in
        /// ConnectsOverTcpTlsAndEmButNotOverSerialHere, to make a pseudo-terminal that can be named
        /// as a port.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int close(int fd);

        [Fact]
        public void TlsReplyWhoseEndMarkerFallsAcrossTwoReadsComesBackWhole()
        {
            using (StandIn reader = new StandIn())
            using (DataManager tls = new DataManager(DataManager.ConnectionTypes.SECURED, reader.Address, 5000))
            {
                // The connection must be open before Login; the login is needed because a guest
                // Set of info.location fails with a permission error.
                tls.OpenConnection();
                new ReaderManager(tls).Login("admin", "readeradmin");
                string location = new string('x', 1020);   // "ok " and "\r\n\r\n" make 1027 bytes: the marker ends in the second read
                tls.Set("info.location", location);
                // Reading version.sw after the long reply checks that the stream stays in step: a
                // leftover tail of the first reply would be taken as the answer to the second Get.
                Assert.Equal(location, tls.Get("info.location"));
                Assert.Equal("4.0.1", tls.Get("version.sw"));
            }
        }

        [Fact]
        public void ConnectsOverTcpTlsAndEmButNotOverSerialHere()
        {
            using (StandIn reader = new StandIn())
            {
                // Connect(false) yields a guest connection, as WhoAmI shows in
                // LoginPasswordsAndLogout.
                DataManager tcp = reader.Connect(false);
                Assert.True(tcp.Live);
                Assert.Equal("4.0.1", tcp.Get("version.sw"));
                tcp.Close();
                Assert.False(tcp.Live);

                using (DataManager tls = new DataManager(DataManager.ConnectionTypes.SECURED, reader.Address, 5000))
                {
                    tls.OpenConnection();
                    // The time-zone list is over 2048 bytes, so comparing it between the plain and
                    // TLS channels tests replies that span several reads.
                    string zones = new InfoManager(reader.Connect(false)).ListTimeZones("America");
                    Assert.True(zones.Length > 2048);
                    Assert.Equal(zones, new InfoManager(tls).ListTimeZones("America"));
                    BlockingCollection<EventInfo> events = new BlockingCollection<EventInfo>();
                    // GetEventChannel returns the channel id, which RegisterEvent then takes.
                    string id = tls.GetEventChannel((s, e) => events.Add(e));
                    tls.RegisterEvent(id, "event.dio.in.1");
                    // The event text is passed with its single quotes, as the reader expects it.
                    Assert.True(new ReaderManager(tls).EventsTrigger("'event.dio.in.1 value=1'"));
                    // Next waits for the first event that matches and passes over the others.
                    Assert.Equal("1", StandIn.Next(events, e => e.Type == EventInfo.EventTypes.DIO_IN_1).GetParameter("value"));

                    // Once this machine no longer trusts the reader's certificate, both channels refuse it.
                    string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
                    // Only certificates in the Mono trust folder whose simple name equals the
                    // reader address are deleted, so other trusted certificates remain.
                    foreach (string file in Directory.GetFiles(trust).Where(f => new X509Certificate2(f).GetNameInfo(X509NameType.SimpleName, false) == reader.Address))
                        File.Delete(file);
                    // The same refusal shows up differently in the two APIs: GetEventChannel
                    // returns null, while OpenConnection throws ConnectionException.
                    Assert.Null(tls.GetEventChannel((s, e) => { }));
                    Assert.Throws<ConnectionException>(() => new DataManager(DataManager.ConnectionTypes.SECURED, reader.Address, 5000).OpenConnection());
                }

                // For the socketem type, the ipaddress value is the reader address followed by "/"
                // and the reader's hostname, reader-1, as discovery reports it.
                NameValueCollection em = new NameValueCollection { { "type", "socketem" }, { "ipaddress", reader.Address + "/reader-1" }, { "timeout", "5000" } };
                using (DataManager emReader = new DataManager(em))
                {
                    emReader.OpenConnection();
                    Assert.Equal("R4", emReader.Get("info.model"));
                }
            }

            // Mono refuses a pseudo-terminal ("Inappropriate ioctl for device") and nothing else here
            // has a reader behind it, so a serial connection ends in ConnectionException at Open.
            int master = posix_openpt(2 | 0x100);
            grantpt(master);
            unlockpt(master);
            NameValueCollection serial = new NameValueCollection { { "type", "serial" }, { "portname", Marshal.PtrToStringAnsi(ptsname(master)) }, { "baudrate", "115200" }, { "timeout", "500" } };
            DataManager line = new DataManager(serial);
            // The failed open leaves the connection not live, and GetEventChannel then returns
            // null instead of throwing.
            Assert.Throws<ConnectionException>(() => line.OpenConnection());
            Assert.False(line.Live);
            Assert.Null(line.GetEventChannel((s, e) => { }));
            close(master);
            // An unknown type such as usb fails in the constructor, unlike serial, which fails
            // only at OpenConnection.
            Assert.Throws<ConnectionException>(() => new DataManager(new NameValueCollection { { "type", "usb" } }));
        }

        [Fact]
        public void RawCommandsGetSetAndExec()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager guest = reader.Connect(false);
                // Send returns the raw reply, including the "ok " prefix and the blank-line
                // terminator that Get strips.
                Assert.Equal("ok 4.0.1\r\n\r\n", guest.Send("version.sw"));
                // ErrorMessage carries the reader's error code, in contrast with the
                // human-readable ErrorDescription checked below.
                Assert.Equal("error.parser.permission_failure", Assert.Throws<ReaderException>(() => guest.Set("info.location", "dock 2")).ErrorMessage);

                DataManager dm = reader.Connect();
                dm.Set("info.location", "dock 2");
                // The value set through the admin connection is read back through the guest
                // connection, so both see the same reader state.
                Assert.Equal("dock 2", guest.Get("info.location"));
                // The NameValueCollection overload accepts an extra parameter whose value is a
                // single space, and the reply comes back as a Hashtable keyed by field name.
                Hashtable check = dm.Exec("reader.check_service", new NameValueCollection { { "program", "httpd" }, { "unused", " " } });
                Assert.Equal("running", check["status"]);
                // The string overload takes the parameters already formatted as name=value.
                Assert.Equal("running", dm.Exec("reader.check_service", "program=sshd")["status"]);
                ReaderException unknown = Assert.Throws<ReaderException>(() => dm.Get("info.colour"));
                Assert.Equal("Command contained an unknown variable", unknown.ErrorDescription);
            }
        }

        [Fact]
        public void TagEventsArriveAndDepartOnARegisteredChannel()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ReaderManager manager = new ReaderManager(dm);
                BlockingCollection<EventInfo> events = new BlockingCollection<EventInfo>();
                string id = dm.GetEventChannel((s, e) => events.Add(e));
                // The two registration routes, raw by event name and through the manager by type,
                // are listed together, space-separated, in the order they were made.
                dm.RegisterEvent(id, EventInfo.GetEventName(EventInfo.EventTypes.TAG_ARRIVE));
                Assert.True(manager.EventsRegister(id, EventInfo.EventTypes.TAG_DEPART));
                Assert.Equal("event.tag.arrive event.tag.depart", manager.EventsListRegistered(id)["value"]);

                // Arrive events for other tags are passed over until one for Visitor comes.
                EventInfo arrive = StandIn.Next(events, e => e.Type == EventInfo.EventTypes.TAG_ARRIVE && e.GetParameter("tag_id") == Visitor);
                Assert.Equal(reader.Address, arrive.IPAddress);
                EventInfo depart = StandIn.Next(events, e => e.Type == EventInfo.EventTypes.TAG_DEPART);
                Assert.Equal(Visitor, depart.GetParameter("tag_id"));
                // The depart event must carry a repeat parameter; its value is not checked.
                Assert.NotNull(depart.GetParameter("repeat"));

                Assert.True(manager.EventsUnregister(id, EventInfo.EventTypes.TAG_ARRIVE));
                Assert.True(manager.EventsBind(id));
                Assert.Equal(id, manager.EventsQueryBind());
                // A raw RegisterEvent on channel "99", which GetEventChannel never returned,
                // throws, while the manager's Events methods report through their return value.
                Assert.Throws<ReaderException>(() => dm.RegisterEvent("99", "event.tag.arrive"));
            }
        }

        [Fact]
        public void LoginPasswordsAndLogout()
        {
            using (StandIn reader = new StandIn())
            {
                ReaderManager manager = new ReaderManager(reader.Connect(false));
                Assert.Equal("GUEST", manager.WhoAmI());
                // A wrong password returns false instead of throwing, and the reader's error code
                // starts LastErrorMessage.
                Assert.False(manager.Login("admin", "nope"));
                Assert.StartsWith("error.parser.permission_failure", manager.LastErrorMessage);
                Assert.True(manager.Login("admin", "readeradmin"));
                Assert.Equal("ADMIN", manager.WhoAmI());
                // SetPwd takes the user, the current password and the new one.
                Assert.True(manager.SetPwd("admin", "readeradmin", "n3w"));
                Assert.True(manager.Logout());
                Assert.Equal("GUEST", manager.WhoAmI());
            }
        }

        [Fact]
        public void HealthServicesLogsAndReboot()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ReaderManager manager = new ReaderManager(dm);
                Assert.True(manager.IsAlive());
                // GetValues returns the repeated component field in the order the reader listed
                // it.
                Assert.Equal(new[] { "modem", "antennas", "network", "services" }, manager.CheckStatus().GetValues("component"));
                Assert.True(manager.StopService("httpd", "false"));
                Assert.Equal("stopped", manager.CheckService("httpd")["status"]);
                // An unknown service yields null from CheckService; the same error text is then
                // found in the reader's error log.
                Assert.Null(manager.CheckService("nosuch"));
                Assert.Contains("unknown service", manager.LastErrorMessage);
                Hashtable log = manager.ViewLog("reader_error_log");
                Assert.Contains("unknown service", (string)log["value"]);

                // The CSD is created on the reader first and then copied down as reader.csd, whose
                // text includes the reader's name setting.
                Assert.True(manager.CreateCsd());
                string csd = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csd");
                dm.TransferFileFromReader("reader.csd", csd);
                Assert.Contains("info.name=reader-1", File.ReadAllText(csd));
                File.Delete(csd);

                manager.Reboot();
                // After Reboot the existing connection is no longer usable, so the next Get throws
                // ConnectionException.
                Assert.Throws<ConnectionException>(() => dm.Get("version.sw"));
            }
        }

        [Fact]
        public void TagDatabaseListsAcknowledgesAndPurges()
        {
            using (StandIn reader = new StandIn())
            {
                TagManager tags = new TagManager(reader.Connect());
                // The tag database fills in over time, so the test waits for four entries; null
                // arguments to DbGet mean no filter.
                Assert.True(StandIn.Eventually(() => tags.DbGet(null, null).Count == 4));
                TagResponseList all = tags.DbGet(null, null);
                // TagResponseList is enumerated with Cast, so LINQ can pick Tag1 out of it.
                TagResponse first = all.Cast<TagResponse>().First(t => t.TagId == Tag1);
                Assert.Equal("ISOC", first.Type);
                Assert.Equal("1", first.Antenna);
                Assert.NotNull(first.First);

                Assert.True(tags.DbSetAcknowledged("true", null));

                // The test requires at least three tags, not exactly the four seen earlier.
                Assert.True(tags.DbGetAndPurge().Count >= 3);
                Assert.True(tags.DbPurge());
            }
        }

        [Fact]
        public void TagReadWriteLockAndKill()
        {
            using (StandIn reader = new StandIn())
            {
                TagManager tags = new TagManager(reader.Connect());
                // ReadId takes only the antenna and returns Tag1's ID.
                Assert.Equal(Tag1, tags.ReadId("1"));
                Assert.Equal("0xE280113020000002", tags.ReadTid(Tag2, null, "1"));
                // Only the first six characters are compared: "0x" and the first two bytes of user
                // memory.
                Assert.Equal("0x4849", tags.ReadUserData(Tag2, null, "1").Substring(0, 6));

                Assert.True(tags.WriteUserData("0xCAFE", null, Tag1, null, "1"));
                TagResponse read = tags.Read("tag_id user_data", Tag1, null, "1");
                // Only the start is compared, since the read returns the written word followed by
                // the rest of user memory.
                Assert.StartsWith("0xCAFE0000", read.UserData);
                // Writing the TID is refused, and the code is kept in LastErrorMessage.
                Assert.False(tags.WriteTid("0x1234", null, Tag1, null, "1"));
                Assert.Equal("error.tag.access_denied", tags.LastErrorMessage);

                // With an access password and the user data SECURED, writing needs the password.
                Assert.True(tags.WriteAccessPwd("0x0000BEEF", null, Tag1, null, "1"));
                Assert.True(tags.LockUserData("SECURED", Tag1, "0x0000BEEF", "1"));
                // Once user memory is SECURED, a write with a null access password fails; the same
                // write with the password succeeds.
                Assert.False(tags.WriteUserData("0x0001", null, Tag1, null, "1"));
                // With write verification turned on, WriteVerifyData holds the data the reader
                // reports back after the write.
                tags.ReportingReportWriteVerify = "true";
                Assert.True(tags.WriteUserData("0x0001", null, Tag1, "0x0000BEEF", "1"));
                Assert.StartsWith("0x00010000", tags.WriteVerifyData);

                // After WriteId the tag answers only to its new ID, so every call from here on
                // uses "0x3000AAAA".
                Assert.True(tags.WriteId("0x3000AAAA", null, Tag2, null, "1"));
                Assert.Equal("0x3000AAAA", tags.Read(null, "0x3000AAAA", null, "1").TagId);

                // Once a kill password is written, the tag is killed and leaves the field.
                Assert.True(tags.WriteKillPwd("0x00001111", null, "0x3000AAAA", null, "1"));
                Assert.True(tags.Kill("0x3000AAAA", "0x00001111", "1"));
                // The killed tag can no longer be read, and the reader reports that no tag is in
                // the field.
                Assert.Null(tags.ReadTid("0x3000AAAA", null, "1"));
                Assert.Equal("error.tag.no_tag_in_field", tags.LastErrorMessage);
            }
        }

        [Fact]
        public void ProtocolCommandsWorkOnTagMemory()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ProtocolIsoc isoc = new ProtocolIsoc(dm);
                // The result equals the first eight hex digits of Tag1, "0x30001111".
                Assert.Equal("0x30001111", isoc.Read(Tag1, null, "1", "0", "2", "1"));
                Assert.True(isoc.Write(Tag1, null, "3", "2", "0xABCD1234", "1"));
                // The read uses the same leading arguments as the write and returns the written
                // word unchanged.
                Assert.Equal("0xABCD1234", isoc.Read(Tag1, null, "3", "2", "2", "1"));
                Assert.True(isoc.BlockPermalock(Tag1, null, "3", "0", "1", "1", "0x2000", "1"));
                // After BlockPermalock, a write to the same place fails with the locked-memory
                // code.
                Assert.False(isoc.Write(Tag1, null, "3", "2", "0x0000", "1"));
                Assert.Equal("error.tag.protocol.isoc.memory_locked", isoc.LastErrorMessage);
                Assert.True(isoc.BlockErase(Tag1, null, "3", "3", "1", "1"));
                // This read fails with memory_overrun and returns null, with the reason in
                // LastErrorMessage.
                Assert.Null(isoc.Read(Tag1, null, "2", "3", "4", "1"));
                Assert.Equal("error.tag.protocol.isoc.memory_overrun", isoc.LastErrorMessage);
                // A command sequence is started for Tag2 and then closed with CmdSeqEnd.
                Assert.True(isoc.CmdSeqStart(Tag2, "1", "100"));
                Assert.True(isoc.CmdSeqEnd("1"));

                ProtocolIsob isob = new ProtocolIsob(dm);
                // Write takes the data without a "0x" prefix, but Read returns it with one.
                Assert.True(isob.Write(IsobTag, "16", "0102030405060708", "2"));
                Assert.Equal("0x0102030405060708", isob.Read(IsobTag, "16", "1", "2"));
                Assert.True(isob.Lock(IsobTag, "16", "2"));
                // QueryLock reports the state as the word locked.
                Assert.Equal("locked", isob.QueryLock(IsobTag, "16", "2"));

                ProtocolEasalarm eas = new ProtocolEasalarm(dm);
                // The alarm reads 0 before SET_EAS is applied to Tag2 and 1 after.
                Assert.Equal("0", eas.Alarm("1"));
                Assert.True(eas.ChangeEas(Tag2, null, "SET_EAS", "1"));
                Assert.Equal("1", eas.Alarm("1"));
            }
        }

        [Fact]
        public void SecureTagAndWiegandCallsStopAtTheReadersLicenceRefusal()
        {
            // The reader holds no licence for either feature, so it refuses their functions.
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                TagSecurity security = new TagSecurity(dm);
                Assert.False(security.SecureReaderLogin("secure"));
                Assert.Equal("error.license.not_found", security.LastErrorMessage);
                // Secure-tag reads return null after the licence refusal; the Wiegand call returns
                // false with the same licence code.
                Assert.Null(security.ReadUserData(Tag1, "1", "0", "1"));
                ComManager com = new ComManager(dm);
                Assert.False(com.WiegandReset());
                Assert.Equal("error.license.not_found", com.LastErrorMessage);
            }
        }

        [Fact]
        public void FiltersAndReportingShapeWhatTheReaderReports()
        {
            using (StandIn reader = new StandIn())
            {
                TagManager tags = new TagManager(reader.Connect());
                // The pattern is Tag2's ID without "0x", and Inclusive false excludes matching
                // tags, so Tag2 is absent from the scan.
                tags.Filter1Pattern = "300011112222333344440002";
                tags.Filter1Inclusive = "false";
                tags.Filter1Enabled = "true";
                // Tid is filled in only because tid is among the reporting fields.
                tags.ReportingTaglistFields = "tag_id type antenna repeat tid";
                TagResponseList seen = tags.DbScanTags("200", "true", "1");
                Assert.DoesNotContain(seen.Cast<TagResponse>(), t => t.TagId == Tag2);
                Assert.Equal("0xE280113020000001", seen.Cast<TagResponse>().First(t => t.TagId == Tag1).Tid);
            }
        }

        [Fact]
        public void AntennasPowerMuxAndCheck()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                AntennasManager antennas = new AntennasManager(dm);
                // The property setter writes antenna 1's conducted power, which GetAntennaVariable
                // reads back as "250".
                antennas.ConductedPower1 = "250";
                Assert.Equal("250", antennas.GetAntennaVariable("1", "conducted_power"));
                // An out-of-range power on antenna 2 throws ReaderException; it does not return
                // false.
                Assert.Equal("error.parser.value_out_of_range", Assert.Throws<ReaderException>(() => antennas.SetAntennaVariable("2", "conducted_power", "400")).ErrorMessage);
                // AntennasPerformCheck returns the reply without its "ok " prefix, so it is
                // compared with the trimmed raw reply minus that prefix.
                Assert.Equal(dm.Send("modem.antennas.perform_check()").Trim(), "ok " + new General(dm).AntennasPerformCheck());
            }
        }

        [Fact]
        public void DigitalOutputsAreSetAndInputsAreReadOnly()
        {
            using (StandIn reader = new StandIn())
            {
                DioManager dio = new DioManager(reader.Connect());
                // Output 3, set through the generic setter, reads back through the Out3 property.
                dio.SetDioVariable("3", "out", "1");
                Assert.Equal("1", dio.Out3);
                // Writing an input and setting an output to 7 both throw ReaderException.
                Assert.Throws<ReaderException>(() => dio.SetDioVariable("1", "in", "1"));
                Assert.Throws<ReaderException>(() => dio.Out4 = "7");
            }
        }

        [Fact]
        public void SetupRegionModeAndProtocols()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                SetupManager setup = new SetupManager(dm);
                Assert.Equal(SetupManager.OperatingModeTypes.ACTIVE, setup.OperatingMode);
                // An unknown region throws illegal_value from the property setter.
                Assert.Equal("error.parser.illegal_value", Assert.Throws<ReaderException>(() => setup.Region = "mars").ErrorMessage);
                // Each setter is checked by reading the enum property back.
                setup.OperatingMode = SetupManager.OperatingModeTypes.STANDBY;
                Assert.Equal(SetupManager.OperatingModeTypes.STANDBY, setup.OperatingMode);
                setup.TagVolume = SetupManager.TagVolumeTypes.T8_16;
                Assert.Equal(SetupManager.TagVolumeTypes.T8_16, setup.TagVolume);

                setup.Protocols = SetupManager.ProtocolsTypes.ISOC;
                Assert.Equal(SetupManager.ProtocolsTypes.ISOC, setup.Protocols);
            }
        }

        [Fact]
        public void NetworkAndSerialSettings()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ComManager com = new ComManager(dm);
                Assert.True(com.NetworkPing("127.0.0.1"));
                // An unreachable address makes NetworkPing return false with
                // address_not_reachable.
                Assert.False(com.NetworkPing("198.51.100.7"));
                Assert.Equal("error.network.address_not_reachable", com.LastErrorMessage);
                Hashtable table = com.NetworkConnectionTable();
                Assert.Equal("ESTABLISHED", table["state"]);
                // The local endpoint of this connection is expected to begin with the reader
                // address and port 50007.
                Assert.StartsWith(reader.Address + ":50007", (string)table["local"]);
                Assert.True(com.NetworkSet("STATIC", reader.Address, "255.255.0.0", "127.0.0.1", null, null, null));
                // STATIC with full settings is accepted, while BOOTP with no further values is
                // refused.
                Assert.False(com.NetworkSet("BOOTP", null, null, null, null, null, null));

                Assert.True(com.SerialSet("57600", "8", "1", "even", "false", "false"));
                // A baud rate the reader does not support makes SerialSet return false.
                Assert.False(com.SerialSet("12345", null, null, null, null, null));
            }
        }

        [Fact]
        public void RadioSurveyAndInventoryRounds()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                // One value a row, in the order the reader sent the rows.
                NameValueCollection survey = new Radio(dm).RfSurvey("50khz", "640k", "false", "915000", null);
                string rows = dm.Send("modem.radio.rf_survey(rbw=50khz,span=640k,coherent=false,center_freq=915000)");
                Assert.Equal(Regex.Matches(rows, @"freq=(\d+)").Cast<Match>().Select(m => m.Groups[1].Value), survey.GetValues("freq"));

                General general = new General(dm);
                Assert.True(general.ControlInventoryPerformRounds("3", "true"));
                // A non-numeric round count returns false with illegal_value.
                Assert.False(general.ControlInventoryPerformRounds("abc", null));
                Assert.Equal("error.parser.illegal_value", general.LastErrorMessage);
            }
        }

        [Fact]
        public void ProfilesAndApps()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ReaderManager manager = new ReaderManager(dm);
                Assert.True(manager.ProfileSave("site"));
                // The profile saved before the factory reset can still be loaded afterwards and
                // then becomes the active profile.
                Assert.True(manager.ProfileResetFactoryDefault());
                Assert.True(manager.ProfileLoad("site"));
                Assert.Equal("site", manager.ProfileActive);
                Assert.Equal("factory site", manager.ProfileList());
                Assert.True(manager.ProfileDelete("site"));
                // Once deleted, the profile can no longer be loaded.
                Assert.False(manager.ProfileLoad("site"));

                // The uploaded app is listed under the file's own name, which TempFile keeps.
                dm.UploadApp(TempFile("blink.py", "print('blink')\n"));
                Assert.Equal("blink.py", manager.AppsList());
                string pid = manager.AppsStartPython("blink.py", "--fast", "false");
                // Running apps are listed as pid:name, and the app's log shows the argument it was
                // started with.
                Assert.Equal(pid + ":blink.py", manager.AppsListRunning());
                Assert.Contains("--fast", manager.AppsViewLog(pid));
                Assert.True(manager.AppsStop(pid));
                Assert.True(manager.AppsDelete("blink.py"));
                // After AppsDelete, starting the app returns null.
                Assert.Null(manager.AppsStartPython("blink.py", null, null));
            }
        }

        [Fact]
        public void FirmwareLicenceAndFileTransfer()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                ReaderManager manager = new ReaderManager(dm);
                Assert.True(manager.UpgradeFirmware(TempFile("4.2.0.bin", "image")));
                Assert.True(manager.RollbackFirmware());
                // The empty file is overwritten with bytes; the round trip below compares them
                // exactly, so any change to the content in transfer fails the test.
                string modem = TempFile("modem.bin", "");
                File.WriteAllBytes(modem, new byte[] { 0x7F, 0x45, 0x4C, 0x46, 0x0D, 0x0A, 0x00, 0xFF, 0x80, 0x0A, 0xC3 });
                Assert.True(manager.UpdateComponent(modem));

                // The licence import is refused, and both entries in LicenseStatus stay
                // not_licensed.
                Assert.False(manager.LicenseImport(TempFile("reader.lic", "FEATURE all")));
                Assert.Contains("error.license.not_found", manager.LastErrorMessage);
                Assert.Equal(new[] { "not_licensed", "not_licensed" }, manager.LicenseStatus().GetValues("status"));

                string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
                // The update log names modem.bin after UpdateComponent.
                dm.TransferFileFromReader("update_log", log);
                Assert.Contains("modem.bin", File.ReadAllText(log));
                dm.TransferFileFromReader("modem.bin", log);
                Assert.Equal(File.ReadAllBytes(modem), File.ReadAllBytes(log));
                // A missing remote file throws ConnectionException, and no local file is created
                // at the target path.
                Assert.Contains("Error", Assert.Throws<ConnectionException>(() => dm.TransferFileFromReader("nothing.bin", log + "2")).Message);
                Assert.False(File.Exists(log + "2"));
                File.Delete(log);
            }
        }

        [Fact]
        public void ConfigurationBackupAndRestore()
        {
            using (StandIn reader = new StandIn())
            {
                DataManager dm = reader.Connect();
                // Quotes, an ampersand and angle brackets check that the value survives being
                // saved to the configuration file and loaded back.
                dm.Set("info.location", "dock \"1\" & <north>");
                ConfigurationManager config = new ConfigurationManager(dm);
                Assert.True(config.GetConfigurationFromReader());
                Assert.Equal("fcc", config.GetProperty("setup.region"));
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                config.SaveConfigurationToFile(file);

                dm.Set("setup.region", "etsi");
                dm.Set("info.location", "yard");
                // LoadConfiguration writes the saved region and location back, replacing the
                // values set just before.
                config.LoadConfiguration(file);
                Assert.Equal("fcc", dm.Get("setup.region"));
                Assert.Equal("dock \"1\" & <north>", dm.Get("info.location"));

                // Loading over a guest connection throws ConnectionException, with permissions
                // named in the message.
                Assert.Contains("permissions", Assert.Throws<ConnectionException>(() => new ConfigurationManager(reader.Connect(false)).LoadConfiguration(file)).Message);
                File.Delete(file);
            }
        }

        [Fact]
        public void TheExampleRunsAndLogsBesideTheLibraryWhenTheIniFileTurnsItOn()
        {
            // The README's example, run as it is there: without MONO_IOMAP.
            string dir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(JobTests).Assembly.Location), "../../../../../examples/ReaderExample/bin/Debug/net48"));
            // The ini file, placed beside the example, turns logging on, and RAPID.log is expected
            // in the same folder.
            string ini = Path.Combine(dir, "welrivio_log.ini"), log = Path.Combine(dir, "RAPID.log");
            File.WriteAllText(ini, "RAPID 1\n");
            try
            {
                using (StandIn reader = new StandIn())
                {
                    ProcessStartInfo run = new ProcessStartInfo("mono", "ReaderExample.exe " + reader.Address + " readeradmin 0")
                    {
                        WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true
                    };
                    // MONO_IOMAP is removed from the child's environment, so the example runs
                    // without it.
                    run.EnvironmentVariables.Remove("MONO_IOMAP");
                    using (Process example = Process.Start(run))
                    {
                        // Standard output is read to its end before WaitForExit, so a full pipe
                        // cannot stall the child while the test waits.
                        Assert.Contains("logged in as ADMIN", example.StandardOutput.ReadToEnd());
                        Assert.True(example.WaitForExit(60000));
                        Assert.Equal(0, example.ExitCode);
                    }
                }
                // The log must record the DataManager Get call the example made.
                Assert.Contains("DataManager:Get(version.sw)", File.ReadAllText(log));
            }
            finally
            {
                // Both files are removed in finally, so a failed run leaves no logging turned on
                // beside the example.
                File.Delete(ini);
                File.Delete(log);
            }
        }
    }
}
