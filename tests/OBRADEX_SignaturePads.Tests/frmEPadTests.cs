/*
 * Drives the signature pad dialog without a real pointer: OpenPad fills the form's public fields
 * and the global application directory, calls setSignatureData, then shows the form. The tests
 * then raise the pad's mouse handlers and the Save button's click handler through reflection, and
 * check blnSignedOK, the form's visibility and the JPEG written under the application directory.
 * The first test covers an empty pad and then a drawn stroke; the second covers a missing
 * receiver, where a timer answers the program's message box. Each test closes the form and deletes
 * its own temporary directory in finally.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace OBRADEX_SignaturePads.Tests
{
    public class frmEPadTests
    {
        // Raises a control's input handler as the window system does for a click or a pointer event.
        static void Raise(Control control, string handler, EventArgs e)
        {
            // The MethodInfo is taken from Control, but Invoke dispatches virtually, so overrides
            // in the pad or button still run; the name must be a non-public instance method of
            // Control that takes one EventArgs.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Presses at the first point, moves through every point including the first, and releases
        /// at the last; at least one point is required, or indexing points[0] throws.
        /// </summary>
        static void Stroke(Control pad, params Point[] points)
        {
            Raise(pad, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, points[0].X, points[0].Y, 0));
            foreach (Point p in points)
                Raise(pad, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, p.X, p.Y, 0));
            Raise(pad, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, points[points.Length - 1].X, points[points.Length - 1].Y, 0));
        }

        // As ALVEVIO_Global.getSignatureFromUser opens it for a delivered package.
        static frmEPad OpenPad(string appDir, string receiver)
        {
            // The static directory is set before the form is built, so the saved file lands inside
            // this test's own temporary directory.
            alvevioGlobal._mainAppDir = appDir;
            XmlDocument literals = new XmlDocument();
            // Only literal 227 is supplied, so the form can find only that text in the document.
            literals.LoadXml("<LITERALS><literal id='227'>Package signature</literal></LITERALS>");
            frmEPad form = new frmEPad();
            form.appTitle = "Belsatix";
            form.serverURL = "http://127.0.0.1:1/";
            form.xmlLiterals = literals;
            form.section = "packages";
            form.signatureImageName = "4711";
            form.signatureImageDirectory = "packagesSignature";
            // Called after all fields are set and before Show, in the order the program uses.
            form.setSignatureData(receiver, "Courier");
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ReceiverSignatureOnThePadIsSavedAsThePackageJpeg()
        {
            // A fresh GUID keeps runs apart, and the path ends with a separator.
            string appDir = Path.Combine(Path.GetTempPath(), "epad-" + Guid.NewGuid().ToString("N")) + "/";
            frmEPad form = OpenPad(appDir, "Ana Souza");
            // Built from signatureImageDirectory and signatureImageName under the graphics folder,
            // so changing either field moves the expected file.
            string jpeg = Path.Combine(appDir, "graphics", "packagesSignature", "4711.jpg");
            try
            {
                // An empty pad saves nothing and keeps the dialog open.
                Raise(form.btnSave, "OnClick", EventArgs.Empty);
                Assert.False(form.blnSignedOK);
                Assert.True(form.Visible);
                Assert.False(File.Exists(jpeg));

                // Five points give one zigzag stroke across the pad.
                Stroke(form.AxeSignControl1, new Point(30, 90), new Point(80, 30), new Point(130, 90), new Point(180, 30), new Point(230, 90));
                Raise(form.btnSave, "OnClick", EventArgs.Empty);

                Assert.True(form.blnSignedOK);
                Assert.False(form.Visible);
                using (FileStream stream = File.OpenRead(jpeg))
                using (Bitmap image = new Bitmap(stream))
                {
                    Assert.Equal(ImageFormat.Jpeg.Guid, image.RawFormat.Guid);
                    // The saved image is checked for a fixed 180 by 110 size.
                    Assert.Equal(new Size(180, 110), image.Size);
                    int ink = 0;
                    for (int x = 0; x < image.Width; x++)
                        for (int y = 0; y < image.Height; y++)
                            if (image.GetPixel(x, y).GetBrightness() < 0.5f)
                                ink++;
                    Assert.True(ink > 50, "ink pixels: " + ink);
                }
            }
            finally
            {
                form.Close();
                // A recursive delete runs in finally, so a failed assertion does not leave the
                // directory behind.
                Directory.Delete(appDir, true);
            }
        }

        [Fact]
        public void SavingWithoutAReceiverAsksForOneAndThePadStaysUsable()
        {
            string appDir = Path.Combine(Path.GetTempPath(), "epad-" + Guid.NewGuid().ToString("N")) + "/";
            // An empty receiver is what makes Save ask the user instead of saving.
            frmEPad form = OpenPad(appDir, "");
            // the user answers the program's message with OK
            bool asked = false;
            // The click below returns before asked is checked, so the tick can only have fired
            // while the Save handler ran its own message loop, as a modal message box does.
            Timer user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                // Does nothing until a visible message box exists, then presses its OK button;
                // Single throws unless exactly one btnOK is found.
                Form box = Application.OpenForms.OfType<frmMessageBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                asked = true;
                Raise(box.Controls.Find("btnOK", true).Single(), "OnClick", EventArgs.Empty);
            };
            user.Start();
            try
            {
                Raise(form.btnSave, "OnClick", EventArgs.Empty);
                Assert.True(asked);
                // After the user answers, the dialog must stay shown and enabled so that signing
                // can go on.
                Assert.True(form.Visible);
                Assert.True(form.Enabled);
            }
            finally
            {
                // The timer is disposed first, so no tick fires against a form that is closing.
                user.Dispose();
                form.Close();
                Directory.Delete(appDir, true);
            }
        }
    }
}
