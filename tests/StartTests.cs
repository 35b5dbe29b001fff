/*
 * Checks the state right after start: the toolbar 20 pixels from the top, highlight and keystrokes
 * on with the spot shown, options parked off screen at -50000, and both trial timers running. It
 * also checks that hovering over each button names it in the status strip and that leaving clears
 * the text.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheToolbarWithHighlightAndKeystrokesOnAndTheTrialRunning()
        {
            using (var run = new Run())
            {
                FormMain main = run.Bar.mainForm;
                Assert.True(run.Bar.Visible);
                Assert.Equal(20, run.Bar.Top);
                Assert.True(main.enableCursorHighlight);
                Assert.True(main.enableShowKeyStrokes);
                Assert.True(Run.Get<FormCircle>(main, "_light").Visible);
                Assert.False(run.Bar.optionForm.Visible);
                Assert.Equal(-50000, run.Bar.optionForm.Left);
                Assert.True(run.Get<Timer>("timerReg").Enabled);
                Assert.True(run.Get<Timer>("timerLock").Enabled);
            }
        }

        [Fact]
        public void RestingOnAButtonNamesItInTheStatusStrip()
        {
            using (var run = new Run())
            {
                var status = run.Get<ToolStripStatusLabel>("toolStripStatusLabel1");
                // Pairs of button field name and expected status text, read two at a time by the
                // loop.
                var tips = new[] {
                    "btnHighlight", "Highlight Cursor", "btnKeyboard", "Show Keystrokes", "btnSpotlight", "Mouse Spotlight",
                    "btnPen", "Pen", "btnMag", "Screen Magnifier", "btnOptions", "Options", "btnClose", "Exit" };
                for (int i = 0; i < tips.Length; i += 2)
                {
                    // OnMouseHover and OnMouseLeave are raised directly, since the pointer never
                    // rests on the buttons during a test.
                    Run.Raise(run.Get<Button>(tips[i]), "OnMouseHover", EventArgs.Empty);
                    Assert.Equal(tips[i + 1], status.Text);
                    Run.Raise(run.Get<Button>(tips[i]), "OnMouseLeave", EventArgs.Empty);
                    Assert.Equal("", status.Text);
                }
            }
        }
    }
}
