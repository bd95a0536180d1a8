/*
 * Exercises the valet screen, the browser-based back-office modules, the phone call form and gate
 * access from a logged-in main window. xUnit builds a new instance for each test, so the
 * constructor reseeds the shared store every time with two vehicles and an empty outbox; the HTTPS
 * endpoint, by contrast, is started only once for the whole fixture. A typical test fills a table
 * with Table, logs in through LogIn (HTTPS unless asked otherwise) and opens a module with Open.
 * It then drives the valet grid with Press and Tick and reads the outcome back from the store with
 * Row. Dispose closes the forms Open recorded, then every other form, and points the default
 * community back at plain HTTP.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
    /// <summary>Valet requests, the web modules in the browser view, the phone call and gate access.</summary>
    [Collection("desk")]
    public class ValetWebTests : IDisposable
    {
        readonly Desk desk;
        /// <summary>
        /// Forms opened through Open, kept so that Dispose can close them before the fixture's own
        /// cleanup.
        /// </summary>
        readonly List<Form> opened = new List<Form>();

        public ValetWebTests(Desk desk)
        {
            this.desk = desk;
            // Started only when the fixture has no HTTPS address yet, so every later test reuses
            // the same endpoint.
            if (desk.Server.HttpsUrl == null)
                desk.Server.StartHttps(0);
            // Reset for each test because the valet jobs clear parking spaces and stamp time-outs
            // on these rows.
            Table("vehicles", "<vehicle vehicleID='1' userID='21' unitID='101' brand='Toyota' model='Camry' color='Silver' license='ABC1234' logo='toyota' parkingSpace='P-12' timeOut='' />"
                + "<vehicle vehicleID='2' userID='23' unitID='102' brand='Ford' model='Focus' color='Blue' license='FOC5678' logo='ford' parkingSpace='P-20' timeOut='' />");
            // Emptied so that outbox counts and lookups only see what the current test sent.
            Table("outbox", "");
        }

        public void Dispose()
        {
            // closed as the program closes them (the valet screen stops its refresh timer)
            opened.ForEach(f => f.Close());
            desk.CloseAll();
            // LogIn may have switched the registry to the HTTPS address; this puts back the plain
            // address.
            ALVEVIO_Global.setAppRegistry("Communities\\_default", "serverURL", desk.Server.Url);
        }

        // ---------------------------------------------------------------- helpers

        void Table(string table, string rows)
        {
            // Replaces every row of the table and saves it, all under the store's lock; an empty
            // rows string leaves the table empty.
            lock (desk.Server.Store)
            {
                desk.Server.Store.Table(table).DocumentElement.InnerXml = rows;
                desk.Server.Store.Save(table);
            }
        }

        string Keep(string table)
        {
            // Returns the table's current rows as XML, so a test can hand them back to Table in a
            // finally block.
            lock (desk.Server.Store)
                return desk.Server.Store.Table(table).DocumentElement.InnerXml;
        }

        XmlElement Row(string table, string id, string value)
        {
            // First row whose attribute has the value; the valet asserts read statuses and vehicle
            // fields through it.
            lock (desk.Server.Store)
                return desk.Server.Store.First(table, id, value);
        }

        /// <summary>
        /// Attribute sets for who made a request. Guest ends with a space and has no e-mail
        /// attribute, so its callers append emailCheckIn themselves.
        /// </summary>
        const string Ana = "checkInID='0' requestType_serviceID='-1' userID='21' vehicleID='1' unitID='101'";
        const string Mark = "checkInID='0' requestType_serviceID='-1' userID='23' vehicleID='2' unitID='102'";
        const string Guest = "checkInID='1' requestType_serviceID='-2' userID='0' vehicleID='0' unitID='201' license='GST9' mobileCheckIn='' ";

        static string Request(int id, int status, string who = Ana)
        {
            // For example, Request(2, -1) gives <request requestID='2' status='-1'
            // requestDate='202601100830' valetTicket_Service='T-2' followed by the Ana attributes;
            // every request shares one date, and its ticket follows its id.
            return "<request requestID='" + id + "' status='" + status + "' requestDate='202601100830' valetTicket_Service='T-" + id + "' " + who + " />";
        }

        frmMain LogIn(string user = "frontdesk", string password = "desk123", bool https = true)
        {
            // Written before logging in because the login takes the server from the default
            // community's registry key; the web modules need the HTTPS address.
            ALVEVIO_Global.setAppRegistry("Communities\\_default", "serverURL", https ? desk.Server.HttpsUrl : desk.Server.Url);
            return desk.LogIn(user, password);
        }

        static MainMenuItem Item(frmMain main, string target)
        {
            // The target is lowered and matched as a substring, so callers pass lower-case text;
            // Single fails if none or several items match.
            return Ui.Field<Control>(main, "mainMenu").Controls.Cast<MainMenuItem>().Single(i => i.MenuItemTarget.ToLower().Contains(target));
        }

        T Open<T>(frmMain main, string target) where T : Form
        {
            Ui.Click(Item(main, target));
            Ui.Pump();
            T form = Ui.Shown<T>(main);
            // Recorded so that Dispose closes it the way the program would.
            opened.Add(form);
            return form;
        }

        static RadGridView Grid(frmValet valet)
        {
            return Ui.Field<RadGridView>(valet, "lvwRequests");
        }

        /// <summary>What the refresh timer does on each tick.</summary>
        static void Tick(frmValet valet)
        {
            // Calls the private tick handler directly, with a null sender, so a refresh happens
            // exactly when the test asks rather than when the timer fires.
            valet.GetType().GetMethod("valetRefreshTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(valet, new object[] { null, EventArgs.Empty });
            Ui.Pump();
        }

        /// <summary>Clicks a button of a request's actions cell, as the grid does for the pointer.</summary>
        static List<string> Press(frmValet valet, long requestID, string button)
        {
            RadGridView grid = Grid(valet);
            // Cell values are cast to long, so the requestID column must hold longs.
            GridViewRowInfo row = grid.Rows.Single(r => (long)r.Cells["requestID"].Value == requestID);
            // GetCustomCell is non-public on the row; it returns the actions column's custom cell,
            // whose button fields are then clicked.
            object cell = typeof(GridViewRowInfo).GetMethod("GetCustomCell", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(row, new object[] { grid.Columns["actions"] });
            // What the click brings up is handed back, so the repark cases can check the messages.
            return Ui.Answering(() => Ui.Field<Telerik.WinControls.UI.RadButtonElement>(cell, button).PerformClick());
        }

        static string Users(frmValet valet)
        {
            // The rows are joined with '|', so a whole list compares as one string, as in "A|B".
            return string.Join("|", Grid(valet).Rows.Select(r => r.Cells["userInfo"].Value));
        }

        static string Page(frmWebBrowser2 browser)
        {
            var view = Ui.Field<Microsoft.Web.WebView2.WinForms.WebView2>(browser, "wbContent");
            // The asserts look for a page path and a signed-in line in the text of the view's
            // txtPage box.
            return Ui.Field<TextBox>(view, "txtPage").Text;
        }

        /// <summary>Waits for the browser form to show its page: it shows itself once signed in and there.</summary>
        static frmWebBrowser2 Browser(frmMain main, long module)
        {
            for (int i = 0; i < 40; i++)
            {
                // Tag.Equals(module) compares boxed values, so a Tag stored as an int would never
                // equal the long argument.
                frmWebBrowser2 shown = Ui.Field<Control>(main, "pnlContent").Controls.OfType<frmWebBrowser2>().SingleOrDefault(f => f.Tag.Equals(module) && f.Visible);
                if (shown != null)
                    return shown;
                Ui.Pump(250);
            }
            // After 40 tries null is returned; Page then fails on it, which marks the module as
            // never shown.
            return null;
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void ValetRequestsAreAcceptedDoneAndNoticed()
        {
            // Two requests at status -1, one for each resident, and both are expected in the list.
            Table("valetRequests", Request(1, -1) + Request(2, -1, Mark));
            frmMain main = LogIn();
            frmValet valet = Open<frmValet>(main, "valet");

            Assert.Equal("Ana Perez Retrieve vehicle 101|Mark Chen Retrieve vehicle 102", Users(valet));
            Assert.Equal("Toyota Silver Camry - License Plate ABC1234", Grid(valet).Rows[0].Cells["vehicleInfo"].Value);
            // the vehicle's logo, fetched from the back office for the grid
            var logos = Ui.Field<Dictionary<string, Image>>(Grid(valet).Columns["vehicleLogo"], "images");
            // The logo is found by the end of its URL, so only its path under the back office
            // matters.
            Assert.NotNull(logos.Single(l => l.Key.EndsWith("graphics/valet/logos/toyota.jpg")).Value);

            Press(valet, 1, "btnAccept");
            Press(valet, 2, "btnAccept");
            // Accepting moves a request from -1 to 3.
            Assert.Equal("3", Row("valetRequests", "requestID", "1").GetAttribute("status"));
            // A refresh runs between accepting and finishing, as the timer would run one.
            Tick(valet);
            Press(valet, 2, "btnDone");
            // Done sets the status to 8, clears the vehicle's parking space and stamps its
            // time-out.
            Assert.Equal("8", Row("valetRequests", "requestID", "2").GetAttribute("status"));
            Assert.Equal("", Row("vehicles", "vehicleID", "2").GetAttribute("parkingSpace"));
            Assert.NotEqual("", Row("vehicles", "vehicleID", "2").GetAttribute("timeOut"));
            Tick(valet);
            // After a refresh only the unfinished request is left, so status 8 drops out of the
            // list.
            Assert.Equal("Ana Perez Retrieve vehicle 101", Users(valet));

            // Repark answers with exactly one message and queues a notice in the outbox, addressed
            // to the resident's number in +1 form.
            var messages = Press(valet, 1, "btnRepark");
            Assert.Contains(ALVEVIO_Global.getLiteral(4758), messages.Single());
            Assert.Equal(ALVEVIO_Global.getLiteral(4755), Row("outbox", "to", "+13055552001").GetAttribute("msg"));
            // No dialog is left keeping the main window disabled.
            Assert.True(main.Enabled);
        }

        [Fact]
        public void WebModulesOpenTheBackOfficesPagesSignedIn()
        {
            frmMain main = LogIn("admin", "admin123");

            // the administrator's Dashboard opens first
            string dashboard = Page(Browser(main, 0));
            // The administrator's dashboard is the browser module whose Tag is 0.
            Assert.Contains("Signed in as Site Admin", dashboard);
            Assert.Contains("Page: version4/portal/DashboardNew.aspx", dashboard);

            Ui.Click(Item(main, "amenities"));
            // Each module's browser is found by its Tag; the amenities page text lists fromBO = 1
            // right after the path.
            Assert.Contains("Page: version4/amenities/reservations.aspx\r\nfromBO = 1", Page(Browser(main, 61201)));
            Ui.Click(Item(main, "residents"));
            Assert.Contains("Signed in as Site Admin", Page(Browser(main, 147)));

            // Messages are opened from a toolbar button rather than the side menu, and load in
            // their own browser module.
            Ui.Click(main, "btnMessages");
            Assert.Contains("Front Desk Lobby light out new", Page(Browser(main, 22001)));
        }

        [Fact]
        public void APhoneCallOpensTheCallPageAndHangsUp()
        {
            frmMain main = LogIn();
            // The handler waits for the call page to report Calling before hanging up, so the
            // hang-up happens on a live call.
            Ui.When<frmTwilioCall>(call =>
            {
                Ui.Until(() => Ui.Field<Label>(call, "lblCalling").Text == "Calling...", "the call page");
                Ui.Click(call, "btnHangUp");
            }, () => ALVEVIO_Global.makePhoneCall(main, "Ana Perez", "(305) 555-2001"));

            // The number given as (305) 555-2001 is stored as +13055552001; ?. turns a missing
            // call row into a failed compare instead of an exception.
            Assert.Equal("+13055552001", Row("phoneCalls", "callID", "1")?.GetAttribute("phoneNumber"));
            // Hanging up must close the call form.
            Assert.Empty(Application.OpenForms.OfType<frmTwilioCall>());
            Assert.True(main.Enabled);
        }

        [Fact]
        public void AFormItemThatIsNoModuleOpensGateAccess()
        {
            // the back office may name a form target in capitals
            XmlElement visitorsItem;
            // The permission row is changed under lock and restored in finally right after login,
            // since only the login has to see the capitalised target.
            lock (desk.Server.Store)
            {
                visitorsItem = desk.Server.Store.Where("permissions", "profileID", 21).Single(p => p.GetAttribute("target") == "visitors");
                visitorsItem.SetAttribute("target", "Visitors");
            }
            frmMain main;
            try { main = LogIn("admin", "admin123", https: false); }
            finally { lock (desk.Server.Store) visitorsItem.SetAttribute("target", "visitors"); }
            frmGateAccess gate = Open<frmGateAccess>(main, "gateaccess");

            Assert.True(gate.Visible);
            // The form item opens the gate access form, tagged 61200.
            Assert.Equal(61200L, gate.Tag);
            // The wait panel must be hidden again once the form is shown.
            Assert.False(Ui.Field<Control>(main, "pnlWait").Visible);
            // and again, once another screen was in front
            Ui.Click(Item(main, "visitors"));
            Ui.Click(Item(main, "gateaccess"));
            // The content panel keeps the front form in its Tag, and coming back must reuse the
            // same gate access instance.
            Assert.Same(gate, Ui.Field<Control>(main, "pnlContent").Tag);
            // The search box's text names the module that is in front.
            Assert.Equal("Search in Gate Access...", Ui.Field<TextBox>(main, "txtSearch").Text);
            Ui.Click(Item(main, "visitors"));
            Assert.IsType<frmVisitors>(Ui.Field<Control>(main, "pnlContent").Tag);
        }

        [Fact]
        public void ASearchInGateAccessEndsNothing()
        {
            frmMain main = LogIn("admin", "admin123", https: false);
            frmGateAccess gate = Open<frmGateAccess>(main, "gateaccess");
            // the user chooses Gate Access as the search scope and types
            Ui.Click(main, "btnSearch");
            // The scope item is matched by caption literal 61200, the same value as gate access's
            // Tag.
            Ui.Click(Ui.Field<Control>(main, "pnlSearchMenu").Controls.Cast<MainMenuItem>().Single(i => i.MenuItemCaptionID == 61200));
            Ui.Search(main, "north gate");

            // The search leaves gate access in front and keeps its text in the box.
            Assert.Same(gate, Ui.Field<Control>(main, "pnlContent").Tag);
            Assert.Equal("north gate", Ui.Field<TextBox>(main, "txtSearch").Text);
        }

        // ---------------------------------------------------------------- rules

        [Fact]
        public void OnlyUnservedRequestsShowAndNewOnesTurnTheValetItemRed()
        {
            // Statuses 3, 8 and -1; the list below shows requests 1 and 3, so status 8 is the one
            // hidden.
            Table("valetRequests", Request(1, 3) + Request(2, 8) + Request(3, -1, Guest + "emailCheckIn=''"));
            frmMain main = LogIn();
            frmValet valet = Open<frmValet>(main, "valet");
            MainMenuItem item = Item(main, "valet");

            Assert.Equal(new long[] { 1, 3 }, Grid(valet).Rows.Select(r => (long)r.Cells["requestID"].Value));
            Tick(valet);
            Assert.False(item.ItemHighlightedRed);   // not while the valet screen is in front

            Ui.Click(Item(main, "visitors"));
            Tick(valet);
            // With another module in front, a refresh that finds the -1 request turns the item
            // red.
            Assert.True(item.ItemHighlightedRed);

            // Once no request is at -1, the next refresh clears the red.
            Table("valetRequests", Request(1, 3) + Request(3, 3, Guest + "emailCheckIn=''"));
            Tick(valet);
            Assert.False(item.ItemHighlightedRed);

            // a request served at another desk is gone from the list
            Table("valetRequests", Request(1, 3));
            Tick(valet);
            Assert.Equal(new long[] { 1 }, Grid(valet).Rows.Select(r => (long)r.Cells["requestID"].Value));
        }

        [Fact]
        public void AVehicleDoneInTheAfternoonKeepsItsTimeOutInTwentyFourHourTime()
        {
            // the desk's clock between 15:00 and 16:00, whatever the hour here
            string zone = Environment.GetEnvironmentVariable("TZ");
            // Hours to add to UTC to reach 15:xx, folded into -9..14. At 03 UTC, (15 - 3 + 24) %
            // 24 = 12; at 20 UTC, 19 is over 14 and becomes -5.
            int offset = (15 - DateTime.UtcNow.Hour + 24) % 24;
            offset -= offset > 14 ? 24 : 0;
            // Etc/GMT zones count with the sign reversed, so +12 is written Etc/GMT-12 and -5 is
            // written Etc/GMT+5; both put local time in the 15:00 hour.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" : "+") + Math.Abs(offset));
            // The cached zone data is cleared so DateTime.Now follows the new TZ; finally restores
            // TZ and clears the cache again for later tests.
            TimeZoneInfo.ClearCachedData();
            try
            {
                Table("valetRequests", Request(1, 3));
                frmValet valet = Open<frmValet>(LogIn(), "valet");
                Press(valet, 1, "btnDone");
                // HH only parses a 24-hour stamp, so a 15:xx time written in 12-hour form would
                // read as 03 and fall outside the range.
                DateTime timeOut = DateTime.ParseExact(Row("vehicles", "vehicleID", "1").GetAttribute("timeOut"), "yyyy-MM-dd HH:mm:ss", null);
                // The stamp must fall within the last two minutes of local time, which is now in
                // the 15:00 hour.
                Assert.InRange(timeOut, DateTime.Now.AddMinutes(-2), DateTime.Now);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void TheReparkNoticeGoesByEMailWithoutAMobileAndWarnsWithoutEither()
        {
            // Both guests have an empty mobileCheckIn; the first has an e-mail address and the
            // second has none.
            Table("valetRequests", Request(1, 3, Guest + "emailCheckIn='carl@example.test'") + Request(2, 3, Guest + "emailCheckIn=''"));
            frmMain main = LogIn();
            frmValet valet = Open<frmValet>(main, "valet");

            Press(valet, 1, "btnRepark");
            XmlElement mail = Row("outbox", "to", "carl@example.test");
            Assert.Equal(ALVEVIO_Global.getLiteral(4754), mail.GetAttribute("subject"));
            // The e-mail body sits in a child body element, not in a msg attribute as for a text
            // message.
            Assert.Equal(ALVEVIO_Global.getLiteral(4755), mail.SelectSingleNode("body").InnerText);

            Assert.Contains(ALVEVIO_Global.getLiteral(4757), Press(valet, 2, "btnRepark").Single());
            // The outbox started empty, so its one row is the e-mail and the second repark sent
            // nothing.
            Assert.Single(desk.Server.Store.Rows("outbox"));
        }

        [Fact]
        public void TheBadgesCountWhatTheStoreHolds()
        {
            // The current rows are kept and put back in finally, so later tests see the fixture's
            // own messages and notes.
            string messages = Keep("messages"), notes = Keep("shiftNotes");
            try
            {
                Table("messages", "<message messageID='1' box='1' toUserID='10' fromName='Site Admin' subject='Pool closed' date='202601100900' status='1' />"
                    + "<message messageID='2' box='1' toUserID='10' fromName='Site Admin' subject='Gym open' date='202601100900' status='3' />"
                    + "<message messageID='3' box='1' toUserID='10' fromName='Site Admin' subject='Read one' date='202601100900' status='5' />");
                Table("shiftNotes", "<shiftNote shiftNoteID='1' to='-1' complexID='0' fromUserID='11' subject='Door sticks' date='202601100800' status='-1' />"
                    + "<shiftNote shiftNoteID='2' to='-1' complexID='0' fromUserID='11' subject='Seen' date='202601100800' status='5' />");
                frmMain main = LogIn();
                // Calls the private handler directly, with no sender, instead of waiting for it to
                // run on its own.
                main.GetType().GetMethod("getMessages", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });

                // The counts leave out one row of each table, and in both tables that is the row
                // with status 5.
                Assert.Equal(2, Ui.Field<RoundActionButton>(main, "btnMessages").bubbleText);
                Assert.Equal(1, Ui.Field<RoundActionButton>(main, "btnShiftNotes").bubbleText);
            }
            finally
            {
                Table("messages", messages);
                Table("shiftNotes", notes);
            }
        }

        [Fact]
        public void OverPlainHttpTheBrowserViewOpensNothing()
        {
            frmMain main = LogIn(https: false);
            Ui.Click(Item(main, "residents"));
            Ui.Pump(1500);

            frmWebBrowser2 browser = Ui.Shown<frmWebBrowser2>(main);
            // Over plain HTTP the browser form exists but is never shown, and its page stays
            // empty.
            Assert.False(browser.Visible);
            Assert.Equal("", Page(browser));
        }
    }
}
