/*
 * Feeds raw key and button messages through Application.FilterMessage, where GlobalEventProvider
 * turns them into events, then pumps and checks the keystroke form and the highlight ring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    // Key and mouse messages go through the application's message filters, where the input
    // stand-in hands them to FormMain as the global hook would.
    public class InputTests
    {
        /// <summary>
        /// Handle and lParam are zero: the filter reads only the message number and wParam, and
        /// takes the mouse position from Cursor.Position.
        /// </summary>
        static void Send(int msg, int wParam)
        {
            Message m = Message.Create(IntPtr.Zero, msg, (IntPtr)wParam, IntPtr.Zero);
            Application.FilterMessage(ref m);
        }

        [Fact]
        public void CtrlThenCShowsCtrlPlusCAndPlainTypingShowsNothing()
        {
            using (var run = new Run())
            {
                FormKeys keys = Run.Get<FormKeys>(run.Bar.mainForm, "frmKeys");
                Send(0x100, (int)Keys.A);
                Run.Pump();
                Assert.False(keys.Visible);

                // 0x100 is WM_KEYDOWN; HookKey turns ControlKey into LControlKey, so Ctrl then C
                // is expected to read Ctrl+C, while A alone shows nothing.
                Send(0x100, (int)Keys.ControlKey);
                Send(0x100, (int)Keys.C);
                Run.Pump();
                Assert.True(keys.Visible);
                Assert.Equal("Ctrl+C", keys.Controls[0].Text);
                Assert.True(keys.Top > Screen.PrimaryScreen.Bounds.Height / 2);

                // After 2.5 seconds of pumping, the keystroke form is expected to have hidden
                // again.
                Run.Pump(2500);
                Assert.False(keys.Visible);
            }
        }

        [Fact]
        public void ARightButtonDownDrawsTheRingInTheRightClickColour()
        {
            using (var run = new Run())
            {
                Form spot = Run.Get<FormCircle>(run.Bar.mainForm, "_light");
                Run.Pump(500);
                // 0x204 is WM_RBUTTONDOWN and 0x201 is WM_LBUTTONDOWN; each 60 ms pump lets the
                // ring repaint before the screen is sampled.
                Send(0x204, 0);
                Run.Pump(60);
                Assert.True(Run.Pixels(spot.Bounds, Color.Green) > 0);
                Send(0x201, 0);
                Run.Pump(60);
                Assert.True(Run.Pixels(spot.Bounds, Color.Red) > 0);

                run.Click("btnHighlight");
                Assert.False(spot.Visible);
            }
        }
    }
}
