/*
 * Tests of the deliveries desk, driven as the front desk drives it, with results checked both in
 * the offline XML files the desk writes and in the back office's store. Each test opens the desk
 * through OpenDesk, which logs in, opens the Deliveries module, speeds up the two syncher timers
 * and keeps both windows in fields. The test then works the child forms through the Ui helpers and
 * calls Ui.Synch to let the sync finish before asserting. Shared state lives in ALVEVIO_Global
 * statics (the signature device and the registry's server URL) and in the desk fixture of the
 * "desk" collection. Dispose stops the timers, closes the windows and resets those statics so the
 * next test starts clean.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using Belsatix.Forms;
using OBRADEX_Controls;
using OBRADEX_SignaturePads;
using Telerik.WinControls.UI;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>
    /// The deliveries desk as the front desk runs it from the side menu, against the back office's
    /// stand-in: the packages each test makes have their own tracking numbers and labels.
    /// </summary>
    [Collection("desk")]
    public class DeliveriesTests : IDisposable
    {
        /// <summary>
        /// The fixture shared by every test in the "desk" collection: it logs in, closes all
        /// windows and gives access to the back office's store and URL.
        /// </summary>
        readonly Desk desk;
        /// <summary>
        /// Captured when the instance is built, before the constructor replaces the context;
        /// Dispose puts it back so a later test on this thread does not keep the window context.
        /// </summary>
        readonly System.Threading.SynchronizationContext testContext = System.Threading.SynchronizationContext.Current;

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose bracket every
        /// single test.
        /// </summary>
        public DeliveriesTests(Desk desk)
        {
            this.desk = desk;
            // As under Application.Run: the syncher's awaits come back to the window's thread.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Set only by OpenDesk. Dispose reads both fields, and the syncher tests call
        /// deliveries.updateListOfPackages through the field, so those tests must open the desk
        /// first; a test that never opens it leaves them null and Dispose skips the timers.
        /// </summary>
        frmMain main;
        frmDeliveries deliveries;

        /// <summary>
        /// Order matters: timers are stopped before the windows close, then the context is restored
        /// and the signature settings from SignWith are cleared.
        /// </summary>
        public void Dispose()
        {
            // Disposing a window leaves its timers ticking: the next test's desk would share the syncher with these.
            if (main != null) Ui.Field<Timer>(main, "_synchToServer").Stop();
            if (deliveries != null) Ui.Field<Timer>(deliveries, "_packageSyncher").Stop();
            // Closes the windows the fixture opened, so the next test's LogIn starts from a fresh
            // main window.
            desk.CloseAll();
            System.Threading.SynchronizationContext.SetSynchronizationContext(testContext);
            // Without this reset, a test that never calls SignWith would deliver with the previous
            // test's signature device.
            ALVEVIO_Global.packageSignatureDeviceType = 0;
            ALVEVIO_Global.blnHasPackageSignatureDevice = false;
        }

        // ------------------------------------------------------------------ the desk as a user drives it

        frmDeliveries OpenDesk()
        {
            // A fresh login for each test; the main window is kept so Dispose can stop its timer.
            main = desk.LogIn();
            // Opens the Deliveries module by name from the main window's menu and keeps it for
            // Dispose and the syncher tests.
            deliveries = Ui.Module<frmDeliveries>(main, "Deliveries");
            // the syncher's timers, every 2 s in the program, tick faster here
            Ui.Field<Timer>(main, "_synchToServer").Interval = Ui.Field<Timer>(deliveries, "_packageSyncher").Interval = 200;
            // Lets the first sync finish so the package list already holds the back office's
            // packages when the test reads it.
            Ui.Synch();
            return deliveries;
        }

        /// <summary>
        /// Child forms open inside the desk window as its controls; Single() fails the test if
        /// none, or more than one, of that type is open.
        /// </summary>
        static T Child<T>(frmDeliveries deliveries) where T : Form => deliveries.Controls.OfType<T>().Single();

        /// <summary>
        /// The "control" column holds each package's label. The array keeps the grid's row order,
        /// which the Assert.Equal checks rely on.
        /// </summary>
        static string[] Labels(RadGridView grid) => grid.Rows.Select(r => r.Cells["control"].Value.ToString()).ToArray();

        /// <summary>Receives one package for a unit's first resident; returns its label.</summary>
        static string Receive(frmDeliveries deliveries, long unitID, string from, string tracking)
        {
            // Opens the new-package form inside the desk and fills it for the given unit;
            // FillPackage saves the package.
            Ui.Click(deliveries, "btnNewPackage");
            frmNewPackages form = Child<frmNewPackages>(deliveries);
            Ui.FillPackage(form, unitID, from, tracking);
            // The label is read from the form's lastNewPackageID field after the save and before
            // the form closes.
            string label = Ui.Field<string>(form, "lastNewPackageID");
            Ui.Click(form, "btnClose");
            // Lets the new package reach the back office, so callers can look it up with Stored
            // right after.
            Ui.Synch();
            return label;
        }

        /// <summary>
        /// Looks up a package by label. It gives null when the store has none, which the tests of
        /// dropped packages assert.
        /// </summary>
        XmlElement Stored(string label)
        {
            // The store is locked here as in OnFile, so a read does not overlap other use of it.
            lock (desk.Server.Store)
                return desk.Server.Store.First("packages", "newPackageID", label);
        }

        /// <summary>
        /// Reads the file fresh from disk each time, so asserts see what the desk last wrote. The
        /// name is appended directly to _offlineDir.
        /// </summary>
        static XmlDocument Offline(string name)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ALVEVIO_Global._offlineDir + name);
            return doc;
        }

        /// <summary>A package already on file in the back office (test data made here).</summary>
        XmlElement OnFile(string label, long unitID, long userID, string to, DateTime date, string status = "0", string tracking = "")
        {
            // Writes a package straight into the store and saves it. The list tests call it before
            // OpenDesk so the desk's first load includes it.
            lock (desk.Server.Store)
            {
                // Adds a new "package" element to the store's "packages" set; its attributes and
                // child elements are filled in below.
                XmlElement p = desk.Server.Store.Add("packages", "package");
                // The packageID comes from the store's next ID. Both dates use yyyyMMddHHmm, so a
                // time of 14:05 ends the value with 1405. A status of "1" puts the package in the
                // delivered list (see the first test).
                foreach (var a in new[] { ("packageID", desk.Server.Store.NextID("packages", "packageID").ToString()), ("newPackageID", label), ("unitID", unitID.ToString()),
                             ("userID", userID.ToString()), ("courierID", "2"), ("storageLocationID", "1"), ("from", "Test Shop"), ("to", to), ("size", "S"),
                             ("status", status), ("date", date.ToString("yyyyMMddHHmm")), ("deliveredDate", date.ToString("yyyyMMddHHmm")), ("Inbound", "1"), ("Outbound", "0"), ("notified", "0") })
                    p.SetAttribute(a.Item1, a.Item2);
                // Child elements, not attributes: only tracking gets a value, while description
                // and signatureName are left empty.
                foreach (string text in new[] { "tracking", "description", "signatureName" })
                    p.AppendChild(p.OwnerDocument.CreateElement(text)).InnerText = text == "tracking" ? tracking : "";
                // Saved before returning, so the back office serves the package on the desk's next
                // request.
                desk.Server.Store.Save("packages");
                return p;
            }
        }

        // ------------------------------------------------------------------ one test a job

        [Fact]
        public void TheDeskListsPendingAndDeliveredPackagesBothWaysAndSearchesThemAndAllPackages()
        {
            // Delivered yesterday: the test expects it in the delivered list for yesterday only,
            // never in the pending list.
            OnFile("T1-00000101", 201, 24, "Olga Ivanova", DateTime.Now.AddDays(-1), "1", "DESK-DELIVERED");
            frmDeliveries deliveries = OpenDesk();
            RadGridView grid = Ui.Field<RadGridView>(deliveries, "lvwPackages");

            // pending, inbound and outbound (seed packages of two units)
            Assert.Subset(Labels(grid).ToHashSet(), new[] { "W0-00000007", "W0-00000010" }.ToHashSet());
            Assert.Contains(grid.Rows, r => r.Cells["direction"].Value.ToString() == "Outbound");
            Assert.DoesNotContain("T1-00000101", Labels(grid));
            // the workstation's label prefix, and its counter raised to the highest label on file
            Assert.Matches("^W[0-9]+$", ALVEVIO_Global.GetWorkStationID());
            // At least 101 because a label ending in 00000101 is already on file.
            Assert.True(ALVEVIO_Global.GetLastPackageID() >= 101);

            // delivered on the day the picker shows
            Ui.Click(deliveries, "btnDelivered");
            // Setting the picker's Value by itself refreshes the delivered list; no button is
            // pressed.
            Ui.Field<DateTimePicker>(deliveries, "dtpDelivered").Value = DateTime.Now.AddDays(-1);
            Assert.Contains("T1-00000101", Labels(grid));
            Assert.DoesNotContain("W0-00000007", Labels(grid));
            // a sync that ends meanwhile leaves the delivered list shown
            ALVEVIO_Syncher.setServerSynchStatus(ALVEVIO_Syncher.SERVER_SYNCH_ON);
            Ui.Synch();
            Assert.Contains("T1-00000101", Labels(grid));
            // Three days back nothing was delivered for this label, so it leaves the list.
            Ui.Field<DateTimePicker>(deliveries, "dtpDelivered").Value = DateTime.Now.AddDays(-3);
            Assert.DoesNotContain("T1-00000101", Labels(grid));

            // search in the list, then across all packages (the delivered one too)
            Ui.Click(deliveries, "btnPending");
            // Filters only the list shown, here the pending one: only one seed package matches the
            // sender text.
            deliveries.applySearch("Amazon");
            Assert.Equal(new[] { "W0-00000007" }, Labels(grid));
            // Search type 1 searches every package, which is how the delivered package is found.
            // The lower-case "desk-deliv" matching its tracking shows the search is a
            // case-insensitive part match.
            Ui.Field<ComboBox>(deliveries, "lstSearchType").SelectedIndex = 1;
            deliveries.applySearch("desk-deliv");
            Assert.Equal(new[] { "T1-00000101" }, Labels(grid));
        }

        [Fact]
        public void ReceivingPackagesSavesThemOfflineWithTheNextLabelsAndSendsThemWithNotesAndRecipients()
        {
            frmDeliveries deliveries = OpenDesk();
            // The label counter before the test; each saved package must raise it by exactly one.
            long last = ALVEVIO_Global.GetLastPackageID();
            Ui.Click(deliveries, "btnNewPackage");
            frmNewPackages form = Child<frmNewPackages>(deliveries);

            // the recipient missing: the package is not saved
            Assert.Contains(ALVEVIO_Global.getLiteral(60101), string.Join(" ", Ui.FillPackage(form, 0, "Acme", "RCV-0")));
            Assert.Equal(last, ALVEVIO_Global.GetLastPackageID());

            // one for a resident of 101 with a note, one picked from the list of residents (Tower B)
            Ui.When<frmDeliveriesNotes>(notes => { Ui.Field<TextBox>(notes, "txtNewNotes").Text = "Keep upright"; Ui.Click(notes, "btnSave"); }, () => Ui.Click(form, "btnNotes"));
            Assert.Empty(Ui.FillPackage(form, 101, "Acme Books", "RCV-1", 1, true));
            Ui.When<frmListOfResidents>(list =>
            {
                RadGridView users = Ui.Field<RadGridView>(list, "lvwUsers");
                // Marks the row of user 26 as current and selects it. The package is then filled
                // with unit 0, and its stored unitID of 301 shows that the resident's own unit is
                // used.
                users.Rows.Single(r => r.Cells["userID"].Value.ToString() == "26").IsCurrent = true;
                Ui.Click(list, "btnSelect");
            }, () => Ui.Click(form, "btnResidents"));
            Assert.Equal("Paul Green", Ui.Field<ComboBox>(form, "lstResidents").Text);
            Assert.Empty(Ui.FillPackage(form, 0, "Best Books", "RCV-2"));
            Ui.Click(form, "btnClose");
            // Closing the form disposes it rather than hiding it.
            Assert.True(form.IsDisposed);
            Ui.Synch();

            // Labels are the workstation ID, a dash and the counter in eight digits; for example,
            // W3 with the counter at 41 gives W3-00000042 for the first package.
            string first = ALVEVIO_Global.GetWorkStationID() + "-" + (last + 1).ToString("00000000"), second = ALVEVIO_Global.GetWorkStationID() + "-" + (last + 2).ToString("00000000");
            Assert.Equal(last + 2, ALVEVIO_Global.GetLastPackageID());
            XmlNode saved = Offline("xmlPackagesInboundPending.xml").SelectSingleNode("//package[@newPackageID='" + first + "']");
            // The perishable flag and the note come from the first package's own fill; uploaded
            // "1" shows the sync sent it.
            Assert.Equal(new[] { "101", "21", "Ana Perez", "1", "1" }, new[] { "unitID", "userID", "to", "perishable", "uploaded" }.Select(a => saved.Attributes[a].Value));
            // The note is stored after a prefix that ends in ": ", so only the end of the text is
            // compared.
            Assert.EndsWith(": Keep upright", saved.SelectSingleNode("description").InnerText);
            Assert.Contains(first, Labels(Ui.Field<RadGridView>(deliveries, "lvwPackages")));
            XmlElement stored = Stored(second);
            Assert.Equal(new[] { "301", "26", "Best Books", "RCV-2" }, new[] { stored.GetAttribute("unitID"), stored.GetAttribute("userID"), stored.GetAttribute("from"), stored.SelectSingleNode("tracking").InnerText });
        }

        [Fact]
        public void EditingAPackageChangesItOfflineAndInTheBackOffice()
        {
            frmDeliveries deliveries = OpenDesk();
            // Receive returns the label, which is used below to pick the grid row.
            string label = Receive(deliveries, 102, "Shoe Store", "EDT-1");
            RadGridView grid = Ui.Field<RadGridView>(deliveries, "lvwPackages");
            grid.Rows.Single(r => r.Cells["control"].Value.ToString() == label).IsCurrent = true;

            Ui.Click(deliveries, "btnEditPackage");
            frmEditPackage form = Child<frmEditPackage>(deliveries);
            // The edit form opens loaded with the current row's package.
            Assert.Equal("EDT-1", Ui.Field<TextBox>(form, "txtTracking").Text);
            Ui.Field<TextBox>(form, "txtTracking").Text = "EDT-2";
            Ui.Field<CheckBox>(form, "chkPerishable").Checked = true;
            // Ui.Pick on index 2; the store must then hold storageLocationID 2, together with a
            // log ending in "Transferred to Package Locker".
            Ui.Pick(Ui.Field<ComboBox>(form, "lstStorageLocations"), 2);
            Ui.Click(form, "btnSave");
            Assert.True(form.IsDisposed);
            Ui.Synch();

            XmlNode saved = Offline("xmlPackagesInboundPending.xml").SelectSingleNode("//package[@newPackageID='" + label + "']");
            Assert.Equal("EDT-2", saved.SelectSingleNode("tracking").InnerText);
            XmlElement stored = Stored(label);
            Assert.Equal(new[] { "EDT-2", "1", "2" }, new[] { stored.SelectSingleNode("tracking").InnerText, stored.GetAttribute("perishable"), stored.GetAttribute("storageLocationID") });
            // The edit adds a row to packageLogs, found there by packageID.
            Assert.Contains(desk.Server.Store.Where("packageLogs", "packageID", stored.GetAttribute("packageID")), l => l.GetAttribute("logDescription").EndsWith("Transferred to Package Locker"));
        }

        [Fact]
        public void TransferringMovesPackagesPickedByHandAndByScanningToAStorageLocation()
        {
            frmDeliveries deliveries = OpenDesk();
            // Two packages for two units, so the transfer picks from more than one unit.
            string one = Receive(deliveries, 201, "Garden Co", "TRF-1"), two = Receive(deliveries, 301, "Garden Co", "TRF-2");
            Ui.Click(deliveries, "btnTransferPackage");
            frmDeliveriesTransferPackages form = Child<frmDeliveriesTransferPackages>(deliveries);
            RadGridView pending = Ui.Field<RadGridView>(form, "lvwPending");
            pending.Rows.Single(r => r.Cells["control"].Value.ToString() == one).IsCurrent = true;
            // The first package is picked by hand: its row is made current, then Add moves it.
            Ui.Click(form, "btnAdd");
            // the scanner types a label and Enter; an unknown label is refused
            Ui.When<frmDeliveriesScan>(scan =>
            {
                TextBox text = Ui.Field<TextBox>(scan, "txtScan");
                foreach (string decal in new[] { two, "XX-1" })
                {
                    text.Text = decal;
                    // OnKeyPress is protected, so it is called by reflection; the '\r' acts like
                    // the scanner's Enter after it types the label.
                    typeof(TextBox).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(text, new object[] { new KeyPressEventArgs('\r') });
                }
                // The unknown label "XX-1" leaves the warning showing. The scanned package still
                // moved, as the next assert shows.
                Assert.True(Ui.Field<Label>(scan, "lblWarning").Visible);
                Ui.Click(scan, "btnDone");
            }, () => Ui.Click(form, "btnScan"));
            // The delivered list keeps the order in which packages were added, the hand-picked one
            // first.
            Assert.Equal(new[] { one, two }, Labels(Ui.Field<RadGridView>(form, "lvwDelivered")));

            // no storage location chosen yet
            Assert.Contains(ALVEVIO_Global.getLiteral(60102), string.Join(" ", Ui.Answering(() => Ui.Click(form, "btnDeliver"))));
            // Index 2 of the list; the store must then show storageLocationID 3 for both packages.
            Ui.Field<ComboBox>(form, "lstStorageLocations").SelectedIndex = 2;
            Ui.Click(form, "btnDeliver");
            Assert.True(form.IsDisposed);
            Ui.Synch();

            foreach (string label in new[] { one, two })
            {
                Assert.Equal("3", Stored(label).GetAttribute("storageLocationID"));
                // Every moved package gets its own log entry ending in "Transferred to Front
                // Desk".
                Assert.Contains(desk.Server.Store.Where("packageLogs", "packageID", Stored(label).GetAttribute("packageID")), l => l.GetAttribute("logDescription").EndsWith("Transferred to Front Desk"));
            }
        }

        /// <summary>The signature device as the Peripherals settings give it.</summary>
        static void SignWith(int device)
        {
            // Sets the same statics the Peripherals settings set; Dispose clears the device type
            // and the flag.
            ALVEVIO_Global.packageSignatureDeviceType = device;
            ALVEVIO_Global.packageSignatureDevice = "Front desk device";
            ALVEVIO_Global.blnHasPackageSignatureDevice = true;
            // the pad's library keeps its own idea of the program's folder, which the desk has moved
            typeof(frmEPad).Assembly.GetType("OBRADEX_SignaturePads.alvevioGlobal").GetField("_mainAppDir").SetValue(null, ALVEVIO_Global._mainAppDir);
        }

        /// <summary>
        /// Signs on the pad by raising the surface's protected mouse events, so no real pointer is
        /// needed.
        /// </summary>
        static void Sign(frmEPad pad)
        {
            Control surface = Ui.Field<Control>(pad, "AxeSignControl1");
            // Finds a protected Control method by name, to be invoked on the surface.
            MethodInfo raise(string name) => typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
            // A double click first, before any stroke is drawn.
            raise("OnDoubleClick").Invoke(surface, new object[] { EventArgs.Empty });
            // One stroke: down at (20,60), through (60,20), (100,60) and (140,20), then up; this
            // draws a zigzag.
            raise("OnMouseDown").Invoke(surface, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 60, 0) });
            foreach (Point p in new[] { new Point(60, 20), new Point(100, 60), new Point(140, 20) })
                raise("OnMouseMove").Invoke(surface, new object[] { new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y, 0) });
            raise("OnMouseUp").Invoke(surface, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 140, 20, 0) });
            Ui.Click(pad, "btnSave");
        }

        /// <summary>
        /// Runs once for the pad and once for the camera.
        /// </summary>
        [Theory]
        [InlineData(ALVEVIO_Global.SIGNATURE_DEVICE_PAD)]
        [InlineData(ALVEVIO_Global.SIGNATURE_DEVICE_CAMERA)]
        public void DeliveringPackagesTakesTheReceiversSignatureAndSendsItWithThem(int device)
        {
            frmDeliveries deliveries = OpenDesk();
            // The tracking numbers include the device value, so the two runs never share a
            // tracking number.
            string one = Receive(deliveries, 102, "Wine Club", "DLV-" + device + "A"), two = Receive(deliveries, 102, "Wine Club", "DLV-" + device + "B");
            SignWith(device);
            RadGridView grid = Ui.Field<RadGridView>(deliveries, "lvwPackages");
            grid.Rows.Single(r => r.Cells["control"].Value.ToString() == one).IsCurrent = true;

            Ui.Click(deliveries, "btnDeliverPackage");
            frmDeliverPackage form = Child<frmDeliverPackage>(deliveries);
            // The package current in the desk's list opens already in the delivered list.
            Assert.Equal(new[] { one }, Labels(Ui.Field<RadGridView>(form, "lvwDelivered")));
            Ui.Field<RadGridView>(form, "lvwPending").Rows.Single(r => r.Cells["control"].Value.ToString() == two).IsCurrent = true;
            Ui.Click(form, "btnAdd");
            // Both handlers are in place, but only the dialog for the chosen device opens: the pad
            // handler signs, and the camera handler types the receiver's name.
            Ui.When<frmEPad>(Sign, () => Ui.When<frmSignByCamera>(camera =>
            {
                // Gives the camera form half a second of message pumping before it is filled.
                Ui.Pump(500);
                Ui.Field<TextBox>(camera, "txtReceivedBy").Text = "Rita Gomez";
                Ui.Click(camera, "btnSave");
            }, () => Ui.Click(form, "btnDeliver")));
            Assert.True(form.IsDisposed);
            Ui.Synch();

            // A single signature file, named after the first package's ID, is shared by every
            // package delivered together.
            string signature = "MULTI_" + Stored(one).GetAttribute("packageID") + ".jpg";
            foreach (string label in new[] { one, two })
            {
                // Both packages become status "1" with that file. The signer name is upper-case:
                // the package's recipient when device is 1, otherwise the name typed on the camera
                // form.
                Assert.Equal(new[] { "1", signature, device == 1 ? "MARK CHEN" : "RITA GOMEZ" }, new[] { Stored(label).GetAttribute("status"), Stored(label).GetAttribute("signature"), Stored(label).SelectSingleNode("signatureName").InnerText });
                Assert.DoesNotContain(label, Labels(grid));
            }
            // The signature image is kept under the store's folder, in
            // files/graphics/packagesSignature.
            Assert.True(File.Exists(Path.Combine(desk.Server.Store.Folder, "files", "graphics", "packagesSignature", signature)));
        }

        [Fact]
        public void APackageWithoutARecipientIsDeliveredWithTheSignature()
        {
            // Empty "to", so the pad's receiver box is typed before signing.
            OnFile("T1-00000401", 102, 23, "", DateTime.Now.AddDays(-1));
            frmDeliveries deliveries = OpenDesk();
            SignWith(ALVEVIO_Global.SIGNATURE_DEVICE_PAD);
            Ui.Field<RadGridView>(deliveries, "lvwPackages").Rows.Single(r => r.Cells["control"].Value.ToString() == "T1-00000401").IsCurrent = true;

            Ui.Click(deliveries, "btnDeliverPackage");
            frmDeliverPackage form = Child<frmDeliverPackage>(deliveries);
            Ui.When<frmEPad>(pad =>
            {
                Ui.Field<TextBox>(pad, "txtReceivedBy").Text = "Rita Gomez";
                Sign(pad);
            }, () => Ui.Click(form, "btnDeliver"));
            Ui.Synch();

            Assert.Equal("1", Stored("T1-00000401").GetAttribute("status"));
        }

        [Fact]
        public void SynchingNotifiesTheResidentsOfANewPackageAndMarksItNotified()
        {
            frmDeliveries deliveries = OpenDesk();
            string label = Receive(deliveries, 101, "Florist", "SYN-1");

            XmlElement stored = Stored(label);
            // The sync marks the package notified and records who was sent the notice.
            Assert.Equal("1", stored.GetAttribute("notified"));
            Assert.Contains("ana.perez@example.test", stored.SelectSingleNode("notifiedTo").InnerText);
            XmlElement mail = desk.Server.Store.Rows("outbox").Last(m => m.GetAttribute("to") == "ana.perez@example.test");
            Assert.Contains("Tracking: SYN-1", mail.SelectSingleNode("plainText").InnerText);
            // The grid cell holds the number 1, not the text "1", which is why it is compared with
            // an int.
            Assert.Equal(1, Ui.Field<RadGridView>(deliveries, "lvwPackages").Rows.Single(r => r.Cells["control"].Value.ToString() == label).Cells["notified"].Value);

            // A push names each device by the community, then the user and the device in six digits each.
            string devices = ALVEVIO_Global._offlineDir + "mobileDevices.xml";
            // The device file is written just for this check and deleted in finally, so no other
            // test sees it.
            File.WriteAllText(devices, "<MOBILEDEVICES><device userID=\"101\" deviceID=\"7\" deviceAPI=\"android\" deviceEnabled=\"1\"/></MOBILEDEVICES>");
            string ids = "", systems = "";
            try { ALVEVIO_Global.getUserDeviceIDs("101", ref ids, ref systems); }
            finally { File.Delete(devices); }
            // The community ID, then user 101 and device 7 padded to six digits each: "000101"
            // followed by "000007".
            Assert.Equal(ALVEVIO_Global._communityID + "000101000007", ids);
            Assert.Equal("android", systems);
        }

        [Fact]
        public void RemindersGoToResidentsWithPackagesWaitingLongerThanTheTermAndMarkThemNotified()
        {
            // Two packages four days old and one two days old, to fall on either side of the term.
            OnFile("T1-00000201", 101, 21, "Ana Perez", DateTime.Now.AddDays(-4));
            OnFile("T1-00000202", 201, 24, "Olga Ivanova", DateTime.Now.AddDays(-4));
            OnFile("T1-00000203", 101, 22, "Luis Perez", DateTime.Now.AddDays(-2));
            frmDeliveries deliveries = OpenDesk();
            Ui.Click(deliveries, "btnReminders");
            frmDeliveriesReminder form = Child<frmDeliveriesReminder>(deliveries);
            RadGridView grid = Ui.Field<RadGridView>(form, "lvwPackages");
            ComboBox term = Ui.Field<ComboBox>(form, "lstTerm");

            Assert.Subset(Labels(grid).ToHashSet(), new[] { "T1-00000201", "T1-00000202", "T1-00000203" }.ToHashSet());
            // Picks term index 3; the mail subject checked below says "more than 3", which keeps
            // the four-day packages and drops the two-day one.
            Ui.Pick(term, 3);
            string[] listed = Labels(grid);
            Assert.Contains("T1-00000201", listed);
            Assert.DoesNotContain("T1-00000203", listed);
            // The total label ends with the number of rows listed.
            Assert.EndsWith(": " + listed.Length, Ui.Field<Label>(form, "lblTotalPackages").Text);
            // Olga (201) has no way to be notified: she is listed but not sent to
            Assert.Equal("", grid.Rows.Single(r => r.Cells["control"].Value.ToString() == "T1-00000202").Cells["notifyToAddresses"].Value);

            // Sending answers a message and then closes the form.
            Assert.NotEmpty(Ui.Answering(() => Ui.Click(form, "btnSend")));
            Assert.True(form.IsDisposed);
            Assert.Equal("1", Stored("T1-00000201").GetAttribute("notified"));
            // A package with no address to send to stays unnotified.
            Assert.Equal("0", Stored("T1-00000202").GetAttribute("notified"));
            Assert.Contains(desk.Server.Store.Rows("outbox"), m => m.GetAttribute("to") == "ana.perez@example.test" && m.GetAttribute("subject").Contains("more than 3"));
        }

        // ------------------------------------------------------------------ the rules the jobs rest on

        /// <summary>A package waiting in the offline inbound list for the syncher, as saveOfflinePackage writes it.</summary>
        static void Pending(long packageID, string label, string tracking, bool delivered = false)
        {
            // Loads the current offline list and appends one package to it with
            // saveOfflinePackage, giving the pending flag, the label and the tracking number; the
            // other positional values are fixed.
            XmlDocument pending = new XmlDocument();
            ALVEVIO_Global.getXMLFromOffline("xmlPackagesInboundPending.xml", ref pending);
            string retError = "";
            ALVEVIO_Global.saveOfflinePackage(ref pending, "xmlPackagesInboundPending.xml", packageID, label, delivered ? "1" : "0", "", "102", "102", "1", "1st Floor", "1", "Tower A", "0", "",
                                              "Shop", "23", "Mark Chen", "1", "UPS", tracking, "S", false, "Front Desk", true, "1", "Mail Room", "", "0", "0", "", "", false, delivered, false, ref retError);
        }

        [Fact]
        public void TheSyncherResendsATrackingNumberOnFileWithItsLabelAndDropsPackagesTheBackOfficeNoLongerTakes()
        {
            OnFile("T1-00000301", 102, 23, "Mark Chen", DateTime.Now.AddDays(-1), "0", "ANS-ON-FILE");
            string delivered = OnFile("T1-00000302", 102, 23, "Mark Chen", DateTime.Now.AddDays(-1), "1").GetAttribute("packageID");
            OpenDesk();
            // ID 0, with a tracking number already on file: the test expects it to be sent with
            // the label appended to that number.
            Pending(0, "T1-00000303", "ANS-ON-FILE");
            // An ID the store does not have; the test expects it dropped from both the store and
            // the offline list.
            Pending(99999, "T1-00000304", "ANS-GONE");
            // Already delivered in the store, so it is dropped from the offline list too.
            Pending(long.Parse(delivered), "T1-00000302", "", true);
            // Starts the sync by hand; Ui.Synch waits for it to finish.
            deliveries.updateListOfPackages(false, "");
            Ui.Synch();

            Assert.Equal("ANS-ON-FILE-T1-00000303", Stored("T1-00000303").SelectSingleNode("tracking").InnerText);
            Assert.Null(Stored("T1-00000304"));
            XmlDocument pending = Offline("xmlPackagesInboundPending.xml");
            Assert.Equal("ANS-ON-FILE-T1-00000303", pending.SelectSingleNode("//package[@newPackageID='T1-00000303']/tracking").InnerText);
            Assert.Null(pending.SelectSingleNode("//package[@newPackageID='T1-00000304' or @newPackageID='T1-00000302']"));
        }

        [Fact]
        public void APackageIsTriedThreeTimesWhileTheBackOfficeDoesNotAnswerAndSentOnTheNextRun()
        {
            OpenDesk();
            // Points the desk at an address the test expects no answer from; finally restores the
            // empty value so later tests use the usual server.
            ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", "http://127.0.0.1:9/");
            string label;
            try
            {
                label = Receive(deliveries, 201, "Bakery", "RTR-1");
            }
            finally
            {
                ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", "");
            }
            XmlNode waiting = Offline("xmlPackagesInboundPending.xml").SelectSingleNode("//package[@newPackageID='" + label + "']");
            // Three tries, all recorded in the error count, while the package stays not uploaded
            // and absent from the store.
            Assert.Equal(new[] { "0", "3" }, new[] { waiting.Attributes["uploaded"].Value, waiting.Attributes["error"].Value });
            Assert.Null(Stored(label));

            // With the URL restored, the next run sends the package and marks it uploaded.
            deliveries.updateListOfPackages(false, "");
            Ui.Synch();
            Assert.Equal("RTR-1", Stored(label).SelectSingleNode("tracking").InnerText);
            Assert.Equal("1", Offline("xmlPackagesInboundPending.xml").SelectSingleNode("//package[@newPackageID='" + label + "']").Attributes["uploaded"].Value);
        }

        [Fact]
        public void AReplyThatIsNeitherSuccessNorFailureCountsAsATryThatIsKept()
        {
            OpenDesk();
            Pending(0, "T1-00000305", "ODD-1");
            deliveries.updateListOfPackages(false, "");
            // a back office that answers with its XML error page
            ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", desk.Server.Url + "gone/");
            try
            {
                Ui.Synch();
            }
            finally
            {
                ALVEVIO_Global.setAppRegistry("Server", "Current MultiCommunity URL", "");
            }
            XmlNode waiting = Offline("xmlPackagesInboundPending.xml").SelectSingleNode("//package[@newPackageID='T1-00000305']");
            // Such a reply still counts: three tries are recorded and the package stays waiting.
            Assert.Equal(new[] { "0", "3" }, new[] { waiting.Attributes["uploaded"].Value, waiting.Attributes["error"].Value });
        }
    }
}
