/*
 * Drives the desk's real print jobs and checks the pages that land as PDFs: package labels at
 * receipt and reprint, visitor badges and parking passes at check-in, and edits to the label
 * template. Each test first chooses which peripheral printers point at the PDF queue. It then runs
 * its UI action inside Printed, which watches the PDF folder for a new file whose extracted text
 * holds a mark. The asserts work on trimmed text lines and on the page size from pdfinfo, with OCR
 * as the fallback for pages that are only an image. Tests that move or edit server templates or
 * web settings put them back in finally blocks. Dispose stops the forms' timers, closes the desk
 * and deletes the Peripherals registry key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belsatix.Classes;
using Belsatix.Forms;
using OBRADEX_Controls;
using Telerik.WinControls.UI;
using Telerik.WinForms.Documents.FormatProviders.Rtf;
using Telerik.WinForms.Documents.TextSearch;
using Xunit;

namespace Belsatix.Tests
{
    /// <summary>
    /// Labels, badges and passes printed for real to the scripts' PDF printer ("PDF", cups-pdf): each
    /// job's pages are found there by their text.
    /// </summary>
    [Collection("desk")]
    public class PrintingTests : IDisposable
    {
        /// <summary>
        /// Queue name written into the registry for each chosen peripheral printer; every other
        /// entry gets "0".
        /// </summary>
        const string Printer = "PDF";
        readonly Desk desk;
        /// <summary>
        /// Set by each test's login so Dispose can stop its synch timer; stays null when a test
        /// never logs in.
        /// </summary>
        frmMain main;

        public PrintingTests(Desk desk)
        {
            this.desk = desk;
            // Every test starts with only the package label printer on the PDF queue; badge and
            // pass tests call Printers again to swap it.
            Printers("Package Label Printer");
        }

        /// <summary>The printers the peripheral settings name (the others none), as the program reads them at login.</summary>
        static void Printers(params string[] entries)
        {
            // All three entries are written on every call, so a printer named by an earlier call
            // is reset to "0" unless it is named again.
            foreach (string entry in new[] { "Package Label Printer", "Visitor Badge Printer", "Parking Pass Printer" })
                ALVEVIO_Global.setAppRegistry("Peripherals", entry, entries.Contains(entry) ? Printer : "0");
        }

        public void Dispose()
        {
            // The timers are stopped before CloseAll so their ticks cannot fire while the forms
            // are being closed.
            if (main != null) Ui.Field<Timer>(main, "_synchToServer").Stop();
            foreach (frmDeliveries deliveries in Application.OpenForms.OfType<frmDeliveries>()) Ui.Field<Timer>(deliveries, "_packageSyncher").Stop();
            desk.CloseAll();
            // Deleting the whole key means the next constructor writes every printer entry from
            // scratch.
            ALVEVIO_Global.deleteAppRegistryKey("Belsatix", "Peripherals");
        }

        // ------------------------------------------------------------------ printed pages

        /// <summary>cups-pdf writes to ~/PDF of the printing user as the system knows them, not of $HOME.</summary>
        static string PdfFolder()
        {
            // The sixth colon-separated field of a passwd line is the home directory; First throws
            // if the current user has no line.
            string line = File.ReadAllLines("/etc/passwd").First(l => l.StartsWith(Environment.UserName + ":"));
            return Path.Combine(line.Split(':')[5], "PDF");
        }

        static string Run(string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, since waiting first could
                // block once the pipe's buffer fills.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // A failing tool yields an empty string, which Text treats as "no text layer" and
                // Printed as "mark not found".
                return p.ExitCode == 0 ? output : "";
            }
        }

        /// <summary>The page's text; a page that is a picture (the badges print the form as it shows) is read by OCR.</summary>
        static string Text(string pdf)
        {
            // "-layout" keeps text where it is placed on the page, and "-" sends it to standard
            // output.
            string text = Run("pdftotext", "-layout \"" + pdf + "\" -");
            if (text.Trim() != "")
                return text;
            // GetTempFileName creates an empty file; pdftoppm with -singlefile writes the page to
            // that name plus ".png", so both paths are deleted afterwards.
            string png = Path.GetTempFileName();
            Run("pdftoppm", "-r 200 -png -singlefile \"" + pdf + "\" " + png);
            // tesseract reads the first page, rendered at 200 dpi, and "-" makes it print the text
            // instead of writing a file.
            text = Run("tesseract", png + ".png -");
            File.Delete(png);
            File.Delete(png + ".png");
            return text;
        }

        /// <summary>Runs the action and returns the PDF it printed: the first new one whose text holds the mark.</summary>
        static string Printed(string mark, Action print)
        {
            // The start is set two seconds early so a PDF whose write time lands just before the
            // call still counts as new.
            DateTime start = DateTime.Now.AddSeconds(-2);
            print();
            // each file is read again only while it grows
            var read = new System.Collections.Generic.Dictionary<string, string>();
            // Polls for up to 90 seconds with Ui.Pump(500) between scans; the folder is looked up
            // on every scan, and a missing folder counts as no files.
            for (DateTime until = DateTime.Now.AddSeconds(90); DateTime.Now < until; Ui.Pump(500))
                foreach (FileInfo pdf in Directory.Exists(PdfFolder()) ? new DirectoryInfo(PdfFolder()).GetFiles("*.pdf") : new FileInfo[0])
                {
                    string key = pdf.FullName + "|" + pdf.Length;
                    // The text is stored under the key before the mark is checked, so one size is
                    // never extracted twice; the first qualifying file in directory order wins.
                    if (pdf.LastWriteTime >= start && !read.ContainsKey(key) && (read[key] = Text(pdf.FullName)).Contains(mark))
                        return pdf.FullName;
                }
            // Reached only when 90 seconds pass with no new PDF holding the mark.
            throw new Exception("Nothing printed with " + mark);
        }

        /// <summary>The page size in points, as pdfinfo gives it ("288 x 184").</summary>
        static string PageSize(string pdf) => Run("pdfinfo", "\"" + pdf + "\"").Split('\n').First(l => l.StartsWith("Page size:")).Substring(10).Trim().Split(' ').Take(3).Aggregate((a, b) => a + " " + b);

        /// <summary>
        /// Trimmed lines with blank ones dropped, so the tests' indices count only lines that carry
        /// text.
        /// </summary>
        static string[] Lines(string pdf) => Text(pdf).Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray();

        // ------------------------------------------------------------------ the desks

        frmDeliveries OpenDeliveries()
        {
            // Kept in the field so Dispose can stop this window's timer.
            main = desk.LogIn();
            return Ui.Module<frmDeliveries>(main, "Deliveries");
        }

        /// <summary>Receives a package for unit 101's first resident; the label prints as it is saved.</summary>
        static string Receive(frmDeliveries deliveries, string tracking)
        {
            Ui.Click(deliveries, "btnNewPackage");
            // Single throws unless exactly one package form is hosted inside the deliveries form.
            frmNewPackages form = deliveries.Controls.OfType<frmNewPackages>().Single();
            Ui.FillPackage(form, 101, "Acme Books", tracking);
            // The new package's ID is read back before the form closes; the label prints this ID.
            string label = Ui.Field<string>(form, "lastNewPackageID");
            Ui.Click(form, "btnClose");
            return label;
        }

        /// <summary>"Reprint Label" in the list's context menu, on the package's row; returns the messages shown.</summary>
        static System.Collections.Generic.List<string> Reprint(frmDeliveries deliveries, string label)
        {
            // Single throws unless exactly one row holds the label in its control cell; the
            // current row is the one the menu item acts on.
            Ui.Field<RadGridView>(deliveries, "lvwPackages").Rows.Single(r => r.Cells["control"].Value.ToString() == label).IsCurrent = true;
            RadContextMenu menu = Ui.Field<RadContextMenu>(deliveries, "packagesMenu");
            // The menu item is matched by its text from getLiteral, so the lookup follows the
            // program's literal table.
            return Ui.Answering(() => menu.Items.OfType<RadMenuItem>().Single(i => i.Text == ALVEVIO_Global.getLiteral(3436)).PerformClick());
        }

        frmVisitors OpenVisitors(string search)
        {
            main = desk.LogIn();
            Ui.Search(main, search);
            return Ui.Shown<frmVisitors>(main);
        }

        /// <summary>Checks a resident's visitor in at the desk's dialog, answering Yes to the printing questions; returns the messages.</summary>
        static System.Collections.Generic.List<string> CheckIn(frmVisitors visitors, string resident, string visitor, Action<frmVisitorParkingPermit> permit = null)
        {
            RadGridView residents = Ui.Field<RadGridView>(visitors, "lvwResidents"), grid = Ui.Field<RadGridView>(visitors, "lvwVisitors");
            // First throws when no resident of that name is listed.
            residents.Rows.First(r => r.Cells["name"].Value.ToString() == resident).IsCurrent = true;
            Ui.Pump();
            Func<GridViewRowInfo> row = () => grid.Rows.First(r => r.Cells["name"].Value.ToString() == visitor);
            // Setting an already current row current again changes nothing, so another row is made
            // current first; this is done only when a second row exists.
            if (row().IsCurrent && grid.Rows.Count > 1)
                grid.Rows.First(r => r != row()).IsCurrent = true;   // so the buttons follow the visitor, as after a click
            row().IsCurrent = true;
            Ui.Pump(200);
            Control button = Ui.Field<Control>(visitors, "btnLogVisitorIn");
            // A Tag of "LogOut" marks the visitor as already in; one click checks them out, and
            // the row is made current again before the check-in click.
            if ((string)button.Tag == "LogOut")
            {
                Ui.Click(button);   // in from before: out first
                row().IsCurrent = true;
                Ui.Pump(200);
            }
            // The permit action handles frmVisitorParkingPermit if it is given, and an empty
            // action is used otherwise. The check-in click is nested inside, with frmVisitorLogin
            // answered by its login button, and "btnYes" is passed to Ui.Answering for the
            // printing questions.
            return Ui.Answering(() => Ui.When<frmVisitorParkingPermit>(permit ?? (p => { }),
                () => Ui.When<frmVisitorLogin>(l => Ui.Click(l, "btnLogin"), () => Ui.Click(button))), "btnYes");
        }

        string StoredTemplate(string name)
        {
            // The server's store is locked around the lookup; the tests then read, overwrite or
            // move the returned path directly.
            lock (desk.Server.Store)
                return desk.Server.Store.FindFile("services/templates/" + name);
        }

        // ------------------------------------------------------------------ one test a job

        [Fact]
        public void PackageLabelsPrintAsPackagesArriveAndAgainFromTheList()
        {
            frmDeliveries deliveries = OpenDeliveries();
            string label = null;
            // label is assigned inside the print action, so it is set before Lines and the asserts
            // use it.
            string received = Printed("TOWER A - 101", () => label = Receive(deliveries, "LBL-1"));
            string[] lines = Lines(received);
            // First four lines: resident, unit, the package ID in parentheses, and the ID again.
            Assert.Equal(new[] { "ANA PEREZ", "TOWER A - 101", "(" + label + ")", label }, lines.Take(4));
            // Only the date is compared; the time that follows it on the line is left free.
            Assert.StartsWith("Received: " + DateTime.Now.ToString("MM/dd/yyyy"), lines[4]);
            Assert.Equal("Leave packages at the door", lines[5]);
            // the label's page, 4 by 2.56 inches
            Assert.Equal("288 x 184", PageSize(received));

            // Reprint must show no message; the row picked is a package already in the data, not
            // the one just received.
            string reprinted = Printed("MARK CHEN", () => Assert.Empty(Reprint(deliveries, "W0-00000007")));
            Assert.Equal(new[] { "MARK CHEN", "TOWER A - 102", "(W0-00000007)", "W0-00000007" }, Lines(reprinted).Take(4));
        }

        [Fact]
        public void TheLabelTemplateIsEditedAndSavedToTheBackOfficeAndTheNextLabelsFollowIt()
        {
            // The stored template is read first so the finally block can write it back whatever
            // happens.
            string original = File.ReadAllText(StoredTemplate("packageLabel.rtf"));
            try
            {
                // Admin login, whose main window has the settings button.
                main = desk.LogIn("admin", "admin123");
                Ui.When<frmSettings>(settings =>
                {
                    Ui.When<frmDeliveriesPackageLabel>(editor =>
                    {
                        RadRichTextEditor text = Ui.Field<RadRichTextEditor>(editor, "txtLabel");
                        // the reference and the bar code out; a line of text, then the bar code after the unit
                        Ui.Field<CheckBox>(editor, "chkReferenceTag").Checked = false;
                        Ui.Field<CheckBox>(editor, "chkBarCodeTag").Checked = false;
                        // Single throws unless the unit tag occurs exactly once; the selection
                        // starts at its end so the inserted text follows it.
                        TextRange unit = new DocumentTextSearch(text.Document).FindAll("<UNIT_TAG>").Single();
                        text.Document.Selection.AddSelectionStart(unit.EndPosition);
                        text.Insert(Environment.NewLine + "MAIL ROOM" + Environment.NewLine);
                        Ui.Field<CheckBox>(editor, "chkBarCodeTag").Checked = true;
                        // Turning the template on is what sets the web setting asserted below to
                        // "1" after the save.
                        Ui.Field<RadioButton>(editor, "optEnabled").Checked = true;
                        // Save must raise no message.
                        Assert.Empty(Ui.Answering(() => Ui.Click(editor, "btnSave")));
                    }, () => Ui.Click(settings, "btnPackageLabel"));
                    // Settings is left with Cancel; the label editor has already saved on its own.
                    Ui.Click(settings, "btnCancel");
                }, () => Ui.Click(main, "btnSettings"));

                // uploaded: the label's size, the bar code in its font, the reference gone
                string saved = File.ReadAllText(StoredTemplate("packageLabel.rtf"));
                // In twips, at 1440 an inch: 5760 is 4 inches, and 3686 is 2.56 inches rounded
                // down (2.56 × 1440 = 3686.4).
                Assert.Contains(@"\paperw5760\paperh3686", saved);
                // The regex captures the font-table number of the bar code font and then requires
                // that same number to be selected before <BAR_CODE_TAG>.
                Assert.Matches(@"\{\\f(\d)\\fnil\\fcharset0 IDAutomationHC39 Regular;\}[\s\S]*\\f\1\\[^ ]* <BAR_CODE_TAG>", saved);
                Assert.DoesNotContain("<REFERENCE_TAG>", saved);
                Assert.Equal("1", ALVEVIO_Global.getWebConfigAppSetting("USES_PACKAGE_LABEL_TEMPLATE", "0"));

                // the next label, on any desk, comes from it
                desk.CloseAll();
                // A fresh login after CloseAll, so the label comes from a desk that has loaded the
                // saved template.
                frmDeliveries deliveries = OpenDeliveries();
                string reprinted = Printed("OLGA IVANOVA", () => Reprint(deliveries, "W0-00000010"));
                // The inserted line now sits third, right after the unit, and the ID in
                // parentheses moves to fourth.
                Assert.Equal(new[] { "OLGA IVANOVA", "TOWER A - 201", "MAIL ROOM", "(W0-00000010)" }, Lines(reprinted).Take(4));
            }
            finally
            {
                // The original text is written back even when an assertion failed.
                File.WriteAllText(StoredTemplate("packageLabel.rtf"), original);
            }
        }

        [Fact]
        public void AVisitorBadgePrintsAtCheckInWhenABadgePrinterIsSet()
        {
            // Only the badge printer points at the PDF queue here, so no label or pass can match
            // the mark.
            Printers("Visitor Badge Printer");
            frmVisitors visitors = OpenVisitors("perez");
            // The check-in messages must name the visitor, while Printed waits for the badge that
            // holds the visitor's name in capitals.
            string badge = Printed("JOHN SMITH", () => Assert.Contains(CheckIn(visitors, "Ana", "John"), m => m.Contains("Visitor: John Smith")));
            Assert.Equal(new[] { "JOHN SMITH", "ANA PEREZ", "TOWER A", "101" }, Lines(badge).Take(4));
            Assert.Contains("Valid thru " + DateTime.Now.ToString("MM/dd/yyyy"), Lines(badge));
            // The main window must still be enabled, so no modal dialog was left open by the
            // print.
            Assert.True(main.Enabled);
        }

        [Fact]
        public void AParkingPermitOrBadgePrintsAtCheckInFromTheTemplateOfTheVisitorsComplex()
        {
            // Only the pass printer points at the PDF queue for both check-ins below.
            Printers("Parking Pass Printer");
            frmVisitors visitors = OpenVisitors("perez");
            // a long-term permit, from the community's template
            string permit = Printed("LONG TERM PARKING PERMIT", () => CheckIn(visitors, "Ana", "John", p =>
            {
                Ui.Field<RadioButton>(p, "optLongTermPass").Checked = true;
                Ui.Field<TextBox>(p, "txtVehicleLT").Text = "P-12";
                // Two days ahead at 18:00, which the permit prints with the month name and a
                // 12-hour time ending in "06:00 PM".
                Ui.Field<DateTimePicker>(p, "dtUntilDate").Value = DateTime.Today.AddDays(2).AddHours(18);
                Ui.Click(p, "btnPrint");
            }));
            string[] lines = Lines(permit);
            Assert.Contains("Visitor: John Smith (Visitor)", lines);
            Assert.Contains("Visiting: Ana Perez, Tower A - 101", lines);
            Assert.Contains("Parking space: P-12", lines);
            Assert.Contains("Valid until: " + DateTime.Today.AddDays(2).AddHours(18).ToString("MMMM dd, yyyy hh:mm tt"), lines);

            // a parking badge for Tower B, from that complex's own template
            Ui.Search(main, "green");
            // A second search brings up a resident of another complex; that complex's own template
            // prints, and its title is the mark.
            string badge = Printed("TOWER B VISITOR PARKING", () => CheckIn(visitors, "Paul", "Sparkle Cleaning"));
            Assert.Contains("Visiting: Paul Green, Tower B - B-1", Lines(badge));
            Assert.True(main.Enabled);
        }

        // ------------------------------------------------------------------ the rules the jobs rest on

        [Fact]
        public void WithoutAPassTemplateOnFileTheGenericCarBadgePrints()
        {
            Printers("Parking Pass Printer");
            // Both server pass templates are moved aside and moved back in the finally block.
            string[] templates = new[] { "ParkingBadge_Template.rtf", "ParkingBadge_Template_2.rtf" }.Select(StoredTemplate).ToArray();
            foreach (string template in templates)
                File.Move(template, template + ".away");
            try
            {
                // Local copies in the program's templates folder are deleted as well, so only the
                // generic badge is left to print.
                foreach (string local in Directory.GetFiles(ALVEVIO_Global._mainAppDir + "templates", "*ParkingBadge*"))
                    File.Delete(local);
                frmVisitors visitors = OpenVisitors("chen");
                // The generic badge is found by the visitor's name as it prints, in mixed case.
                string badge = Printed("Carl Fix", () => CheckIn(visitors, "Mark", "Carl"));
                Assert.Contains("Visitor Harbor Point - Carl Fix", Lines(badge));
                Assert.Contains("Visiting Tower A - 102", Lines(badge));
            }
            finally
            {
                foreach (string template in templates)
                    File.Move(template + ".away", template);
            }
        }

        [Fact]
        public void PassTagsTakeTheVisitorsValuesAsGivenTheBarCodeItsFontAndThePageTheCommunitysPassSize()
        {
            Printers("Parking Pass Printer");
            main = desk.LogIn();   // the desk downloads the pass templates
            // Width and height are in inches: 4 by 3 at 72 points an inch gives the "288 x 216"
            // page asserted below.
            ALVEVIO_Global.setWebConfigAppSetting("PARKING_BADGE_WIDTH", "4");
            ALVEVIO_Global.setWebConfigAppSetting("PARKING_BADGE_HEIGHT", "3");
            try
            {
                frmTemplate pass = new frmTemplate(false, "1001_ParkingBadge_Template.rtf");
                // The visitor name holds braces and a backslash, which are syntax in RTF, to check
                // that they print as written.
                pass.loadParkingBadge(7, "Guest", @"José {O'Brien} \ Jr", "Red Honda", "ABC123", "P-12", "December 15, 2026", "Tower A - 101", "Ana Perez", "Tower A", "", "101", 101, "55", "PASS*55*");
                // The dialog is shown modally and closed afterwards, with "btnYes" passed to
                // Ui.Answering.
                string pdf = Printed("O'Brien", () => Ui.Answering(() => { pass.ShowDialog(); pass.Close(); }, "btnYes"));
                Assert.Contains(@"Visitor: José {O'Brien} \ Jr (Guest)", Lines(pdf));
                Assert.Contains("Badge 7", Lines(pdf));
                // No tag is left unreplaced anywhere in the page text.
                Assert.DoesNotContain("_TAG>", Text(pdf));
                Assert.Equal("288 x 216", PageSize(pdf));
                // The editor's document is exported back to RTF to check that the bar code value
                // follows the bar code font's entry.
                Assert.Matches(@"IDAutomationHC39 Regular;\}[\s\S]* PASS\*55\*", new RtfFormatProvider().Export(Ui.Field<RadRichTextEditor>(pass, "txtPass").Document));
                Assert.True(main.Enabled);
            }
            finally
            {
                // Put back to 8.5 by 11 whatever the outcome.
                ALVEVIO_Global.setWebConfigAppSetting("PARKING_BADGE_WIDTH", "8.5");
                ALVEVIO_Global.setWebConfigAppSetting("PARKING_BADGE_HEIGHT", "11");
            }
        }

        [Fact]
        public void WithoutALabelTemplateOnFileTheDeskSaysSo()
        {
            string template = StoredTemplate("packageLabel.rtf");
            File.Move(template, template + ".away");
            try
            {
                frmDeliveries deliveries = OpenDeliveries();
                // Assert.Single requires exactly one message from the reprint, and it must carry
                // the missing-template text.
                Assert.Contains("Cannot print the Package Label since there is no template for it!", Assert.Single(Reprint(deliveries, "W0-00000007")));
            }
            finally
            {
                // The template is moved back even when an assertion failed.
                File.Move(template + ".away", template);
            }
        }
    }
}
