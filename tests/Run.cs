/*
 * Starts the toolbar in a new temp folder that holds a copy of configData.xml, pumps the message
 * loop by hand, reads private fields and raises protected events by reflection, samples screen
 * pixels, and afterwards disposes every open form. Tests share one UI thread and global state such
 * as the current directory and the cursor, so parallel runs are turned off for the assembly.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WinMousePose;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WinMousePose.Tests
{
    // Starts the toolbar as Program.Main does, in a folder of its own with the shipped settings file.
    public class Run : IDisposable
    {
        public FormToolBar Bar;
        /// <summary>
        /// A new GUID for each Run keeps each test's settings file apart from the others.
        /// </summary>
        public string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public Run()
        {
            Directory.CreateDirectory(Folder);
            // The copied settings file comes from the test assembly's base directory.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configData.xml"), Path.Combine(Folder, "configData.xml"));
            Start();
        }

        public void Start()
        {
            // ExitTests finds configData.xml written in Folder, which rests on the current
            // directory being set here before the toolbar is created.
            Environment.CurrentDirectory = Folder;
            Bar = new FormToolBar();
            Bar.Show();
            Pump();
        }

        public static void Pump(int ms = 200)
        {
            var watch = Stopwatch.StartNew();
            // DoEvents runs pending messages and timer ticks, and the 5 ms sleep keeps the wait
            // from spinning; Pump(200) loops roughly 40 times.
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        public static T Get<T>(object o, string name)
        {
            // An unknown field name makes GetField return null, so the call then throws
            // NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Bar, name);
        }

        // Raises a control's event as the window system would, e.g. Raise(button, "OnMouseHover", EventArgs.Empty).
        public static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        // Counts the pixels of the given colour that the screen shows in the area.
        public static int Pixels(Rectangle area, Color colour)
        {
            int count = 0;
            using (var shot = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                {
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                }
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (shot.GetPixel(x, y).ToArgb() == colour.ToArgb()) count++;
            }
            return count;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Pump(50);
        }
    }
}
