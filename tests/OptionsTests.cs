/*
 * Opens the pen, then the options form, and checks that option changes reach the open forms at
 * once and that closing options hides it but does not dispose it.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void AChangeInOptionsShowsAtOnceOnTheOpenForms()
        {
            using (var run = new Run())
            {
                run.Click("btnPen");
                FormPen pen = run.Bar.penForm;
                FormOptions options = run.Bar.optionForm;
                run.Click("btnOptions");
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Assert.True(options.Visible);
                // The options form is expected to be centred across the primary screen, with the
                // pen hidden while it shows.
                Assert.Equal((screen.Width - options.Width) / 2, options.Left);
                Assert.False(pen.Visible);

                Run.Get<NumericUpDown>(options, "numHighlightSpotSize").Value = 80;
                Assert.Equal(80, Run.Get<FormCircle>(run.Bar.mainForm, "_light").Width);

                // The colour dialog is modal: a timer picks blue in it and presses OK.
                var colours = Run.Get<ColorDialog>(options, "colorDialog1");
                // ShowDialog blocks in a nested message loop, so this timer fires inside it after
                // 300 ms, takes the last open form as the dialog, picks blue and presses its OK
                // button.
                var timer = new Timer { Interval = 300, Enabled = true };
                timer.Tick += (s, e) =>
                {
                    timer.Enabled = false;
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    colours.Color = Color.Blue;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                };
                Run.Get<Button>(options, "btnPenColor").PerformClick();
                Assert.Equal(Color.Blue.ToArgb(), pen.BackColor.ToArgb());

                // Close is expected to become a hide, so the same instance shows again from the
                // button and the pen comes back.
                options.Close();
                Run.Pump();
                Assert.False(options.Visible);
                Assert.False(options.IsDisposed);
                Assert.True(pen.Visible);
                run.Click("btnOptions");
                Assert.True(options.Visible);
            }
        }
    }
}
