/*
 * Drives the spotlight, pen and magnifier buttons with a placed cursor, checks each tool's form
 * while it is open, and checks that a second click disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace WinMousePose.Tests
{
    public class ToolTests
    {
        [Fact]
        public void TheSpotlightDimsTheScreenButForAHoleAtThePointer()
        {
            using (var run = new Run())
            {
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                Cursor.Position = new Point(screen.Width / 2, screen.Height / 2);
                run.Click("btnSpotlight");
                FormSpotLight spotlight = run.Bar.spotlightForm;
                // The spotlight is expected to cover the screen at half opacity with a hole cut
                // around the pointer: the centre and a point 90 pixels right fall in the hole,
                // while 110 pixels right and (5,5) do not, so the radius lies between 90 and 110.
                Assert.Equal(screen, spotlight.Bounds);
                Assert.Equal(0.5, spotlight.Opacity, 2);
                Assert.False(spotlight.Region.IsVisible(screen.Width / 2, screen.Height / 2));
                Assert.False(spotlight.Region.IsVisible(screen.Width / 2 + 90, screen.Height / 2));
                Assert.True(spotlight.Region.IsVisible(screen.Width / 2 + 110, screen.Height / 2));
                Assert.True(spotlight.Region.IsVisible(5, 5));

                // After the pointer moves and messages pump, the hole is expected to follow it and
                // the old centre to be dimmed again.
                Cursor.Position = new Point(100, screen.Height - 100);
                Run.Pump();
                Assert.False(spotlight.Region.IsVisible(100, screen.Height - 100));
                Assert.True(spotlight.Region.IsVisible(screen.Width / 2, screen.Height / 2));

                run.Click("btnSpotlight");
                Assert.True(spotlight.IsDisposed);
                // The toolbar is expected to clear its field once the form is disposed.
                Assert.Null(run.Bar.spotlightForm);
            }
        }

        [Fact]
        public void ThePenDrawsOnItsLayerWhileTheButtonIsHeld()
        {
            using (var run = new Run())
            {
                // The highlight ring can draw in red, as InputTests shows, so it is turned off
                // before red stroke pixels are counted.
                run.Click("btnHighlight");
                run.Click("btnPen");
                FormPen pen = run.Bar.penForm;
                Form paper = Run.Get<PaperForm>(pen, "_layer");
                Assert.True(pen.Visible);
                Assert.True(paper.Visible);
                Assert.Equal(Screen.PrimaryScreen.Bounds, paper.Bounds);

                Cursor.Position = new Point(200, 400);
                Run.Pump();
                // The stroke follows Cursor.Position, not the event's (5,5): between the raised
                // down and up events, the pointer steps from x 200 to 400 along y 400 in 20-pixel
                // steps, pumping 60 ms each.
                Run.Raise(pen, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                for (int x = 200; x <= 400; x += 20)
                {
                    Cursor.Position = new Point(x, 400);
                    Run.Pump(60);
                }
                Run.Raise(pen, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The pointer moves out of the sampled band; over 100 red pixels are expected in
                // the 20-pixel band around y 400 and none in the band 100 pixels above.
                Cursor.Position = new Point(600, 600);
                Run.Pump();
                Assert.True(Run.Pixels(new Rectangle(200, 390, 200, 20), Color.Red) > 100);
                Assert.Equal(0, Run.Pixels(new Rectangle(200, 300, 200, 20), Color.Red));

                run.Click("btnPen");
                Assert.True(pen.IsDisposed);
                Assert.True(paper.IsDisposed);
            }
        }

        [Fact]
        public void TheMagnifierOpensByThePointerAndCloses()
        {
            using (var run = new Run())
            {
                Cursor.Position = new Point(300, 300);
                run.Click("btnMag");
                FormMagnifier mag = run.Bar.magForm;
                Run.Pump();
                Assert.True(mag.Visible);
                // With the pointer at (300,300), the magnifier is expected to be 200 by 200,
                // offset 10 pixels right and down.
                Assert.Equal(new Rectangle(310, 310, 200, 200), mag.Bounds);
                // Each frame's bitmap is released once drawn, so frames don't pile up in memory.
                Assert.Throws<ArgumentException>(() => Run.Get<Image>(mag, "mBufferImage").Width);

                run.Click("btnMag");
                Assert.True(mag.IsDisposed);
                Assert.Null(run.Bar.magForm);
            }
        }
    }
}
