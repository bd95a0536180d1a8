using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belsatix.Classes;
using Belsatix.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>Settings, About and updates, project synch, ID scan.</summary>
    [Collection("desk")]
    public class SettingsTests : IDisposable
    {
        readonly Desk desk;
        public SettingsTests(Desk desk) { this.desk = desk; }

        public void Dispose()
        {
            desk.CloseAll();
            ClientVersion("0.0.0.0");
            ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Peripherals");
            // Written by the project synch test; deleted so it does not carry into later tests.
            ALVEVIO_Global.deleteAppRegistryKey("Belsatix\\Communities", "2002");
        }

        /// <summary>The version the back office publishes in backoffice/updates/version4.xml.</summary>
        void ClientVersion(string version)
        {
            // Only the first community row's attribute changes, and only while the store is
            // locked.
            lock (desk.Server.Store)
                desk.Server.Store.Rows("community")[0].SetAttribute("clientVersion", version);
        }

        static string Peripheral(string entry) => ALVEVIO_Global.getAppRegistry("Peripherals", entry);

        static Control Button(Form form, string name) => Ui.Field<Control>(form, name);

        [Fact]
        public void SettingsKeepThePeripheralsInTheRegistryAndTheProgramUsesThem()
        {
            frmMain main = desk.LogIn("admin", "admin123");
            Assert.True(Button(main, "btnSettings").Visible);
            Ui.When<frmSettings>(s =>
            {
                // The combo holds one entry more than there are installed printers.
                Assert.Equal(PrinterCount() + 1, Ui.Field<ComboBox>(s, "lstPackageLabelPrinter").Items.Count);
                Ui.Field<TextBox>(s, "txtVisitorCam").Text = "Front door camera";
                // The pad's index in the combo; the registry reads it back as "1" below.
                Ui.Field<ComboBox>(s, "lstSignatureDeviceType").SelectedIndex = ALVEVIO_Global.SIGNATURE_DEVICE_PAD;
                Ui.Field<TextBox>(s, "txtSignatureDevice").Text = "ePad";
                Ui.Field<CheckBox>(s, "chkIDScanner").Checked = true;
                Ui.Click(Button(s, "btnSave"));
            }, () => Ui.Click(Button(main, "btnSettings")));

            // Each expected value pairs with the entry at the same place; the vehicle cam and the
            // label printer were left unset and read "0".
            Assert.Equal(new[] { "Front door camera", "0", "1", "ePad", "1", "0" },
                new[] { "Visitor Cam", "Vehicle License Cam", "Package Signature Device Type", "Package Signature Device", "ID Scanner", "Package Label Printer" }.Select(Peripheral));
            Assert.True(main.Enabled);
            // a package signed for now asks the pad
            bool padShown = false;
            string signer = "";
            // With a pad configured, asking for a signature opens the pad form, which is
            // cancelled; signer is passed by ref.
            Ui.When<OBRADEX_SignaturePads.frmEPad>(pad => { padShown = true; Ui.Click(Button(pad, "_btnCancel")); },
                () => ALVEVIO_Global.getSignatureFromUser(main, "packages", "7", "Front Desk", "Ana Perez", "packagesSignature", "", ref signer, ""));
            Assert.True(padShown);
            // visitorCam already holds the saved setting without a new login.
            Assert.Equal("Front door camera", ALVEVIO_Global.visitorCam);
        }

        static int PrinterCount() => System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;

        [Fact]
        public void PeripheralsAreReadBackAtStart()
        {
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Label Printer", "Label printer 2");
            ALVEVIO_Global.setAppRegistry("Peripherals", "Vehicle License Cam", "Gate camera");
            // a signature pad chosen without naming the device counts as none
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Signature Device Type", "1");
            ALVEVIO_Global.setAppRegistry("Peripherals", "Package Signature Device", "");
            frmMain main = desk.LogIn("admin", "admin123");

            // The login reads these entries into the flags and the printer name.
            Assert.True(ALVEVIO_Global.blnHasPackageLabelPrinter);
            Assert.Equal("Label printer 2", ALVEVIO_Global.packageLabelPrinter);
            Assert.True(ALVEVIO_Global.blnHasVehicleLicenseCam);
            Assert.False(ALVEVIO_Global.blnHasVisitorCam);
            Assert.False(ALVEVIO_Global.blnHasPackageSignatureDevice);
            // a stored printer that is not installed stays chosen in the settings
            string shown = null;
            // The selection is read before Cancel, so nothing is saved.
            Ui.When<frmSettings>(s => { shown = (string)Ui.Field<ComboBox>(s, "lstPackageLabelPrinter").SelectedItem; Ui.Click(Button(s, "btnCancel")); },
                () => Ui.Click(Button(main, "btnSettings")));
            Assert.Equal("Label printer 2", shown);
        }

        [Fact]
        public void AboutShowsBothVersionsAndDownloadsTheServersNewerOne()
        {
            ClientVersion("1.0.1.0");
            Ui.Answering(() => desk.LogIn("admin", "admin123"), "btnNo");
            string installer = desk.AppDir + "store/files/backoffice/Belsatix.msi";
            // The download lands in the Downloads folder under the user profile.
            string downloaded = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads", "Belsatix.msi");

            // the server has no installer: nothing is downloaded and the program goes on
            File.Move(installer, installer + ".away");
            // With the installer moved away, Update downloads nothing, shows no message and leaves
            // blnUpdate false; the file is moved back before the second try.
            frmAboutUs about = Update(out string[] versions, out List<string> messages);
            File.Move(installer + ".away", installer);
            Assert.Equal(new[] { "1.0.0.0", "1.0.1.0" }, versions);
            Assert.False(about.blnUpdate);
            Assert.Empty(messages);

            about = Update(out versions, out messages);
            Assert.True(about.blnUpdate);
            Assert.Contains(ALVEVIO_Global.getLiteral(2696), Assert.Single(messages));
            // The downloaded file must match the server's installer text for text.
            Assert.Equal(File.ReadAllText(installer), File.ReadAllText(downloaded));
        }

        /// <summary>Opens About as the version label does and presses Update (then Close, if it is still open).</summary>
        static frmAboutUs Update(out string[] versions, out List<string> messages)
        {
            // Created here so it can be returned after ShowDialog, for the caller to read
            // blnUpdate.
            frmAboutUs about = new frmAboutUs();
            string[] shown = null;
            messages = Ui.Answering(() => Ui.When<frmAboutUs>(a =>
            {
                // Both labels are read before Update is clicked.
                shown = new[] { Ui.Field<Label>(a, "lblVersion").Text, Ui.Field<Label>(a, "lblServerVersion").Text };
                Ui.Click(Button(a, "btnUpdate"));
                // The Update click may already have closed the form; Close is clicked only when it
                // is still visible.
                if (a.Visible)
                    Ui.Click(Button(a, "btnClose"));
            }, () => about.ShowDialog()));
            versions = shown;
            return about;
        }

        [Fact]
        public void ANewerVersionAtLoginIsAnnouncedAndTheProgramCloses()
        {
            // It ends the process, so the program runs as its own process, pointed at the stand-in.
            ClientVersion("2.0.0.0");
            // A home directory of its own for the separate process, with a registry tree of its
            // own under it.
            string home = desk.AppDir + "update";
            string key = home + "/.mono/registry/CurrentUser/software/jaldador/belsatix/communities/_default";
            Directory.CreateDirectory(key);
            // serverURL points the separate program at the test server.
            File.WriteAllText(key + "/values.xml", "<values><value name=\"serverURL\" type=\"string\">" + desk.Server.Url + "</value></values>");
            // OK on the message that announces it
            Assert.Equal(1, Ui.RunProgram(home, "^OK$", "5 5"));
            // The separate run stores the server version it saw in its own registry.
            Assert.Contains(">2.0.0.0<", File.ReadAllText(home + "/.mono/registry/CurrentUser/software/jaldador/belsatix/version/values.xml"));
        }

        [Fact]
        public void OnlyANewerServerVersionStopsTheLogin()
        {
            frmLogin login = new frmLogin();
            // The private method is reached by reflection, so the version check is tested without
            // a full login.
            MethodInfo newVersionAvailable = typeof(frmLogin).GetMethod("newVersionAvailable", BindingFlags.Instance | BindingFlags.NonPublic);
            string forced = ALVEVIO_Global.getLiteral(4607), optional = ALVEVIO_Global.getLiteral(4617);
            // the program is 1.0.0.0; a newer Major or Minor must be installed, a newer build may be declined
            foreach (var c in new[] { ("2.0.0.0", true, forced), ("1.1.0.0", true, forced), ("1.0.1.0", false, optional),
                                      ("1.0.0.0", false, null), ("0.5.0.0", false, null) })
            {
                ClientVersion(c.Item1);
                bool stops = false;
                // "btnNo" declines the optional update.
                List<string> messages = Ui.Answering(() => stops = (bool)newVersionAvailable.Invoke(login, null), "btnNo");
                Assert.Equal(c.Item2, stops);
                if (c.Item3 == null)
                    Assert.Empty(messages);
                else
                    Assert.Contains(c.Item3, Assert.Single(messages));
                // Whatever the outcome, the server version is stored in the registry.
                Assert.Equal(c.Item1, ALVEVIO_Global.getAppRegistry("Version", "Server"));
            }
        }

        [Fact]
        public void SynchProjectsListsTheCorporateUsersProjectsForLogin()
        {
            // A server URL and "First Time" make the login show the synch button.
            ALVEVIO_Global.setAppRegistry("Registration", "serverURL", desk.Server.Url);
            ALVEVIO_Global.setAppRegistry("Login", "First Time", "1");
            frmLogin login = new frmLogin();
            login.Show();
            Ui.Pump();
            Control synch = Button(login, "btnSynchProjects");
            Assert.True(synch.Visible);

            bool synchAfterWrongPassword = true;
            string[] available = null;
            List<string> messages = Ui.Answering(() => Ui.When<frmSynchProjects>(d =>
            {
                // Login is first clicked with the fields still empty, before any credentials are
                // typed.
                Ui.Click(Button(d, "btnLogin"));
                LogIn(d, "corporate", "wrong");
                // Recorded right after the wrong password, when Synch must be disabled.
                synchAfterWrongPassword = Button(d, "btnSynch").Enabled;
                LogIn(d, "corporate", "corp123");
                // Project names are captured after the right password, before Synch is clicked.
                available = Ui.Field<ListView>(d, "lvwAvailableProjects").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                Ui.Click(Button(d, "btnSynch"));
            }, () => Ui.Click(synch)));

            // Exactly two messages over the whole dialog, checked in order.
            Assert.Equal(2, messages.Count);
            Assert.Contains(ALVEVIO_Global.getLiteral(3474), messages[0]);
            Assert.Contains(ALVEVIO_Global.getLiteral(104), messages[1]);
            Assert.False(synchAfterWrongPassword);
            // the project still on the older program is left out
            Assert.Equal(new[] { "South Florida - Harbor Point", "West Florida - Bay Towers" }, available);
            // Synching wrote the second project's server URL under Communities\2002, which Dispose
            // deletes.
            Assert.Equal(desk.Server.Url, ALVEVIO_Global.getAppRegistry("Communities\\2002", "serverURL"));
            ComboBox projects = Ui.Field<ComboBox>(login, "lstProjects");
            Assert.True(projects.Visible && login.Enabled);
            // The ids are sorted before comparing, so the combo's order does not matter.
            Assert.Equal(new long[] { 1001, 2002 }, projects.Items.Cast<ALVEVIO_Global.item>().Select(i => i.Id).OrderBy(i => i));
        }

        static void LogIn(frmSynchProjects dialog, string user, string password)
        {
            Ui.Field<TextBox>(dialog, "txtUser").Text = user;
            Ui.Field<TextBox>(dialog, "txtPassword").Text = password;
            Ui.Click(Button(dialog, "btnLogin"));
        }

        [Fact]
        public void ScanningAnIdEndsInTheScannerMessage()
        {
            // The scanner is enabled in the registry before login, so the visitors form shows the
            // scan button.
            ALVEVIO_Global.setAppRegistry("Peripherals", "ID Scanner", "1");
            frmMain main = desk.LogIn();
            frmVisitors visitors = Ui.Shown<frmVisitors>(main);
            Ui.Search(main, "perez");
            // A resident must be current before the scan button is checked as enabled.
            Ui.Field<RadGridView>(visitors, "lvwResidents").Rows[0].IsCurrent = true;
            Control scan = Button(visitors, "btnScan");
            Assert.True(scan.Visible && scan.Enabled);

            string message = null;
            Ui.When<frmMessageBox>(box =>
            {
                message = Ui.Field<Label>(box, "lblMessage").Text;
                frmVisitorScan scanForm = Application.OpenForms.OfType<frmVisitorScan>().Single();
                // BeginInvoke queues the scan form's Cancel instead of clicking it at once, so it
                // runs once the message loop takes it up, after OK is clicked on the box.
                scanForm.BeginInvoke((Action)(() => Ui.Click(Button(scanForm, "btnCancel"))));
                Ui.Click(Button(box, "btnOK"));
            }, () => Ui.Click(scan));

            Assert.Equal("Scanner not valid. Please check the connection to the scanner.", message);
        }
    }
}
