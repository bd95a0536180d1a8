using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BackOffice;
using Belsatix;
using Belsatix.Classes;
using Belsatix.Forms;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>
    /// The program's surroundings for a test: the back-office stand-in on a free loopback port with a
    /// fresh store, the program's folder in a temporary place, and the registry (test.sh gives each run
    /// its own HOME) pointed at the stand-in, as the first run leaves it.
    /// </summary>
    public class Desk : IDisposable
    {
        public readonly BackOfficeServer Server = new BackOfficeServer();
        public readonly string AppDir = Path.Combine(Path.GetTempPath(), "belsatix-" + Guid.NewGuid().ToString("N")) + "/";

        public Desk()
        {
            Server.SeedFolder = Path.Combine(Path.GetDirectoryName(typeof(Desk).Assembly.Location), "BackOfficeSeed");
            Server.Start(0, AppDir + "store");
            ALVEVIO_Global._mainAppDir = AppDir;
            ALVEVIO_Global.setAppRegistry("Communities\\_default", "serverURL", Server.Url);
        }

        public void Dispose()
        {
            CloseAll();
            Server.Stop();
        }

        /// <summary>Closes what a test left open, as if the program ended.</summary>
        public void CloseAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Dispose();
            Ui.Pump(100);
        }

        /// <summary>Starts the program as Program.Main does and logs in through frmLogin; returns the main window.</summary>
        public frmMain LogIn(string user = "frontdesk", string password = "desk123", bool remember = false)
        {
            frmLogin login = new frmLogin();
            login.Show();
            Ui.Pump();
            Ui.Field<TextBox>(login, "txtUsername").Text = user;
            Ui.Field<TextBox>(login, "txtPassword").Text = password;
            Ui.Field<CheckBox>(login, "chkRememberCredential").Checked = remember;
            Ui.Click(login, "btnLogin");
            Ui.Pump();
            return Application.OpenForms.OfType<frmMain>().FirstOrDefault();
        }
    }

    [CollectionDefinition("desk")]
    public class DeskCollection : ICollectionFixture<Desk> { }

    /// <summary>Drives forms as a user does: clicks raise the controls' own events; modal messages are answered.</summary>
    public static class Ui
    {
        public static void Pump(int milliseconds = 300)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (DateTime.Now < until);
        }

        /// <summary>Pumps until the condition holds; fails the test when it does not within the time given.</summary>
        public static void Until(Func<bool> condition, string what, int seconds = 15)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "waited in vain for " + what);
                Pump(50);
            }
        }

        /// <summary>Types into the main window's search box and waits until its typing timer has run the search.</summary>
        public static void Search(frmMain main, string text)
        {
            Field<TextBox>(main, "txtSearch").Text = text;
            Until(() => Field<Timer>(main, "_typingTimer")?.Enabled != true, "the search");
        }

        /// <summary>A field or property of a form, its base forms' too.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;
                FieldInfo f = t.GetField(name, flags);
                if (f != null) return (T)f.GetValue(owner);
                PropertyInfo p = t.GetProperty(name, flags);
                if (p != null) return (T)p.GetValue(owner);
            }
            throw new MissingMemberException(name);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks a form's control, named as its field.</summary>
        public static void Click(object form, string name) => Click(Field<Control>(form, name));

        /// <summary>Chooses the entry of one of the program's ID/name lists that has the ID.</summary>
        public static void Pick(ComboBox list, long id) => list.SelectedItem = list.Items.Cast<ALVEVIO_Global.item>().Single(i => i.Id == id);

        /// <summary>The screen of type T that the main window holds.</summary>
        public static T Shown<T>(frmMain main) where T : Form => Field<Control>(main, "pnlContent").Controls.OfType<T>().Single();

        /// <summary>Opens a side-menu module by its caption; returns its screen.</summary>
        public static T Module<T>(frmMain main, string caption) where T : Form
        {
            Click(Field<Control>(main, "mainMenu").Controls.Cast<OBRADEX_Controls.MainMenuItem>().Single(i => i.MenuItemCaption == caption));
            Pump(500);
            return Shown<T>(main);
        }

        /// <summary>Lets the main window's timer run the package syncher until it has nothing left to send.</summary>
        public static void Synch()
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            do Pump(200);
            while (ALVEVIO_Global.getAppRegistry("Work Station\\" + ALVEVIO_Global._communityID, "Synch Up", "0") != "0" && DateTime.Now < until);
        }

        /// <summary>Fills the package screen for a unit (or a location, negative) and saves; returns the messages shown.</summary>
        public static List<string> FillPackage(frmNewPackages form, long unitID, string from, string tracking, long courierID = 1, bool perishable = false)
        {
            if (unitID != 0)
            {
                Pick(Field<ComboBox>(form, "lstComplexes"), long.Parse(ALVEVIO_Global.GetUnitNode(unitID).ParentNode.ParentNode.Attributes["complexID"].Value));
                Pick(Field<ComboBox>(form, "lstUnits"), unitID);
                Field<ComboBox>(form, "lstResidents").SelectedIndex = 0;
            }
            Field<TextBox>(form, "txtFrom").Text = from;
            Pick(Field<ComboBox>(form, "lstCouriers"), courierID);
            Field<TextBox>(form, "txtTracking").Text = tracking;
            Field<CheckBox>(form, "chkPerishable").Checked = perishable;
            return Answering(() => Click(form, "btnSave"));
        }

        /// <summary>Runs xdotool on the test's display; returns what it prints.</summary>
        public static string Xdotool(string arguments)
        {
            var run = new System.Diagnostics.ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = System.Diagnostics.Process.Start(run))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Runs the program as its own process (for what ends it with Environment.Exit) under the HOME
        /// given; once a window of that name shows, the pointer clicks it at the point given. Returns
        /// the exit code.
        /// </summary>
        public static int RunProgram(string home, string window, string point)
        {
            var start = new System.Diagnostics.ProcessStartInfo("mono", "Belsatix.exe") { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(typeof(frmMain).Assembly.Location) };
            start.EnvironmentVariables["HOME"] = home;
            using (var program = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    string id = Xdotool("search --sync --onlyvisible --name \"" + window + "\"").Split('\n').First();
                    System.Threading.Thread.Sleep(1000);
                    Xdotool("mousemove --window " + id + " " + point + " click 1");
                    Assert.True(program.WaitForExit(20000));
                    return program.ExitCode;
                }
                finally
                {
                    if (!program.HasExited)
                        program.Kill();
                }
            }
        }

        /// <summary>
        /// Runs an action during which each form of type T that shows (a modal dialog too) is handed
        /// to the user's part, once.
        /// </summary>
        public static void When<T>(Action<T> user, Action action) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                    user(form);
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Runs an action that may open the program's message boxes; each one is answered with the
        /// button named (btnOK, btnYes, btnNo...; else its first one), and its text is handed back.
        /// </summary>
        public static List<string> Answering(Action action, string button = "btnOK")
        {
            List<string> messages = new List<string>();
            When<frmMessageBox>(box =>
            {
                messages.Add(string.Join(" ", Texts(box)));
                Click(Buttons(box).FirstOrDefault(b => b.Name == button) ?? Buttons(box).First());
            }, action);
            return messages;
        }

        /// <summary>Clicks a side or session menu item as the pointer does: on the overlay that covers it.</summary>
        public static void Click(OBRADEX_Controls.MainMenuItem item)
        {
            Click(item.Controls.OfType<OBRADEX_Controls.ControlsCode.TransparentControl>().Single());
        }

        static IEnumerable<string> Texts(Control c)
        {
            if (c is Label && c.Visible && c.Text.Trim() != "") yield return c.Text.Trim();
            foreach (Control child in c.Controls)
                foreach (string t in Texts(child)) yield return t;
        }

        static IEnumerable<Control> Buttons(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is OBRADEX_Controls.ActionButton && child.Visible) yield return child;
                foreach (Control b in Buttons(child)) yield return b;
            }
        }
    }
}
