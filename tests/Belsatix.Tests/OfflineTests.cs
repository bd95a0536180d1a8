using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BackOffice;
using Belsatix.Classes;
using Belsatix.Forms;
using OBRADEX_Controls;
using Telerik.WinControls.UI;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>
    /// The offline document cache, working with the back office stopped, and several communities
    /// served from one login (a second back-office stand-in with its own store stands for the
    /// other community).
    /// </summary>
    [Collection("desk")]
    public class OfflineTests : IDisposable
    {
        readonly Desk desk;
        readonly System.Threading.SynchronizationContext testContext = System.Threading.SynchronizationContext.Current;
        frmMain main;
        BackOfficeServer other;

        public OfflineTests(Desk desk)
        {
            this.desk = desk;
            // As under Application.Run: the syncher's awaits come back to the window's thread.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            if (main != null) Ui.Field<Timer>(main, "_synchToServer").Stop();
            desk.CloseAll();
            if (!ALVEVIO_Global.isServerOnline(false, desk.Server.Url))
                BackOn();
            Groups(desk.Server.Store);
            other?.Stop();
            System.Threading.SynchronizationContext.SetSynchronizationContext(testContext);
        }

        static string Dir => ALVEVIO_Global._offlineDir;

        static string Key => "Local Docs\\" + ALVEVIO_Global._communityID;

        /// <summary>
        /// Lets the cache's timer run a cycle, as it does once the last one is ten minutes old, and
        /// more until done() holds. The main window's server check is stopped meanwhile: while a check
        /// runs the server counts as down, and a cycle skips the documents it comes to then.
        /// </summary>
        void Cycle(Func<bool> done = null)
        {
            Timer check = Ui.Field<Timer>(main, "_serverStateTimer");
            check.Stop();
            try
            {
                DateTime until = DateTime.Now.AddSeconds(120);
                do
                {
                    string due = DateTime.Now.AddMinutes(-11).ToString();
                    ALVEVIO_Global.setAppRegistry(Key, "Last Update", due);
                    Ui.Until(() =>
                    {
                        // as the paused check would: a server another caller found down is asked again
                        if (!ALVEVIO_Global._isServerOK) ALVEVIO_Global.isServerOnline(false);
                        // a read that misses the value while the cycle saves the key gives (and keeps) the stamp set
                        return ALVEVIO_Global.getAppRegistry(Key, "Last Update", due) != due;
                    }, "a cycle of the cache", 60);
                }
                while (done != null && !done() && DateTime.Now < until);
                Assert.True(done == null || done(), "the cache did not get there");
            }
            finally { check.Start(); }
        }

        void BackOn()
        {
            desk.Server.Start(desk.Server.Port, desk.Server.Store.Folder);
            if (desk.Server.HttpsUrl != null)
                desk.Server.StartHttps(new Uri(desk.Server.HttpsUrl).Port);
        }

        /// <summary>The back office's community groups: none, or each community with its URL.</summary>
        static void Groups(XmlStore store, params string[] communities)
        {
            lock (store)
            {
                store.Table("communityGroups").DocumentElement.InnerXml = string.Concat(communities);
                store.Save("communityGroups");
            }
        }

        /// <summary>Starts the program with the back office stopped and logs in; returns the messages shown.</summary>
        System.Collections.Generic.List<string> LogInOffline(string user, string password)
        {
            frmLogin login = null;
            ALVEVIO_Global._isServerOK = false;     // as the program starts
            var said = Ui.Answering(() => { login = new frmLogin(); login.Show(); });
            Ui.Field<TextBox>(login, "txtUsername").Text = user;
            Ui.Field<TextBox>(login, "txtPassword").Text = password;
            said.AddRange(Ui.Answering(() => Ui.Click(login, "btnLogin")));
            main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
            return said;
        }

        // ------------------------------------------------------------------ one test a job

        [Fact]
        public void TheCacheKeepsTheBackOfficesDocumentsAndFetchesAChangeOnItsTimer()
        {
            main = desk.LogIn();
            string[] docs = { "getXMLAllUsers.xml", "getUnitNotes.xml", "getVehicles.xml", "getVisitorLocations.xml", "getPreauthorizeStaff.xml" };
            Cycle(() => docs.All(doc => File.Exists(Dir + doc)));

            // the back office changes a unit's note a minute later (its times go by the minute)
            DateTime changed = DateTime.Now.AddMinutes(1);
            lock (desk.Server.Store)
            {
                desk.Server.Store.Rows("unitNotes").First().SelectSingleNode("note").InnerText = "Spare key moved to the office";
                desk.Server.Store.Save("unitNotes");
                File.SetLastWriteTime(Path.Combine(desk.Server.Store.Folder, "unitNotes.xml"), changed);
            }
            // fetched when the document's own stamp has the back office's time for it
            Cycle(() => ALVEVIO_Global.getAppRegistry(Key + "\\getUnitNotes.xml", "Last Update", "") == changed.ToString("yyyyMMddHHmm"));
            Assert.Contains("Spare key moved to the office", File.ReadAllText(Dir + "getUnitNotes.xml"));
        }

        [Fact]
        public void OfflineTheLastUserWorksFromTheCacheAndAPackageReceivedWaitsForTheBackOffice()
        {
            main = desk.LogIn();
            Ui.Module<frmDeliveries>(main, "Deliveries");
            ALVEVIO_Global.setAppRegistry(Key, "First Time", "0");
            Cycle();
            desk.CloseAll();
            desk.Server.Stop();

            var said = LogInOffline("frontdesk", "desk123");
            Assert.Contains("You will be working offline!", said.First());
            Ui.Until(() => Ui.Field<Label>(main, "lblOnline").Text == ALVEVIO_Global.getLiteral(2935), "the desk said offline");

            // the visitors desk finds the residents and their visitors in the cache
            frmVisitors visitors = Ui.Shown<frmVisitors>(main);
            Ui.Search(main, "101");
            Ui.Field<RadGridView>(visitors, "lvwResidents").Rows.First(r => r.Cells["name"].Value.ToString() == "Ana").IsCurrent = true;
            Ui.Pump();
            Assert.Contains(Ui.Field<RadGridView>(visitors, "lvwVisitors").Rows, r => r.Cells["name"].Value.ToString() == "John");

            // the deliveries desk lists the cached packages and keeps one received now
            frmDeliveries deliveries = Ui.Module<frmDeliveries>(main, "Deliveries");
            Assert.Contains(Ui.Field<RadGridView>(deliveries, "lvwPackages").Rows, r => r.Cells["control"].Value.ToString() == "W0-00000007");
            Ui.Click(deliveries, "btnNewPackage");
            frmNewPackages form = deliveries.Controls.OfType<frmNewPackages>().Single();
            Assert.Empty(Ui.FillPackage(form, 101, "Offline Books", "OFFLINE-1"));
            Ui.Click(form, "btnClose");
            XmlDocument kept = new XmlDocument();
            kept.Load(Dir + "xmlPackagesInboundPending.xml");
            XmlElement package = (XmlElement)kept.SelectSingleNode("//package[tracking='OFFLINE-1']");
            Assert.Equal("0", package.GetAttribute("uploaded"));
            Assert.Equal("Front Desk", package.GetAttribute("responsible"));

            // the back office is back: the next desk action has the syncher send it
            BackOn();
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!ALVEVIO_Global._isServerOK && DateTime.Now < until) Ui.Pump(200);
            Ui.Click(deliveries, "btnNewPackage");
            Ui.Click(deliveries.Controls.OfType<frmNewPackages>().Single(), "btnClose");
            Ui.Synch();
            XmlElement sent = desk.Server.Store.Rows("packages").SingleOrDefault(p => p.SelectSingleNode("tracking")?.InnerText == "OFFLINE-1");
            Assert.NotNull(sent);
            Assert.Equal("Offline Books", sent.GetAttribute("from"));
        }

        [Fact]
        public void SeveralCommunitiesAreEachLoadedAndAPassFromAnotherSwitchesToIt()
        {
            other = new BackOfficeServer { SeedFolder = desk.Server.SeedFolder };
            other.Start(0, desk.AppDir + "store2");
            lock (other.Store)
            {
                other.Store.Rows("community").First().SetAttribute("communityID", "1002");
                other.Store.Rows("community").First().SetAttribute("name", "Bay View");
                other.Store.Save("community");
                other.Store.First("complexes", "complexID", 1).SetAttribute("complex", "Bay Tower");
                other.Store.Save("complexes");
                other.Store.First("visitors", "visitorID", 1).SetAttribute("name", "Bruno");
                other.Store.Save("visitors");
            }
            string[] group = { "<community communityID='1001' communityName='Harbor Point' url='" + desk.Server.Url + "'/>",
                               "<community communityID='1002' communityName='Bay View' url='" + other.Url + "'/>" };
            Groups(desk.Server.Store, group);
            Groups(other.Store, group);

            main = desk.LogIn();
            Assert.True(ALVEVIO_Global._isMultipleCommunities);
            Assert.Equal("1002", ALVEVIO_Global.getAppRegistry("Community\\2", "Community ID"));
            Assert.Equal("Bay Tower", ALVEVIO_Global.getAppRegistry("Community\\2\\1", "complex"));
            Assert.Equal("10", ALVEVIO_Global.getAppRegistry("Community\\2", "Community User ID"));

            // this PC's first cycle keeps the other community's documents, its users among the group's
            ALVEVIO_Global.setAppRegistry(Key, "First Time", "1");
            Cycle();
            Assert.True(File.Exists(desk.AppDir + "offline/1002/getXMLAllUsers.xml"));
            XmlDocument groups = new XmlDocument();
            groups.Load(Dir + "getCommunityGroups.xml");
            Assert.NotNull(groups.SelectSingleNode("//community[@communityID='1002']/usersList/user[@name='Ana']"));

            // a visitor's pass from Bay View (the community's code closes the pass: WXXK4 = 1002)
            desk.CloseAll();
            main = desk.LogIn();
            frmVisitors visitors = Ui.Shown<frmVisitors>(main);
            string code = ALVEVIO_Global.encryptPassCode(0, ALVEVIO_Global.visitorPassType.PASS_TYPE_PERMANENT_VISITOR, 1, DateTime.Today.AddDays(30), 21, 1) + "WXXK4";
            string seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (seen != null || !Ui.Field<Panel>(visitors, "pnlMessage").Visible) return;
                seen = Ui.Field<Label>(visitors, "lblPassVisitorName").Text;
                Ui.Click(visitors, "btnPassOK");
            };
            timer.Start();
            Ui.Answering(() => { Ui.Search(main, code); Ui.Until(() => seen != null, "the pass shown"); });
            timer.Dispose();

            Assert.Equal("Bruno Smith", seen);
            Assert.Equal(other.Url, ALVEVIO_Global._serverURL);
            // the visitor is let in at Bay View
            Assert.Contains(other.Store.Where("visitorLogs", "visitorID", 1), l => l.GetAttribute("out") == "" && l.GetAttribute("userID") == "21");
        }

        // ------------------------------------------------------------------ the rules

        [Fact]
        public void ACycleFetchesWhatIsMissingOrChangedAndLeavesTheVisitorListsToTheSecond()
        {
            main = desk.LogIn();
            desk.CloseAll();
            main = desk.LogIn();    // logged in again: still one cycle at a time
            // this PC's first cycle, its files gone
            ALVEVIO_Global.setAppRegistry(Key, "First Time", "1");
            foreach (string file in Directory.GetFiles(Dir, "get*.xml"))
                File.Delete(file);
            Cycle();
            Assert.True(File.Exists(Dir + "getXMLAllUsers.xml"));
            Assert.False(File.Exists(Dir + "getXMLAllVisitors.xml"));
            Assert.False(File.Exists(Dir + "getXMLAllVisitorsPermissions.xml"));

            DateTime users = File.GetLastWriteTime(Dir + "getXMLAllUsers.xml");
            File.Delete(Dir + "getVehicles.xml");
            var log = new StringWriter();
            desk.Server.Log = TextWriter.Synchronized(log);
            Cycle();
            desk.Server.Log = null;
            Assert.Single(log.ToString().Split('\n'), l => l.Contains("getLocalDocumentsUpdatesControl"));
            Assert.True(File.Exists(Dir + "getXMLAllVisitors.xml"));
            Assert.True(File.Exists(Dir + "getXMLAllVisitorsPermissions.xml"));
            Assert.True(File.Exists(Dir + "getVehicles.xml"));
            Assert.Equal(users, File.GetLastWriteTime(Dir + "getXMLAllUsers.xml"));
        }

        [Fact]
        public void OfflineOnlyTheLastUserOfThisPCLogsInWithTheirPassword()
        {
            main = desk.LogIn("admin", "admin123");
            desk.CloseAll();
            desk.Server.Stop();
            string refused = "Only the last User that logged in this machine can continue working offline!";

            Assert.Contains(refused, LogInOffline("frontdesk", "desk123").Last());
            Assert.Null(main);
            desk.CloseAll();
            Assert.Contains(refused, LogInOffline("admin", "desk123").Last());
            Assert.Null(main);
            desk.CloseAll();
            LogInOffline("Admin", "admin123");
            Assert.NotNull(main);
            // the user is the one the back office named at the last login
            Assert.Equal(-9999, ALVEVIO_Global._unitID);
            Assert.Equal("admin", ALVEVIO_Global._username);
            Assert.False(string.IsNullOrWhiteSpace(ALVEVIO_Global._loggedUserFullName));
        }
    }
}
