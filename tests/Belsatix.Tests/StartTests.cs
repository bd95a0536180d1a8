/*
 * Drives the desk program's start-up through its real forms: the first-run server dialog, logging
 * in, the session menu and choosing a project. Every test uses the single Desk fixture of the
 * "desk" collection, so these tests run one after another and share its server and store. The
 * state carried between tests lives in the registry. FirstRun deletes the default community's key,
 * and Dispose closes every form and writes the fixture server's URL back, so the next test again
 * finds a configured program.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Belsatix.Classes;
using Belsatix.Forms;
using OBRADEX_Controls;
using Xunit;

namespace Belsatix.Tests
{
    [Collection("desk")]
    public class StartTests : System.IDisposable
    {
        readonly Desk desk;
        public StartTests(Desk desk) { this.desk = desk; }

        /// <summary>
        /// Runs after every test, pass or fail, so a test that deleted or redirected the server
        /// address cannot pass that on to the next one.
        /// </summary>
        public void Dispose()
        {
            desk.CloseAll();
            ALVEVIO_Global.setAppRegistry("Communities\\_default", "serverURL", desk.Server.Url);
        }

        /// <summary>
        /// With the default community's key gone the program has no saved server address, which is
        /// what makes it behave as on its first run.
        /// </summary>
        static void FirstRun()
        {
            ALVEVIO_Global.deleteAppRegistryKey("Belsatix\\Communities", "_default");
        }

        /// <summary>
        /// Fills the dialog's address box and then clicks whichever button is named, so one helper
        /// serves Save as well as any other button.
        /// </summary>
        static void Type(frmServerURL dialog, string url, string button)
        {
            Ui.Field<TextBox>(dialog, "txtServerURL").Text = url;
            Ui.Click(dialog, button);
        }

        [Fact]
        public void FirstRunAsksForTheServerAndKeepsIt()
        {
            FirstRun();
            frmLogin login = new frmLogin();
            // The address is typed with any trailing slash removed, yet the stored value asserted
            // below must equal the fixture's full URL, so the program has to store it in that one
            // form.
            Ui.When<frmServerURL>(d => Type(d, desk.Server.Url.TrimEnd('/'), "btnSave"), () => login.Show());

            Assert.True(ALVEVIO_Global._isServerOK);
            Assert.True(login.Enabled);
            Assert.Equal(desk.Server.Url, ALVEVIO_Global.getAppRegistry("Communities\\_default", "serverURL"));
            // a first run offers to fetch the projects
            Assert.True(Ui.Field<Control>(login, "btnSynchProjects").Visible);
        }

        [Fact]
        public void FirstRunWithAServerThatDoesNotAnswerWorksOffline()
        {
            FirstRun();
            // Starts as true so the assert below only passes if appSetup really returned false.
            bool online = true;
            Ui.When<frmServerURL>(d => Type(d, "http://127.0.0.1:9/", "btnSave"), () => online = ALVEVIO_Global.appSetup());

            Assert.False(online);
            Assert.False(ALVEVIO_Global._isServerOK);
            // Even though it gave no answer, the typed address is kept as the default community's
            // server.
            Assert.Equal("http://127.0.0.1:9/", ALVEVIO_Global.getAppRegistry("Communities\\_default", "serverURL"));
        }

        [Fact]
        public void CancellingTheFirstRunEndsTheProgram()
        {
            // It ends the process (Environment.Exit), so the program runs as its own process here,
            // on its first run, and the pointer clicks Cancel on the dialog's window.
            string home = desk.AppDir + "firstrun";
            // The separate program gets a home folder of its own, so the registry it writes is the
            // file under home/.mono that is read below.
            System.IO.Directory.CreateDirectory(home);
            // the middle of Cancel, as Mono places the dialog's title bar window
            Assert.Equal(1, Ui.RunProgram(home, "^Server$", "392 185"));
            // After Cancel no saved value may hold an address; the file must exist, or ReadAllText
            // throws and the test fails.
            Assert.DoesNotContain("http", System.IO.File.ReadAllText(home + "/.mono/registry/CurrentUser/software/jaldador/belsatix/communities/_default/values.xml"));
        }

        [Fact]
        public void LoginOpensTheMainWindowWithTheServersMenuAndTheFirstModule()
        {
            frmMain main = desk.LogIn();

            Assert.NotNull(main);
            // Single also fails when more than one login window is open, so logging in must reuse
            // the one login window and only hide it.
            Assert.False(Application.OpenForms.OfType<frmLogin>().Single().Visible);
            string[] menu = Ui.Field<Control>(main, "mainMenu").Controls.Cast<MainMenuItem>().Select(i => i.MenuItemCaption).ToArray();
            // The side menu's captions must appear in exactly this order.
            Assert.Equal(new[] { "Visitors", "Deliveries", "Valet", "Residents" }, menu);
            // The first module shown is recognised by the Tag of its visitors form, compared as a
            // long.
            Assert.Equal(21207L, Ui.Shown<frmVisitors>(main).Tag);
            Assert.Equal("Online", Ui.Field<Label>(main, "lblOnline").Text);
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            frmMain main = null;
            // Only the password differs from the fixture's usual login; main stays null when no
            // main window comes back.
            var messages = Ui.Answering(() => main = desk.LogIn(password: "wrong"));

            Assert.Null(main);
            // The refusal is matched against the program's own literal 104, so the test follows
            // whatever text that literal holds.
            Assert.Contains(messages, m => m.Contains(ALVEVIO_Global.getLiteral(104)));
        }

        [Fact]
        public void AUserOfNoComplexLogsIn()
        {
            // Copying every attribute of the existing frontdesk row keeps its password, so only
            // the name and the complex differ; the new row stays in the store afterwards.
            lock (desk.Server.Store)
            {
                XmlElement user = desk.Server.Store.Add("users", "user");
                foreach (XmlAttribute a in desk.Server.Store.First("users", "userName", "frontdesk").Attributes)
                    user.SetAttribute(a.Name, a.Value);
                user.SetAttribute("userName", "nightdesk");
                user.SetAttribute("complexID", "99");
            }
            frmMain main = desk.LogIn("nightdesk");

            Assert.NotNull(main);
        }

        [Fact]
        public void SearchGoesToTheOpenModule()
        {
            frmMain main = desk.LogIn();
            Ui.Search(main, "perez");

            // The residents grid is found by name anywhere under the main window, and the field is
            // then read from its owning form, whichever module form that is.
            var residents = Ui.Field<Telerik.WinControls.UI.RadGridView>(main.Controls.Find("lvwResidents", true).Single().FindForm(), "lvwResidents");
            Assert.Equal(new[] { "Perez" }, residents.Rows.Select(r => r.Cells["lastname"].Value.ToString()).Distinct().ToArray());
            // Assert.Subset takes the superset first, so this only requires both first names to be
            // among the rows; other names may be there too.
            Assert.Subset(residents.Rows.Select(r => r.Cells["name"].Value.ToString()).ToHashSet(), new[] { "Ana", "Luis" }.ToHashSet());
        }

        [Fact]
        public void RememberedCredentialsAreThereAfterLogOff()
        {
            frmLogin login = null;
            frmMain main = desk.LogIn(remember: true);
            // Captured after logging in because this is the window that must come back on log off.
            login = Application.OpenForms.OfType<frmLogin>().Single();
            Ui.Click(SessionItem(main, "logoff"));
            Ui.Pump();

            // Either closing or hiding the main window is accepted.
            Assert.True(main.IsDisposed || !main.Visible);
            Assert.True(login.Visible);
            // With remember set, both credential fields must be filled again once the login window
            // reappears.
            Assert.Equal("frontdesk", Ui.Field<TextBox>(login, "txtUsername").Text);
            Assert.Equal("desk123", Ui.Field<TextBox>(login, "txtPassword").Text);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            frmMain main = desk.LogIn();
            Ui.Click(SessionItem(main, "exit"));
            Ui.Pump();

            // Closed forms may remain listed in OpenForms, so only visible ones count.
            Assert.Empty(Application.OpenForms.OfType<frmLogin>().Where(f => f.Visible));
            Assert.Empty(Application.OpenForms.OfType<frmMain>().Where(f => f.Visible));
        }

        [Fact]
        public void ChoosingAProjectPointsTheLoginAtIts()
        {
            // A second community key is written before the login form loads, so the form offers a
            // project list that includes it.
            ALVEVIO_Global.setAppRegistry("Communities\\2002", "projectID", "2002");
            ALVEVIO_Global.setAppRegistry("Communities\\2002", "community", "Bay Towers");
            ALVEVIO_Global.setAppRegistry("Communities\\2002", "serverURL", "http://127.0.0.1:9/");
            try
            {
                frmLogin login = new frmLogin();
                login.Show();
                Ui.Pump();
                ComboBox projects = Ui.Field<ComboBox>(login, "lstProjects");
                Assert.True(projects.Visible);
                // Selecting the item is enough: the globals are read right after, with no further
                // click.
                projects.SelectedItem = projects.Items.Cast<ALVEVIO_Global.item>().Single(i => i.Id == 2002);

                Assert.Equal(2002, ALVEVIO_Global._communityID);
                Assert.Equal("http://127.0.0.1:9/", ALVEVIO_Global._serverURL);
            }
            finally
            {
                // The extra community is removed even when an assert fails, so later logins see
                // only the default one.
                ALVEVIO_Global.deleteAppRegistryKey("Belsatix\\Communities", "2002");
            }
        }

        /// <summary>
        /// Opens the logged-user menu first, because its items only exist once it is shown; Single
        /// fails unless exactly one item has the target.
        /// </summary>
        static MainMenuItem SessionItem(frmMain main, string target)
        {
            Ui.Click(main, "btnLoggedUser");
            Ui.Pump();
            return Ui.Field<Control>(main, "pnlSessionMenu").Controls.Cast<MainMenuItem>().Single(i => i.MenuItemTarget == target);
        }
    }
}
