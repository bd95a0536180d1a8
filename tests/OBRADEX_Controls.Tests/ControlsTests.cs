/*
 * Tests three custom WinForms controls: a button that sizes itself to its caption, an overlay that
 * hides while disabled, and a menu item that paints red while highlighted. ShowForm places the
 * controls on a shown form and pumps messages once, so handles exist and layout has run before
 * anything is asserted. The highlight test reads real screen pixels through ShowsRed, so it needs
 * a visible, uncovered desktop. Each test disposes its form through using, which also disposes the
 * controls on it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBRADEX_Controls;
using Xunit;

namespace OBRADEX_Controls.Tests
{
    public class ControlsTests
    {
        /// <summary>
        /// The caller owns the returned form and must dispose it; the single DoEvents lets the form
        /// create its handles and paint before the first assertion.
        /// </summary>
        static Form ShowForm(params Control[] controls)
        {
            Form form = new Form { Size = new Size(600, 300) };
            form.Controls.AddRange(controls);
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Waits until the control shows on the screen with (or without) red in it.
        static bool ShowsRed(Control c, bool red)
        {
            // One bitmap the size of the control is reused for every poll.
            using (Bitmap screen = new Bitmap(c.Width, c.Height))
            using (Graphics g = Graphics.FromImage(screen))
            {
                // Polls every 50 ms for up to 5 s, so a repaint that lands late still counts;
                // false means the wanted state never appeared in that time.
                for (DateTime until = DateTime.Now.AddSeconds(5); DateTime.Now < until; System.Threading.Thread.Sleep(50))
                {
                    Application.DoEvents();
                    // Copies whatever is on screen at the control's client area, so a window lying
                    // over the control changes the result.
                    g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
                    bool seen = false;
                    for (int x = 0; x < c.Width && !seen; x++)
                        for (int y = 0; y < c.Height && !seen; y++)
                            seen = screen.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
                    // Proving there is no red needs a full scan that finds none; proving there is
                    // red stops at the first exactly red pixel.
                    if (seen == red)
                        return true;
                }
            }
            return false;
        }

        [Fact]
        public void StretchedButtonTakesItsWidthFromTheCaptionAtOnce()
        {
            // The wide MaximumSize leaves room to grow and the tiny MinimumSize leaves room to
            // shrink, so only StretchToCaption limits the width.
            ActionButton button = new ActionButton { MinimumSize = new Size(2, 30), MaximumSize = new Size(500, 30), Size = new Size(100, 30), StretchToCaption = true };
            button.ButtonCaption = "OK";
            int narrow = button.Width;
            // The caption is set through Text, and the width must change at once, without a layout
            // pass.
            button.Text = "View Package Details";

            Assert.Equal("View Package Details", button.ButtonCaption);
            Assert.True(button.Width > narrow + 50, $"{narrow} -> {button.Width}");

            // Without StretchToCaption the width stays at the 100 it was given.
            ActionButton fixedButton = new ActionButton { Size = new Size(100, 30) };
            fixedButton.ButtonCaption = "View Package Details";
            Assert.Equal(100, fixedButton.Width);
        }

        [Fact]
        public void DisabledOverlayHidesAndLetsClicksThrough()
        {
            Panel navigation = new Panel { Size = new Size(250, 200) };
            Button item = new Button { Location = new Point(10, 10), Size = new Size(100, 30) };
            navigation.Controls.Add(item);
            // The overlay is made before the form is shown and parented afterwards, as happens
            // when it is added to a live panel.
            ControlsCode.TransparentControl overlay = new ControlsCode.TransparentControl();
            using (Form form = ShowForm(navigation))
            {
                overlay.Parent = navigation;
                overlay.Location = new Point(0, 0);
                overlay.Size = navigation.Size;
                overlay.BringToFront();
                // A click goes to the topmost control shown at its point; a disabled but shown
                // overlay would still take it on Mono.
                Point onItem = new Point(20, 20);
                // Skipping invisible children makes GetChildAtPoint report the control that a
                // click at that point would reach.
                Assert.Same(overlay, navigation.GetChildAtPoint(onItem, GetChildAtPointSkip.Invisible));

                // Disabling alone must also hide the overlay, so the item beneath becomes the hit
                // control.
                overlay.Enabled = false;
                Assert.False(overlay.Visible);
                Assert.Same(item, navigation.GetChildAtPoint(onItem, GetChildAtPointSkip.Invisible));

                overlay.Enabled = true;
                Assert.Same(overlay, navigation.GetChildAtPoint(onItem, GetChildAtPointSkip.Invisible));

                // An overlay hidden by its owner stays hidden when it is enabled again.
                overlay.Visible = false;
                // The disable and re-enable must not show an overlay whose owner hid it.
                overlay.Enabled = false;
                overlay.Enabled = true;
                Assert.False(overlay.Visible);
            }
        }

        [Fact]
        public void MenuItemTurnsRedOnTheScreenWhileHighlightedAndBackAfter()
        {
            // A main-menu item sized so that ShowsRed has a real area to scan.
            MainMenuItem menuItem = new MainMenuItem { Width = 250, Height = 45, IsMainMenuItem = true };
            menuItem.MenuItemCaption = "Valet";
            using (Form form = ShowForm(menuItem))
            {
                // The baseline must have no red, so red seen later can only come from the
                // highlight.
                Assert.True(ShowsRed(menuItem, false));
                // as frmMain does while valet requests wait, with the pointer elsewhere
                menuItem.ItemHighlightedRed = true;
                Assert.True(ShowsRed(menuItem, true));
                menuItem.ItemHighlightedRed = false;
                // The red must leave the screen as well, so clearing the flag has to trigger a
                // repaint.
                Assert.True(ShowsRed(menuItem, false));
            }
        }
    }
}
