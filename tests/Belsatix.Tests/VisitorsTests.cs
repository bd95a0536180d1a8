/*
 * Runs the visitors desk through its own forms: listing residents, adding and editing visitors and
 * their restrictions, checking in and out, passes, look-ups, contact numbers and photos. Each test
 * starts with Open, which logs in through the shared Desk and keeps the main window and its
 * visitors form in fields that the helpers use. Search, Resident and Visitor then narrow the grids
 * in that order. Results are read back from the shared store, mostly by counting outbox rows
 * before an action and taking the ones after it, or by finding a visitor's open log. Tests that
 * change the registry, settings or store rows restore them in finally, and Dispose closes every
 * form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using Belsatix.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>The visitors desk, each job as the front desk runs it from the side menu's Visitors item.</summary>
    [Collection("desk")]
    public class VisitorsTests : IDisposable
    {
        readonly Desk desk;
        /// <summary>
        /// Set by Open; the helpers below read these two fields, so Open has to run first.
        /// </summary>
        frmMain main;
        frmVisitors visitors;

        public VisitorsTests(Desk desk) { this.desk = desk; }

        public void Dispose()
        {
            desk.CloseAll();
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Logs in (the settings given are the store's while the program loads them) and opens the desk.</summary>
        void Open(params string[] settings)
        {
            // old has one slot per argument, but only the odd slots are used: for Open("a.b", "1")
            // the previous value of a.b lands in old[1].
            string[] old = new string[settings.Length];
            // Keys and values come in pairs; a trailing key without a value is ignored.
            for (int i = 0; i + 1 < settings.Length; i += 2)
                old[i + 1] = Setting(settings[i], settings[i + 1]);
            main = desk.LogIn();
            visitors = Ui.Shown<frmVisitors>(main);
            // Put back right after login, so the changed settings only affect what the program
            // loads while logging in.
            for (int i = 0; i + 1 < settings.Length; i += 2)
                Setting(settings[i], old[i + 1]);
        }

        /// <summary>Sets a key of table.name (webConfig, sysConfig or settings) in the store; returns what it was.</summary>
        string Setting(string key, string value)
        {
            // t[0] is the table and t[1] the row's name, for example sysConfig and
            // VISITOR_PARKING_PASS_ENABLED; that row has to exist in the store.
            string[] t = key.Split('.');
            lock (desk.Server.Store)
            {
                XmlElement row = desk.Server.Store.First(t[0], "name", t[1]);
                string old = row.GetAttribute("value");
                row.SetAttribute("value", value);
                return old;
            }
        }

        void Search(string text)
        {
            Ui.Search(main, text);
        }

        RadGridView Grid(string name) => Ui.Field<RadGridView>(visitors, name);

        /// <summary>
        /// First row with that name; First throws when there is none, so the name has to be in the
        /// grid.
        /// </summary>
        static GridViewRowInfo Row(RadGridView grid, string name) => grid.Rows.First(r => r.Cells["name"].Value.ToString() == name);

        void Resident(string name)
        {
            // Making the row current is what selects the resident and loads their visitors.
            Row(Grid("lvwResidents"), name).IsCurrent = true;
            Ui.Pump();
        }

        /// <summary>Selects a visitor as a click does, so the action buttons follow it.</summary>
        void Visitor(string name)
        {
            RadGridView grid = Grid("lvwVisitors");
            GridViewRowInfo row = Row(grid, name);
            // Setting IsCurrent on a row that is already current does nothing, so another row is
            // made current first to fire the selection again; with a single row there is no other
            // row to move to.
            if (row.IsCurrent && grid.Rows.Count > 1)
                grid.Rows.First(r => r != row).IsCurrent = true;
            row.IsCurrent = true;
            Ui.Pump(200);
        }

        void Desk(string button) => Ui.Click(visitors, button);

        /// <summary>Clicks an item of a grid's context menu.</summary>
        void Menu(string menu, int item)
        {
            // Each menu item wraps a non-public ToolStripMenuItem, reached by reflection so that
            // PerformClick runs the item's handler.
            RadMenuItem menuItem = (RadMenuItem)Ui.Field<RadContextMenu>(visitors, menu).Items[item];
            ((ToolStripMenuItem)typeof(RadMenuItem).GetProperty("MenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menuItem)).PerformClick();
            Ui.Pump();
        }

        XmlElement Stored(string table, string attribute, object value) => desk.Server.Store.First(table, attribute, value);

        /// <summary>Adds a row to the store, its attributes given as name=value.</summary>
        void AddRow(string table, string row, params string[] attributes)
        {
            lock (desk.Server.Store)
            {
                XmlElement added = desk.Server.Store.Add(table, row);
                // Each attribute is a name=value string, such as visitorID=51.
                foreach (string a in attributes)
                    added.SetAttribute(a.Split('=')[0], a.Split('=')[1]);
            }
        }

        /// <summary>
        /// Skips the first after rows: take OutboxCount before an action and pass it here to get
        /// only what that action sent.
        /// </summary>
        System.Collections.Generic.List<XmlElement> Outbox(int after) => desk.Server.Store.Rows("outbox").Skip(after).ToList();

        int OutboxCount => desk.Server.Store.Rows("outbox").Count;

        /// <summary>
        /// A visit is open while its out attribute is empty; the last such log is returned, or null
        /// when the visitor is not inside.
        /// </summary>
        XmlElement OpenLog(long visitorID) => desk.Server.Store.Where("visitorLogs", "visitorID", visitorID).LastOrDefault(l => l.GetAttribute("out") == "");

        /// <summary>Opens one of Sam's (201) visitors for editing, hands the restrictions dialog to the user's part, and cancels the edit.</summary>
        void Restrictions(string visitor, Action<frmVisitorRestrictions> user)
        {
            // The restrictions dialog can only be reached through the edit form, which is
            // cancelled afterwards; callers still read saved restrictions from the store, so the
            // dialog's own Save takes effect without the edit.
            Search("201");
            Resident("Sam");
            Visitor(visitor);
            Menu("visitorsMenu", 0);
            frmVisitor edit = visitors.Controls.OfType<frmVisitor>().Single();
            Ui.When(user, () => Ui.Click(edit, "btnRestrictions"));
            Ui.Click(edit, "btnCancel");
        }

        /// <summary>Checks the selected visitor out when the desk shows them in the premises.</summary>
        void EnsureOut(string name)
        {
            Visitor(name);
            // The check-in button's Tag is LogOut while the selected visitor is inside; clicking
            // it then checks them out, and reselecting the visitor refreshes the buttons.
            if ((string)Ui.Field<Control>(visitors, "btnLogVisitorIn").Tag == "LogOut")
            {
                Desk("btnLogVisitorIn");
                Visitor(name);
            }
        }

        /// <summary>A pass code as the gate reads it: the program's own code with the community (1001) behind it.</summary>
        static string PassCode(ALVEVIO_Global.visitorPassType type, long passID, long visitorID, DateTime expires, long userID)
        {
            return ALVEVIO_Global.encryptPassCode(passID, type, visitorID, expires, userID, 1) + "WXXW4";
        }

        // ---------------------------------------------------------------- jobs

        [Fact]
        public void TheDeskListsResidentsTheirUnitsVisitorsAndAlerts()
        {
            Open();
            Search("101");
            // Name and type are joined and sorted, so the grid's own order does not matter here.
            Assert.Equal(new[] { "Ana:Resident Owner", "Luis:Resident", "Rosa:Unit Staff", "Tom:Child" },
                Grid("lvwResidents").Rows.Select(r => r.Cells["name"].Value + ":" + r.Cells["type"].Value).OrderBy(s => s).ToArray());
            Resident("Ana");
            // Assert.Subset takes the superset first, so these three visitors only need to be
            // among the listed ones.
            Assert.Subset(Grid("lvwVisitors").Rows.Select(r => r.Cells["name"].Value.ToString()).ToHashSet(), new[] { "John", "Maria", "Carl" }.ToHashSet());
            Assert.Contains("Dog in unit", Ui.Field<ComboBox>(visitors, "lstAlerts").Text);

            Search("green");
            Assert.Contains(Grid("lvwResidents").Rows, r => r.Cells["name"].Value.ToString() == "Eva" && (bool)r.Cells["isSpouse"].Value);
            Resident("Paul");
            Assert.Contains(Grid("lvwVisitors").Rows, r => r.Cells["name"].Value.ToString() == "Sparkle Cleaning" && (bool)r.Cells["isProvider"].Value);

            Search("pool");        // a common area and its visitors
            Resident("Pool");
            // Here the order of the list is asserted as well.
            Assert.Equal(new[] { "John", "Blue Pool Service" }, Grid("lvwVisitors").Rows.Select(r => r.Cells["name"].Value.ToString()).ToArray());
        }

        [Fact]
        public void AddingAVisitorSavesThemWithRestrictionsAndChecksThemIn()
        {
            Open();
            Search("perez");
            Resident("Ana");
            Desk("btnAddVisitor");
            frmVisitor add = visitors.Controls.OfType<frmVisitor>().Single();
            // The first save, with nothing filled in, is refused for the missing first name.
            var empty = Ui.Answering(() => Ui.Click(add, "btnSave"));
            Ui.Field<TextBox>(add, "txtName").Text = "Peter";
            Ui.Field<TextBox>(add, "txtLastname").Text = "Parker";
            Ui.Field<TextBox>(add, "txtLicense").Text = "d1234567";
            Ui.Field<TextBox>(add, "txtVehicle").Text = "Red Mazda 3";
            Ui.Field<TextBox>(add, "txtLicensePlate").Text = "PPK123";
            Ui.Field<TextBox>(add, "txtPhone").Text = "305-555-7001";   // pasted with dashes
            Ui.Field<TextBox>(add, "txtNotes").Text = "Friend of Ana";
            // Dashes make the phone number invalid; the bare digits are accepted on the next save.
            var badPhone = Ui.Answering(() => Ui.Click(add, "btnSave"));
            Ui.Field<TextBox>(add, "txtPhone").Text = "3055557001";
            int outbox = OutboxCount;
            // The nested handlers answer both dialogs that saving brings up: the restrictions
            // dialog outside and the check-in dialog inside.
            Ui.When<frmVisitorRestrictions>(r =>
            {
                Ui.Field<RadioButton>(r, "optRestricted").Checked = true;
                Ui.Field<RadioButton>(r, "optTheseDays").Checked = true;
                Ui.Field<CheckBox>(r, "chkMonday").Checked = true;
                Ui.Field<CheckBox>(r, "chkWednesday").Checked = true;
                Ui.Field<DateTimePicker>(r, "dtAccessUntil").Value = DateTime.Today.AddDays(60);
                Ui.Click(r, "btnSave");
            }, () => Ui.When<frmVisitorLogin>(l => Ui.Click(l, "btnLogin"), () => Ui.Click(add, "btnSave")));

            Assert.Contains(ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_PLEASE_ENTER_YOUR_FIRST_NAME), empty.Single());
            Assert.Contains(ALVEVIO_Global.getLiteral((long)NonResidentsLiterals.TXT_INVALID_PHONE_NUMBER), badPhone.Single());
            XmlElement peter = Stored("visitors", "name", "Peter");
            // The license is kept as its last five characters, so d1234567 is stored as 34567.
            Assert.Equal(new[] { "Parker", "34567", "Red Mazda 3", "PPK123", "3055557001" },
                new[] { "lastName", "license", "vehicle1", "vehicle3", "contactPhone" }.Select(peter.GetAttribute));
            long id = long.Parse(peter.GetAttribute("visitorID"));
            XmlElement access = desk.Server.Store.Where("visitorPermissions", "visitorID", id).Single();
            // Monday and Wednesday are stored as when=2,4, and the notes become the permission's
            // inner text.
            Assert.Equal(new[] { "101", "1", "5", "2,4", "1", "Friend of Ana" },
                new[] { "unitID", "accessType", "recurrence", "when", "approved" }.Select(access.GetAttribute).Concat(new[] { access.InnerText }));
            Assert.Equal("21", OpenLog(id).GetAttribute("userID"));
            // Three new outbox rows: a QR code to the visitor's phone and two e-mails to the
            // resident.
            Assert.Equal(new[] { "qrcode:3055557001", "email:ana.perez@example.test", "email:ana.perez@example.test" },
                Outbox(outbox).Select(m => m.Name + ":" + m.GetAttribute("to")));
            Assert.Contains(Grid("lvwVisitors").Rows, r => r.Cells["name"].Value.ToString() == "Peter");
        }

        [Fact]
        public void EditingAVisitorAndTheirRestrictionsIsSaved()
        {
            Open();
            Search("perez");
            Resident("Ana");
            Visitor("Maria");
            Menu("visitorsMenu", 0);
            frmVisitor edit = visitors.Controls.OfType<frmVisitor>().Single();
            Ui.Field<TextBox>(edit, "txtCompany").Text = "Clean Co";
            Ui.Field<TextBox>(edit, "txtNotes").Text = "Mondays and Wednesdays, has a key";
            Ui.When<frmVisitorRestrictions>(r =>
            {
                Ui.Field<RadioButton>(r, "optPermanent").Checked = true;
                Ui.Field<CheckBox>(r, "chkAllowPackages").Checked = true;
                Ui.Click(r, "btnSave");
            }, () => Ui.Click(edit, "btnRestrictions"));
            Ui.Click(edit, "btnSave");

            Assert.Equal("Clean Co", Stored("visitors", "visitorID", 2).GetAttribute("company"));
            XmlElement access = Stored("visitorPermissions", "permissionID", 2);
            // Permanent access is stored as accessType 3 with recurrence -1 and the fixed from and
            // until stamps; allowReceivePackages follows the tick box.
            Assert.Equal(new[] { "3", "190001010000", "500001010000", "-1", "1", "Mondays and Wednesdays, has a key" },
                new[] { "accessType", "from", "accessUntil", "recurrence", "allowReceivePackages" }.Select(access.GetAttribute).Concat(new[] { access.InnerText }));
            // Saving must close the edit form.
            Assert.Empty(visitors.Controls.OfType<frmVisitor>().Where(f => f.Visible));
        }

        [Fact]
        public void RestrictionsChosenWithTheKeyboardAreSavedWithEntryInTheResidentsAbsence()
        {
            // today is in yyyyMMdd form and each stamp appends HHmm, so 09:00 on that day is today
            // + "0900".
            string today = DateTime.Today.ToString("yyyyMMdd");
            AddRow("visitors", "visitor", "visitorID=51", "name=Vera", "lastName=Keys");
            AddRow("visitorPermissions", "permission", "permissionID=51", "visitorID=51", "unitID=201", "accessType=1", "recurrence=1", "allowEntranceWithoutMyPresence=1",
                "approved=1", "from=" + today + "0900", "to=" + today + "1700", "accessUntil=" + DateTime.Today.AddDays(30).ToString("yyyyMMdd") + "1700");
            Open();
            bool allowed = false;
            Restrictions("Vera", r =>
            {
                // Read before any change: the stored allowEntranceWithoutMyPresence=1 must show as
                // a visible, ticked box.
                allowed = Ui.Field<CheckBox>(r, "chkAllowAccess").Visible && Ui.Field<CheckBox>(r, "chkAllowAccess").Checked;
                foreach (var choice in new[] { Tuple.Create("lstFrom", "Up"), Tuple.Create("lstUntil", "Down") })   // 08:45 AM, then 05:15 PM
                {
                    ComboBox box = Ui.Field<ComboBox>(r, choice.Item1);
                    // A point 10 pixels in and halfway down the box, turned into screen
                    // coordinates for the pointer command.
                    System.Drawing.Point at = box.PointToScreen(new System.Drawing.Point(10, box.Height / 2));
                    // The list is opened with a real click and moved one step by key: Up turns
                    // 09:00 into 08:45 and Down turns 17:00 into 17:15, one 15-minute step each.
                    Ui.Xdotool("mousemove " + at.X + " " + at.Y + " click 1 sleep 0.3 key " + choice.Item2 + " sleep 0.3 key Return");
                    Ui.Pump();
                }
                Ui.Click(r, "btnSave");
            });

            Assert.True(allowed);
            XmlElement saved = Stored("visitorPermissions", "permissionID", 51);
            // The keyboard choices are saved, and the entry-without-presence flag is kept.
            Assert.Equal(new[] { today + "0845", today + "1715", "1" }, new[] { "from", "to", "allowEntranceWithoutMyPresence" }.Select(saved.GetAttribute));
        }

        [Fact]
        public void APermanentVisitorMadeScheduledIsSavedWithItsUntilTimeAndOpensAgain()
        {
            AddRow("visitors", "visitor", "visitorID=53", "name=Petra", "lastName=Stays");
            AddRow("visitorPermissions", "permission", "permissionID=53", "visitorID=53", "unitID=201", "accessType=3", "recurrence=-1", "approved=1",
                "from=190001010000", "to=500001010000", "accessUntil=500001010000");
            Open();
            Restrictions("Petra", r =>
            {
                Ui.Field<RadioButton>(r, "optRestricted").Checked = true;
                Ui.Field<RadioButton>(r, "optEveryday").Checked = true;
                Ui.Field<ComboBox>(r, "lstUntil").SelectedIndex = 67;                   // 05:00 PM
                Ui.Click(r, "btnSave");
            });
            // Made scheduled for every day, the permission keeps its far until date and takes the
            // chosen time, so 500001010000 becomes 500001011700.
            Assert.Equal(new[] { "1", "500001011700" }, new[] { "accessType", "accessUntil" }.Select(Stored("visitorPermissions", "permissionID", 53).GetAttribute));

            DateTime shown = DateTime.MinValue;
            Restrictions("Petra", r =>
            {
                shown = Ui.Field<DateTimePicker>(r, "dtAccessUntil").Value;
                Ui.Click(r, "btnClose");
            });
            // Reopened, that stamp reads back as 1 January 5000 at 17:00.
            Assert.Equal(new DateTime(5000, 1, 1, 17, 0, 0), shown);
        }

        [Fact]
        public void AOneTimeVisitMovedToALaterDayIsSavedWhenClosingAsksForTheUnsavedChange()
        {
            string today = DateTime.Today.ToString("yyyyMMdd"), later = DateTime.Today.AddDays(3).ToString("yyyyMMdd");
            AddRow("visitors", "visitor", "visitorID=54", "name=Omar", "lastName=Once");
            AddRow("visitorPermissions", "permission", "permissionID=54", "visitorID=54", "unitID=201", "accessType=1", "recurrence=0", "approved=1",
                "from=" + today + "0900", "to=" + today + "1700", "accessUntil=" + today + "1700");
            Open();
            System.Collections.Generic.List<string> asked = null;
            Restrictions("Omar", r =>
            {
                Ui.Field<DateTimePicker>(r, "dtFrom").Value = DateTime.Today.AddDays(3);
                // Closing with an unsaved date change asks exactly once, and answering Yes saves
                // the change.
                asked = Ui.Answering(() => Ui.Click(r, "btnClose"), "btnYes");
            });
            Assert.Single(asked);
            // Both the start and the end of the single day move three days later, keeping their
            // hours.
            Assert.Equal(new[] { later + "0900", later + "1700" }, new[] { "from", "accessUntil" }.Select(Stored("visitorPermissions", "permissionID", 54).GetAttribute));
        }

        [Fact]
        public void AVisitorWhoDeclinesAParkingPassKeepsTheirVehicle()
        {
            AddRow("visitors", "visitor", "visitorID=52", "name=Olga", "lastName=Wheel", "vehicle1=Black Jeep Wrangler", "vehicle3=JEEP42");
            AddRow("visitorPermissions", "permission", "permissionID=52", "visitorID=52", "unitID=201", "accessType=0", "approved=1");
            Open("sysConfig.VISITOR_PARKING_PASS_ENABLED", "1", "settings.VISITOR_PARKING_PASS_ENABLED", "1");
            Search("201");
            Resident("Sam");
            Visitor("Olga");
            // Cancelling the parking pass dialog during check-in must not clear the visitor's
            // stored vehicle.
            Ui.When<frmVisitorLogin>(l => Ui.Click(l, "btnLogin"), () => Ui.When<frmVisitorParkingPass>(p => Ui.Click(p, "btnCancel"), () => Desk("btnLogVisitorIn")));

            Assert.Equal(new[] { "Black Jeep Wrangler", "JEEP42" }, new[] { "vehicle1", "vehicle3" }.Select(Stored("visitors", "visitorID", 52).GetAttribute));
            // The open visit records the plate that was on file.
            Assert.Equal("JEEP42", OpenLog(52).GetAttribute("lastLicense"));
        }

        [Fact]
        public void CheckingAVisitorInNotifiesTheResidentAndCheckingOutClosesTheVisit()
        {
            // The voice notification settings are on only while the program loads them.
            Open("webConfig.TWILIO_USES_VOICE_NOTIFICATION", "1", "webConfig.TWILIO_CALL_FROM", "+13055550199");
            Search("chen");
            Resident("Mark");
            EnsureOut("Carl");
            int outbox = OutboxCount;
            Ui.When<frmVisitorLogin>(l =>
            {
                Ui.Field<TextBox>(l, "txtPartyOf").Text = "2";
                Ui.Click(l, "btnLogin");
            }, () => Desk("btnLogVisitorIn"));

            XmlElement visit = OpenLog(3);
            Assert.Equal(new[] { "102", "23", "Mark Chen", "FIX100", "2" }, new[] { "unitID", "userID", "personVisiting", "lastLicense", "partyOf" }.Select(visit.GetAttribute));
            // One e-mail and then one text to the resident, in that order; the text's message
            // names the visitor.
            Assert.Equal(new[] { "email:mark.chen@example.test", "sms:+13055552003" }, Outbox(outbox).Select(m => m.Name + ":" + m.GetAttribute("to")));
            Assert.Contains("Carl Fix", Outbox(outbox)[1].GetAttribute("msg"));
            Assert.Equal("LogOut", Ui.Field<Control>(visitors, "btnLogVisitorIn").Tag);

            Visitor("Carl");
            Desk("btnLogVisitorIn");
            // Checking out closes the log: OpenLog finds none, and the same element now has an out
            // time.
            Assert.Null(OpenLog(3));
            Assert.NotEqual("", visit.GetAttribute("out"));
        }

        [Fact]
        public void NotifyingEveryoneInTheUnitSendsEachResidentTheNotice()
        {
            Open();
            Search("perez");
            Resident("Ana");
            EnsureOut("John");
            var sent = new System.Collections.Generic.List<string[]>();
            // Each pass checks the visitor in with the box set, collects who was notified, then
            // checks them out so the next pass starts with the visitor outside.
            foreach (bool everyone in new[] { true, false })
            {
                int outbox = OutboxCount;
                Ui.When<frmVisitorLogin>(l =>
                {
                    Ui.Field<CheckBox>(l, "chkNotifyEveryone").Checked = everyone;
                    Ui.Click(l, "btnLogin");
                }, () => Desk("btnLogVisitorIn"));
                sent.Add(Outbox(outbox).Select(m => m.GetAttribute("to")).ToArray());
                Desk("btnLogVisitorIn");
            }

            // With the box ticked every resident of the unit gets the notice; without it only the
            // resident being visited does.
            Assert.Equal(new[] { "ana.perez@example.test", "luis.perez@example.test" }, sent[0]);
            Assert.Equal(new[] { "ana.perez@example.test" }, sent[1]);
        }

        [Fact]
        public void AVisitorWhoseAccessIsDeniedGetsTheDeniedMessage()
        {
            Open();
            Search("chen");
            Resident("Mark");
            Visitor("Dan");
            int logs = desk.Server.Store.Rows("visitorLogs").Count;
            // Denied access shows the message for literal 555 and adds no visit log.
            var messages = Ui.Answering(() => Desk("btnLogVisitorIn"));

            Assert.Contains(ALVEVIO_Global.getLiteral(555), messages.Single());
            Assert.Equal(logs, desk.Server.Store.Rows("visitorLogs").Count);
        }

        [Fact]
        public void ADeniedEntryIsLoggedInAndOutWithItsReason()
        {
            Open();
            Search("perez");
            Resident("Luis");
            EnsureOut("John");
            int logs = desk.Server.Store.Rows("visitorLogs").Count;
            Ui.When<frmVisitorDeniedEntry>(d =>
            {
                Ui.Field<RadioButton>(d, "optResident").Checked = true;
                Ui.Click(d, "btnOK");
            }, () => Desk("btnDeniedEntry"));

            // Exactly one log is added, already closed, carrying the reason from the chosen
            // option.
            XmlElement denied = desk.Server.Store.Rows("visitorLogs").Skip(logs).Single();
            Assert.Equal(new[] { "1", "101", "22", "Luis Perez", "Resident denied" }, new[] { "visitorID", "unitID", "userID", "personVisiting", "note" }.Select(denied.GetAttribute));
            Assert.NotEqual("", denied.GetAttribute("out"));
        }

        [Fact]
        public void WithParkingPassesOnAVisitorGetsAPassAndASpaceAtCheckIn()
        {
            Open("sysConfig.VISITOR_PARKING_PASS_ENABLED", "1", "settings.VISITOR_PARKING_PASS_ENABLED", "1");
            Search("perez");
            Resident("Ana");
            EnsureOut("Maria");
            string space = null;
            Ui.When<frmVisitorLogin>(l =>
            {
                // The parking space offered in the check-in dialog is read before logging in.
                space = Ui.Field<ComboBox>(l, "lstParkingSpace").Text;
                Ui.Click(l, "btnLogin");
            }, () => Ui.When<frmVisitorParkingPass>(p =>
            {
                // The first Accept answers that a pass is wanted; the second, after duration,
                // vehicle and plate are filled, issues it.
                Ui.Click(p, "btnAccept");                // yes, she needs a pass
                Ui.Field<ComboBox>(p, "lstDuration").SelectedIndex = 1;
                Ui.Field<TextBox>(p, "txtVehicle").Text = "Grey Kia Rio";
                Ui.Field<TextBox>(p, "txtLicense").Text = "KIA777";
                Ui.Click(p, "btnAccept");
            }, () => Desk("btnLogVisitorIn")));

            XmlElement pass = desk.Server.Store.Where("parkingPasses", "visitorID", 2).Last();
            // Duration index 1 is stored as 4.
            Assert.Equal(new[] { "4", "Grey Kia Rio", "KIA777", "21", "101" }, new[] { "duration", "vehicle", "license", "userID", "unitID" }.Select(pass.GetAttribute));
            Assert.StartsWith("V-0", space);
            // A real space is assigned, not 0.
            Assert.NotEqual("0", pass.GetAttribute("parkingSpaceID"));
            Assert.StartsWith(DateTime.Now.ToString("yyyyMMdd"), pass.GetAttribute("logDate"));
            Assert.Equal("KIA777", OpenLog(2).GetAttribute("lastLicense"));
        }

        [Fact]
        public void AQRCodeSentToAVisitorLetsThemInWhenTypedIntoTheSearchBox()
        {
            Open();
            Search("perez");
            Resident("Ana");
            EnsureOut("John");
            int outbox = OutboxCount;
            // Sending the QR code reports the number as (305) 555-3001, while the outbox row keeps
            // the bare digits.
            var sent = Ui.Answering(() => Desk("btnQRCode"));
            XmlElement qr = Outbox(outbox).Single();
            Assert.Equal(new[] { "qrcode", "3055553001" }, new[] { qr.Name, qr.GetAttribute("to") });
            Assert.Contains("(305) 555-3001", sent.Single());

            // the visitor shows the code at the gate; the desk scans it into the search box
            Assert.Equal(new[] { "OK John Smith" }, Scan(qr.GetAttribute("code").ToLower()));
            // The log may appear a little after the OK, so the test waits for it.
            Ui.Until(() => OpenLog(1) != null, "the visit logged");

            Assert.Equal("21", OpenLog(1).GetAttribute("userID"));
        }

        [Fact]
        public void VisitorLogsListAVisitorsVisitsNewestFirst()
        {
            Open();
            Search("perez");
            Resident("Ana");
            Visitor("John");
            frmVisitorLogs logs = null;
            System.Collections.Generic.List<GridViewRowInfo> rows = null;
            Ui.When<frmVisitorLogs>(f =>
            {
                logs = f;
                rows = Ui.Field<RadGridView>(f, "lvwLogs").Rows.ToList();
                Ui.Click(f, "btnClose");
            }, () => Desk("btnVisitorLogs"));

            Assert.Equal("John Smith", Ui.Field<Label>(logs, "lblVisitorName").Text);
            Assert.Contains(rows, r => r.Cells["in"].Value.ToString() == "01/10/2026 10:00 AM" && r.Cells["visiting"].Value.ToString() == "Ana Perez");
            var times = rows.Select(r => DateTime.Parse(r.Cells["in"].Value.ToString())).ToList();
            // Sorting the parsed check-in times newest first must leave the list unchanged.
            Assert.Equal(times.OrderByDescending(t => t), times);
        }

        [Fact]
        public void TheBOLOListOpensEachAlertInFull()
        {
            Open();
            RadGridView bolo = Grid("lvwBOLO");
            Assert.Equal(new[] { "Jack Doe", "Unknown courier" }, bolo.Rows.Select(r => r.Cells["boloName"].Value.ToString()));
            // The second BOLO row is made current, then the private double-click handler is called
            // with null event args to open it.
            bolo.Rows[1].IsCurrent = true;
            frmBOLO detail = null;
            // The detail form is kept for the asserts below, then closed.
            Ui.When<frmBOLO>(f => { detail = f; Ui.Click(f, "btnClose"); }, () =>
                typeof(frmVisitors).GetMethod("lvwBOLO_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(visitors, new object[] { bolo, null }));

            Assert.Equal(new[] { "Unknown courier", "White van", "Do not hand over packages; call the manager" },
                new[] { "txtName", "txtVehicle", "txtNotes" }.Select(n => Ui.Field<TextBox>(detail, n).Text));
        }

        [Fact]
        public void VisitorAndVehicleLookUpFindByNameAndPlate()
        {
            Open();
            string error = "";
            XmlDocument all = new XmlDocument();
            // the documents update keeps the visitors list offline
            ALVEVIO_Global.getXMLFromServer(ALVEVIO_Global._serverURL + "interfaces/concierge_portal/getXMLVisitors.asp", ref all, true, "getXMLAllVisitors.xml", ref error);
            Desk("btnVisitorLookUp");
            frmVisitorVehicleLookUp look = visitors.Controls.OfType<frmVisitorVehicleLookUp>().Single();
            Ui.Field<TextBox>(look, "txtSearch").Text = "smi";
            Ui.Click(look, "btnSearch");
            Assert.Contains(Ui.Field<RadGridView>(look, "lvwLookUp").Rows, r => r.Cells["visitor"].Value.ToString() == "John Smith" && r.Cells["visitingUnit"].Value.ToString() == "Pool");
            Ui.Click(look, "btnClose");

            Desk("btnVehicleLookUp");
            // The first look-up form was closed but may still be among the controls, disposed, so
            // the live one is picked.
            look = visitors.Controls.OfType<frmVisitorVehicleLookUp>().Single(f => !f.IsDisposed);
            Ui.Field<TextBox>(look, "txtSearch").Text = "fo";
            Ui.Click(look, "btnSearch");
            // A partial plate is enough: fo finds the one vehicle, with its owner, unit and space.
            Assert.Equal(new[] { "Ford Focus Blue - FOC5678:Mark Chen:102:P-20" }, Ui.Field<RadGridView>(look, "lvwLookUp").Rows
                .Select(r => r.Cells["vehicle"].Value + ":" + r.Cells["owner"].Value + ":" + r.Cells["unit"].Value + ":" + r.Cells["parkingSpace"].Value));
            Ui.Field<TextBox>(look, "txtSearch").Text = "xyz9";
            Ui.Click(look, "btnSearch");
            Assert.Contains(Ui.Field<RadGridView>(look, "lvwLookUp").Rows, r => r.Cells["owner"].Value.ToString().StartsWith("John Smith"));
        }

        [Fact]
        public void EmergencyInfoShowsTheResidentsContactsAndTheUnitsNotes()
        {
            Open();
            Search("perez");
            Resident("Ana");
            Desk("btnEmergencyInfo");
            frmEmergencyInfo info = visitors.Controls.OfType<frmEmergencyInfo>().Single();

            // The third column of each contact is the phone, and a contact without a number shows
            // it empty.
            Assert.Equal(new[] { "Carmen Ruiz:(407) 555-1201", "Jorge Perez:" },
                Ui.Field<ListView>(info, "lvwContacts").Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text));
            Assert.Equal("Call before sending anyone up", Ui.Field<TextBox>(info, "txtHome").Text);
            // The away notes are joined with a line break.
            Assert.Equal("Water is shut off while away" + Environment.NewLine + "Return in May: Enter by the side gate", Ui.Field<TextBox>(info, "txtAway").Text);
            Assert.Equal("Coastal Insurance", Ui.Field<Label>(info, "lblInsurance").Text);
            Ui.Click(info, "btnClose");
            // Closing the dialog hides the visitors form's transparentBG overlay.
            Assert.False(visitors.transparentBG.Visible);
        }

        [Fact]
        public void AResidentsContactNumbersAreEditedInTheGrid()
        {
            Open();
            Search("perez");
            var log = new System.IO.StringWriter();
            // The server's log goes to a synchronized writer in case it is written from another
            // thread; only the first edit is captured.
            desk.Server.Log = System.IO.TextWriter.Synchronized(log);
            try { Edit("Luis", 2, "3055554022"); }      // office
            finally { desk.Server.Log = null; }
            // One edit makes exactly one updateFieldValue request.
            Assert.Single(log.ToString().Split('\n'), l => l.Contains("updateFieldValue"));
            Edit("Tom", 0, "3055551099");       // a child's phone
            Search("green");
            Edit("Eva", 3, "3055556016");       // a partner's other number
            Edit("Paul", 4, "paul.green@example.test");

            Assert.Equal("3055554022", Stored("users", "userID", 22).GetAttribute("officeTel"));
            Assert.Equal("3055551099", Stored("children", "childID", 1).GetAttribute("phone1"));
            Assert.Equal("3055556016", Stored("partners", "partnerID", 1).GetAttribute("pager"));
            Assert.Equal("paul.green@example.test", Stored("users", "userID", 26).GetAttribute("email"));
            // The grid shows the saved digits formatted as (305) 555-6016.
            Assert.Equal("(305) 555-6016", Row(Grid("lvwResidents"), "Eva").Cells["other"].Value);
        }

        [Fact]
        public void AFailedInlineEditNamesItsColumn()
        {
            Open();
            Search("perez");
            XmlElement luis = Stored("users", "userID", 22);
            lock (desk.Server.Store)
                luis.SetAttribute("userID", "922");     // gone from the back office meanwhile
            System.Collections.Generic.List<string> failed;
            try { failed = Ui.Answering(() => Edit("Luis", 1, "3055557778")); }
            finally { lock (desk.Server.Store) luis.SetAttribute("userID", "22"); }

            // The cell phone keeps its old value, and the message names the mobile column's
            // header.
            Assert.Equal("3055552002", luis.GetAttribute("cellPhone"));
            Assert.Contains(Grid("lvwResidents").Columns["mobile"].HeaderText, failed.Single());
        }

        /// <summary>Edit phone, mobile, office, other or e-mail (menu item 0..4) from the residents grid's menu.</summary>
        void Edit(string resident, int item, string value)
        {
            Resident(resident);
            Menu("residentsMenu", item);
            // The edit goes through the grid's DataGridView child: the text put into its editing
            // control is committed by EndEdit.
            DataGridView grid = Grid("lvwResidents").Controls.OfType<DataGridView>().Single();
            grid.EditingControl.Text = value;
            grid.EndEdit();
            Ui.Pump();
        }

        [Fact]
        public void PhotosOfAResidentAndAVisitorAreTakenUploadedAndShown()
        {
            // A camera name in the registry lets the photo buttons open the camera; finally sets
            // it back to 0.
            ALVEVIO_Global.setAppRegistry("Peripherals", "Visitor Cam", "Lobby Cam");
            try
            {
                Open();
                Search("perez");
                Resident("Ana");
                Ui.When<frmCamera>(Snap, () => Desk("btnTakePhoto"));
                // The resident's photo is uploaded under graphics/users with the user id, then
                // shown on the desk.
                Assert.NotNull(desk.Server.Store.FindFile("graphics/users/U21.jpg"));
                Assert.NotNull(Ui.Field<PictureBox>(visitors, "picResident").Image);

                Visitor("Carl");
                Menu("visitorsMenu", 0);
                frmVisitor edit = visitors.Controls.OfType<frmVisitor>().Single();
                Ui.When<frmCamera>(camera =>
                {
                    // an upload that fails keeps the camera open and running for another try
                    ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", "http://127.0.0.1:9/");
                    try { Assert.NotEmpty(Ui.Answering(() => Snap(camera))); }
                    finally { ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", ""); }
                    // A second snap, after the address is restored, uploads; Cancel is only
                    // clicked if the camera is still open.
                    Snap(camera);
                    if (camera.Visible)
                        Ui.Click(camera, "btnCancel");
                }, () => Ui.Click(edit, "btnPhoto"));
                // The visitor's picture is 320 by 480.
                Assert.Equal(new[] { 320, 480 }, new[] { Ui.Field<PictureBox>(edit, "picVisitor").Image.Width, Ui.Field<PictureBox>(edit, "picVisitor").Image.Height });
                Assert.NotNull(desk.Server.Store.FindFile("graphics/visitors/V-3.jpg"));
            }
            finally
            {
                ALVEVIO_Global.setAppRegistry("Peripherals", "Visitor Cam", "0");
            }
        }

        static void Snap(frmCamera camera)
        {
            Ui.Pump(500);   // a few frames
            Ui.Click(camera, "btnSave");
        }

        // ---------------------------------------------------------------- rules

        /// <summary>Scans a code into the search box; hands back what the pass overlay and message boxes said.</summary>
        System.Collections.Generic.List<string> Scan(string code)
        {
            var seen = new System.Collections.Generic.List<string>();
            // A Windows Forms timer, so its ticks run on the UI thread whenever messages are
            // processed during the search and the wait below.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Nothing is recorded until the pass overlay is up.
                if (!Ui.Field<Panel>(visitors, "pnlMessage").Visible)
                    return;
                // A refused pass records the overlay's reason, an accepted one OK plus the
                // visitor's name; then OK closes the overlay so the wait can end.
                seen.Add(Ui.Field<Panel>(visitors, "pnlPassInvalid").Visible ? Ui.Field<Label>(visitors, "lblPassInvalid").Text : "OK " + Ui.Field<Label>(visitors, "lblPassVisitorName").Text);
                Ui.Click(visitors, "btnPassOK");
            };
            timer.Start();
            // Message boxes shown meanwhile are added after the overlay results.
            try { seen.AddRange(Ui.Answering(() => { Ui.Search(main, code); Ui.Until(() => !Ui.Field<Panel>(visitors, "pnlMessage").Visible, "the pass answered"); })); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        [Fact]
        public void RestrictionsNeedTheirDaysAndALastDayAfterTheFirst()
        {
            AddRow("visitors", "visitor", "visitorID=50", "name=Ruth", "lastName=Days", "contactPhone=3055553050");
            AddRow("visitorPermissions", "permission", "permissionID=50", "visitorID=50", "unitID=201", "accessType=0", "approved=1");
            Open();
            var refused = new System.Collections.Generic.List<string>();
            Restrictions("Ruth", r =>
            {
                Ui.Field<RadioButton>(r, "optRestricted").Checked = true;
                Ui.Field<RadioButton>(r, "optTheseDays").Checked = true;
                refused.AddRange(Ui.Answering(() => Ui.Click(r, "btnSave")));              // no day ticked
                Ui.Field<CheckBox>(r, "chkMonday").Checked = true;
                Ui.Field<CheckBox>(r, "chkWednesday").Checked = true;
                Ui.Field<DateTimePicker>(r, "dtAccessUntil").Value = DateTime.Today.AddDays(-3);
                refused.AddRange(Ui.Answering(() => Ui.Click(r, "btnSave")));              // last day before the first
                Ui.Field<ComboBox>(r, "lstFrom").SelectedIndex = 36;                    // 09:00 AM
                Ui.Field<ComboBox>(r, "lstUntil").SelectedIndex = 67;                   // 05:00 PM
                Ui.Field<DateTimePicker>(r, "dtAccessUntil").Value = DateTime.Today.AddDays(30);
                Ui.Click(r, "btnSave");
            });

            // Only the two refused saves produce messages; the last save goes through.
            Assert.Equal(2, refused.Count);
            Assert.Contains("You must select the days", refused[0]);
            Assert.Contains("cannot be a date previous to the From Date", refused[1]);
            XmlElement saved = Stored("visitorPermissions", "permissionID", 50);
            // The saved permission: type 1, recurrence 5, Monday and Wednesday as 2,4, and stamps
            // built from today and from day 30 with the chosen hours.
            Assert.Equal(new[] { "1", "5", "2,4", DateTime.Today.ToString("yyyyMMdd") + "0900", DateTime.Today.ToString("yyyyMMdd") + "1700", DateTime.Today.AddDays(30).ToString("yyyyMMdd") + "1700" },
                new[] { "accessType", "recurrence", "when", "from", "to", "accessUntil" }.Select(saved.GetAttribute));
            string type = Row(Grid("lvwVisitors"), "Ruth").Cells["restrictions"].Value.ToString();
            Assert.Contains("Monday, Wednesday", type);

            // a recurring visitor whose last day has passed is a one-time visitor again
            lock (desk.Server.Store)
                saved.SetAttribute("accessUntil", DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + "1700");
            // Reloading unit 201's list is what applies the rule to the row.
            visitors.loadVisitorsList(201);
            Assert.Equal(ALVEVIO_Global.getLiteral(2509), Row(Grid("lvwVisitors"), "Ruth").Cells["restrictions"].Value.ToString());
            // The bound item for the visitor also drops to AccessType 0.
            Assert.Equal(0, Ui.Field<System.ComponentModel.BindingList<visitor>>(visitors, "visitorItemsList").Single(v => v.Name == "Ruth").AccessType);
        }

        [Fact]
        public void PassesAreCheckedForExpiryVisitorAccessAndTheirOwner()
        {
            // Two message passes for visitor 2, owned by user 21 and valid for 2 days: pass 7
            // issued an hour ago, pass 8 five days ago and so past its days.
            lock (desk.Server.Store)
                foreach (var pass in new[] { new object[] { "7", "2", DateTime.Now.AddHours(-1) }, new object[] { "8", "2", DateTime.Now.AddDays(-5) } })
                {
                    XmlElement row = desk.Server.Store.Add("visitorPasses", "visitorPass");
                    row.SetAttribute("passID", (string)pass[0]);
                    row.SetAttribute("userID", "21");
                    row.SetAttribute("visitorID", (string)pass[1]);
                    row.SetAttribute("date", ((DateTime)pass[2]).ToString("yyyyMMddHHmm"));
                    row.SetAttribute("days", "2");
                }
            Open();
            // Short names for the three pass types that the scans use.
            var P = ALVEVIO_Global.visitorPassType.PASS_TYPE_PERMANENT_VISITOR;
            var R = ALVEVIO_Global.visitorPassType.PASS_TYPE_REGULAR_VISITOR;
            var M = ALVEVIO_Global.visitorPassType.PASS_TYPE_MESSAGE_PASS;
            string expired = ALVEVIO_Global.getLiteral(4109), invalid = ALVEVIO_Global.getLiteral(4110);

            Assert.Equal(new[] { expired }, Scan(PassCode(P, 0, 1, DateTime.Today.AddDays(-1), 21)));         // past its date
            Assert.Equal(new[] { expired }, Scan(PassCode(R, 0, 3, DateTime.Today, 23)));                     // a one-time visitor has no standing pass
            Assert.Equal(new[] { ALVEVIO_Global.getLiteral(1715) }, Scan(PassCode(P, 0, 4, DateTime.Today.AddDays(9), 23)));  // access denied
            Assert.Equal(new[] { expired }, Scan(PassCode(M, 8, 2, DateTime.Now, 0)));                         // a message pass past its days
            Assert.Equal(new[] { invalid }, Scan(PassCode(M, 7, 3, DateTime.Now, 0)));                         // someone else's pass
            Assert.Contains(invalid, Scan("ana.perez@example.test").Single());                                  // no pass at all
            // Pass 7 for its own visitor is accepted, and the visit is logged for the pass's
            // owner.
            Assert.Equal(new[] { "OK Maria Lopez" }, Scan(PassCode(M, 7, 2, DateTime.Now, 0)));
            Assert.Equal("Ana Perez", OpenLog(2).GetAttribute("personVisiting"));
        }

        [Fact]
        public void AVisitorAwaitingApprovalIsShownSoAndLetInOnceTheDeskConfirms()
        {
            // Approval is required only while the program loads its settings.
            Open("webConfig.VISITOR_APPROVAL", "1");
            Search("201");
            Resident("Sam");
            string pending = Row(Grid("lvwVisitors"), "Kim").Cells["restrictions"].Value.ToString();
            string code = PassCode(ALVEVIO_Global.visitorPassType.PASS_TYPE_PERMANENT_VISITOR, 0, 7, DateTime.Today.AddDays(30), 25);
            var refused = Scan(code);
            bool unconfirmed = false;
            Restrictions("Kim", r =>
            {
                // The dialog must flag the permission as unconfirmed while still allowing Save,
                // which confirms it.
                unconfirmed = Ui.Field<Label>(r, "lblUnconfirmed").Visible && Ui.Field<Control>(r, "btnSave").Enabled;
                Ui.Click(r, "btnSave");
            });

            Assert.Contains(ALVEVIO_Global.getLiteral(3514), pending);
            Assert.Contains(ALVEVIO_Global.getLiteral(3442), refused.Single());
            Assert.True(unconfirmed);
            // Saving set approved to 1, and the same code is then accepted.
            Assert.Equal("1", Stored("visitorPermissions", "permissionID", 7).GetAttribute("approved"));
            Assert.Equal(new[] { "OK Kim Lee" }, Scan(code));
            Assert.Equal("25", OpenLog(7).GetAttribute("userID"));
        }

        [Fact]
        public void ResidentsAreNotifiedOnlyAtValidPhoneNumbersAndAddresses()
        {
            // Valid numbers come back as +1 and ten digits, invalid ones as an empty string; an
            // 11-digit number with a leading 1 fails when the last argument is true and passes
            // when it is false.
            Assert.Equal("+13055552003", ALVEVIO_Global.validatePhoneNumber("(305) 555-2003", true, true));
            Assert.Equal("", ALVEVIO_Global.validatePhoneNumber("13055552003", true, true));      // a text needs the 10 digits
            Assert.Equal("+13055552003", ALVEVIO_Global.validatePhoneNumber("1 305 555 2003", true, false));
            Assert.Equal("", ALVEVIO_Global.validatePhoneNumber("0305552003", true, false));       // no area code starts with 0 or 1
            Assert.Equal("", ALVEVIO_Global.validatePhoneNumber("305-555-20a3", true, true));
            string error = "", valid = "";
            // Bad addresses in the list are dropped and the rest joined with ';' and no spaces;
            // the call still succeeds.
            Assert.True(ALVEVIO_Global.validateEmailAddress("ana.perez@example.test; bad@; luis@example.test", ref error, ref valid));
            Assert.Equal("ana.perez@example.test;luis@example.test", valid);
            // With no valid address at all the call fails.
            Assert.False(ALVEVIO_Global.validateEmailAddress("mark.chen@", ref error, ref valid));

            // The resident's type 2 notification row gets a broken e-mail address and a
            // seven-digit phone number.
            XmlElement notice = desk.Server.Store.Where("notifications", "userID", 23).Single(n => n.GetAttribute("notificationType") == "2");
            lock (desk.Server.Store)
            {
                notice.SetAttribute("emailAddress", "mark.chen@");
                notice.SetAttribute("smsAddress", "555-2003");
            }
            try
            {
                Open();
                // The notification data is reloaded so that the broken addresses are the ones
                // used.
                ALVEVIO_Global.loadXMLUserNotificationsData(true);
                Search("chen");
                Resident("Mark");
                EnsureOut("Carl");
                int outbox = OutboxCount;
                Ui.When<frmVisitorLogin>(l => Ui.Click(l, "btnLogin"), () => Desk("btnLogVisitorIn"));

                Assert.NotNull(OpenLog(3));
                // The visit is logged, but nothing is sent to the invalid addresses.
                Assert.Empty(Outbox(outbox));
            }
            finally
            {
                lock (desk.Server.Store)
                {
                    notice.SetAttribute("emailAddress", "mark.chen@example.test");
                    notice.SetAttribute("smsAddress", "3055552003");
                }
                // Reloaded again after the restore, so later tests notify normally.
                ALVEVIO_Global.loadXMLUserNotificationsData(true);
            }
        }
    }
}
