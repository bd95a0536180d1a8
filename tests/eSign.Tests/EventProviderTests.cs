/*
 * Checks that a double click on an AxeSignControl reaches a DblClick handler through
 * __eSignControl_SinkHelper, and stops reaching it after the control is disposed. The handler
 * counts calls and captures a stack trace to show the route.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxeSign;
using eSign;
using Xunit;

namespace eSign.Tests
{
    public class EventProviderTests
    {
        static void DoubleClick(Control pad)
        {
            // OnDoubleClick is protected, so reflection raises the event as Windows Forms itself
            // would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pad, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void PadDblClickReachesTheHostsHandlerThroughTheSinkHelperUntilTheHostIsDisposed()
        {
            // As frmEPad hosts the pad and handles its double click.
            AxeSignControl pad = new AxeSignControl();
            int dblClicks = 0;
            StackTrace route = null;
            pad.DblClick += (s, e) => { dblClicks++; route = new StackTrace(); };

            DoubleClick(pad);
            Assert.Equal(1, dblClicks);
            Assert.Contains(route.GetFrames(), f => f.GetMethod().DeclaringType == typeof(__eSignControl_SinkHelper));

            // disposing the host unadvises its sink helper at the pad's connection point
            pad.Dispose();
            DoubleClick(pad);
            // The count staying at 1 shows the handler is no longer reached.
            Assert.Equal(1, dblClicks);
        }
    }
}
