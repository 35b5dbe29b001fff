/*
 * Covers the registration panel: a wrong code, the trial timers running out, and the two links
 * that start a web address.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void RegisterThenAWrongCodeShowsInvalidCodeAndStoresNothing()
        {
            using (var run = new Run())
            {
                run.Click("btnRegister");
                // 220 is the toolbar height with the registration panel open.
                Assert.Equal(220, run.Bar.Height);
                TextBox code = run.Get<TextBox>("txtCode");
                code.Text = "WRONG";
                run.Click("btnCheckCode");
                Assert.Equal("Invalid Code", code.Text);
                // A fresh Configuration holds the default SysPerf, so equality means the wrong
                // code stored nothing.
                Assert.Equal(new Configuration().SysPerf, run.Get<Configuration>("mConfiguration").SysPerf);
                Assert.True(run.Get<Button>("btnRegister").Visible);
            }
        }

        [Fact]
        public void WhenTheTrialTimeIsUpThePanelOpensAndToolsNotInUseLock()
        {
            using (var run = new Run())
            {
                run.Click("btnSpotlight");
                // With timerReg at 100 ms and timerLock at 300 ms, only the panel has opened after
                // 150 ms; by 450 ms the lock has fired, disabling the tools not in use while the
                // active spotlight stays enabled.
                run.Get<Timer>("timerReg").Interval = 100;
                run.Get<Timer>("timerLock").Interval = 300;
                Run.Pump(150);
                Assert.Equal(220, run.Bar.Height);
                Assert.True(run.Get<Button>("btnPen").Enabled);

                Run.Pump(300);
                Assert.True(run.Get<Button>("btnSpotlight").Enabled);
                Assert.False(run.Get<Button>("btnPen").Enabled);
                Assert.False(run.Get<Button>("btnMag").Enabled);
            }
        }

        [Fact]
        public void VisitHomepageAndBuyNowHandTheAddressToTheSystem()
        {
            // This machine's Mono has no handler for web addresses, so Process.Start refuses them.
            using (var run = new Run())
            {
                // Process.Start finds no handler for a web address here and throws Win32Exception;
                // the stack trace shows that the click reached it.
                var homepage = Assert.Throws<Win32Exception>(() => run.Get<ToolStripStatusLabel>("toolStripStatusLabel2").PerformClick());
                Assert.Contains("Process.Start", homepage.StackTrace);
                var buy = Assert.Throws<Win32Exception>(() => run.Get<Button>("btnBuyNow").PerformClick());
                Assert.Contains("Process.Start", buy.StackTrace);
            }
        }
    }
}
