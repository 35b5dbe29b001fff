/*
 * Checks that the exit button writes the changed highlight size to configData.xml in the run's
 * folder, and that a new start there reads it back.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ExitSavesTheSettingsAndTheNextStartReadsThemBack()
        {
            using (var run = new Run())
            {
                Run.Get<NumericUpDown>(run.Bar.optionForm, "numHighlightSpotSize").Value = 80;
                run.Click("btnClose");
                Assert.True(run.Bar.IsDisposed);
                Assert.Contains("<HighlightSpotSize>80</HighlightSpotSize>", File.ReadAllText(Path.Combine(run.Folder, "configData.xml")));

                // Start reuses the same folder, so the new toolbar loads the file just written.
                run.Start();
                Assert.Equal(80, run.Get<Configuration>("mConfiguration").HighlightSpotSize);
                Assert.Equal(80, Run.Get<FormCircle>(run.Bar.mainForm, "_light").Width);
            }
        }
    }
}
