/*
 * Keeps a hidden off-screen window that listens to global keyboard and mouse events and drives two
 * helper windows. A FormCircle spot follows the pointer every 20 ms and, when highlighting is
 * enabled, shows a shrinking ring after each mouse press, coloured by left or right button. Key
 * presses become labels, collected while a modifier is involved, and appear in a FormKeys bar near
 * the bottom of the primary screen, which a timer hides after the configured time. Spot look, ring
 * colours, display time and font size come from the shared Configuration and are reapplied on each
 * Changed event.
 */
using System;
using System.Drawing;
using Gma.UserActivityMonitor;
using System.Windows.Forms;

namespace WinMousePose
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Current ring diameter, recomputed from cirCount on each tick.
        /// </summary>
        private int cirD = 20;
        private int mapWidth = 100;
        /// <summary>
        /// Ring countdown shared by the mouse hook and timer1_Tick: a press sets it to 5, each tick
        /// draws one ring and lowers it, and 0 means no ring.
        /// </summary>
        private int cirCount = 5;
        /// <summary>
        /// Key labels shown so far; it only grows while it holds a modifier name and is emptied
        /// when the bar hides.
        /// </summary>
        private string cacheStr = "";

        /// <summary>
        /// Set from outside; timer1_Tick reads this one on every tick, and PushKeyScreen reads the
        /// next one on every key.
        /// </summary>
        public bool enableCursorHighlight = false;
        public bool enableShowKeyStrokes = false;



        private FormCircle _light;

        private Timer _timer;

        private FormKeys frmKeys;

        /// <summary>
        /// Picks the ring colour for the press being animated.
        /// </summary>
        private bool isRightBtnClick = false;


        private Configuration mConfig;


        public FormMain(Configuration theConfig)
        {
            InitializeComponent();

            // 保存配置对象
            mConfig = theConfig;
            mConfig.Changed += new Configuration.ChangedEventHandler(mConfig_Changed);
            _light = new FormCircle();
            // 显示当前窗口
            _light.Show();

            // After the first Show the spot starts hidden; from then on timer1_Tick shows or hides
            // it according to enableCursorHighlight.
            _light.Visible = false;
            _light.Height = 50;
            _light.Width = 50;
            _light.BackColor = System.Drawing.Color.FromArgb(mConfig.HighlightSpotColor);

            _timer = new Timer { Interval = 20, Enabled = true };
            _timer.Tick += Timer_Tick;

            frmKeys = new FormKeys();

            // The key bar spans the primary screen's width, with its top 200 pixels above the
            // bottom edge.
            frmKeys.Width = Screen.PrimaryScreen.Bounds.Width;
            frmKeys.Location = new Point(0, Screen.PrimaryScreen.Bounds.Height - 200);

            timer1.Enabled = true;

            // Applies the saved settings once at start, as each later change does.
            mConfig_Changed();
        }

        void mConfig_Changed()
        {
            _light.Opacity = mConfig.HighlightOptcity;
            _light.BackColor = System.Drawing.Color.FromArgb(mConfig.HighlightSpotColor);
            _light.Width = mConfig.HighlightSpotSize;
            _light.Height = mConfig.HighlightSpotSize;
            // Reshapes the spot only after its new size is set.
            _light.RecreateFormEdge();

            // Display time is in seconds; for example 3 gives a 3000 ms hide delay.
            this.timer2.Interval = mConfig.ShowKeyDisplayTime * 1000;
            this.frmKeys.SetTextSize(mConfig.ShowKeyFontSize);
        }

        public void SetLayerTopMost()
        {
            _light.TopMost = true;
        }

        /// <summary>
        /// Centres the spot on the pointer: with a 50-pixel spot and the pointer at (300, 200), its
        /// top-left lands at (275, 175).
        /// </summary>
        void Timer_Tick(object sender, EventArgs e)
        {
            // 获取当前鼠标位置
            var pt = Cursor.Position;

            // 更新鼠标光晕，使鼠标始终居中
            _light.Left = pt.X - (_light.Width / 2);
            _light.Top = pt.Y - (_light.Height / 2);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Places the window far outside any screen so it stays out of sight while its timers
            // and global event handlers run.
            this.Left = -50000;
            this.Top = -50000;
        }

        private void oGlobalEventProvider_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Maps the key to a label: modifier keys become "Ctrl+", "Shift+", "Win+" or "Alt+",
        /// top-row digits drop their "D" prefix, and other keys keep their Keys name, such as "A".
        /// </summary>
        private void oGlobalEventProvider_KeyDown(object sender, KeyEventArgs e)
        {
            string s = e.KeyCode.ToString();

            if (e.KeyCode == Keys.LControlKey || e.KeyCode == Keys.RControlKey)
            {
                s = "Ctrl+";
            }
            if (e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey)
            {
                s = "Shift+";
            }
            if (e.KeyCode == Keys.LWin || e.KeyCode == Keys.RWin)
            {
                s = "Win+";
            }
            if (e.KeyCode == Keys.LMenu || e.KeyCode == Keys.RMenu)
            {
                s = "Alt+";
            }

            if (e.KeyCode == Keys.D0)
            {s = "0";}
            if (e.KeyCode == Keys.D1)
            { s = "1"; }
            if (e.KeyCode == Keys.D2)
            { s = "2"; }
            if (e.KeyCode == Keys.D3)
            { s = "3"; }
            if (e.KeyCode == Keys.D4)
            { s = "4"; }
            if (e.KeyCode == Keys.D5)
            { s = "5"; }
            if (e.KeyCode == Keys.D6)
            { s = "6"; }
            if (e.KeyCode == Keys.D7)
            { s = "7"; }
            if (e.KeyCode == Keys.D8)
            { s = "8"; }
            if (e.KeyCode == Keys.D9)
            { s = "9"; }
            this.PushKeyScreen(s);
        }

        private void oGlobalEventProvider_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void PushKeyScreen(String pushStr)
        {
            if (this.enableShowKeyStrokes)
            {
                // The new label is kept only if the joined text holds a modifier name: Ctrl then C
                // gives "Ctrl+" and then "Ctrl+C", while C alone leaves the cache empty and
                // nothing is shown.
                String tmpStr = this.cacheStr + pushStr;
                if (tmpStr.IndexOf("Ctrl") >= 0
                    || tmpStr.IndexOf("Shift") >= 0
                    || tmpStr.IndexOf("Win") >= 0
                    || tmpStr.IndexOf("Alt") >= 0)
                { this.cacheStr = tmpStr; }

                if (this.cacheStr != "")
                {
                    this.frmKeys.SetText(this.cacheStr);
                    if (!this.frmKeys.Visible)
                    {
                        frmKeys.Show();
                    }
                    // Switching timer2 off and on restarts its countdown, so the bar stays up for
                    // the full display time after the latest key.
                    timer2.Enabled = false;
                    timer2.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Every 50 ms repaints the spot in its highlight colour and, while the countdown is above
        /// zero and the animation setting is on, draws one centred ring six times the count wide
        /// with a pen as thick as the count: 30, 24, 18, 12, then 6 pixels over five ticks.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.enableCursorHighlight)
            {
                _light.Visible = true;
                Pen pen;

                if (this.isRightBtnClick)
                {
                    pen = new Pen(Color.FromArgb(mConfig.ClickAnimationRightColor), cirCount);
                }
                else
                {
                    pen = new Pen(Color.FromArgb(mConfig.ClickAnimationLeftColor), cirCount);
                }

                var g = _light.CreateGraphics();
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Clearing first wipes the previous ring, so once the count reaches zero the spot
                // stays plain.
                g.Clear(Color.FromArgb(mConfig.HighlightSpotColor));

                if (cirCount > 0 && mConfig.ClockAnimationVisible)
                {
                    cirD = cirCount*6;

                    g.DrawEllipse(pen, (_light.Width - cirD) / 2, (_light.Height - cirD) / 2, cirD, cirD);
           
                    cirCount--;
                }
                pen.Dispose();
                g.Dispose();
            }
            else
            {
                _light.Visible = false;
            }

        }

        private void oGlobalEventProvider_MouseDown(object sender, MouseEventArgs e)
        {
            // Every press restarts the animation from the largest ring, even partway through one.
            cirCount = 5;

            if (e.Button == MouseButtons.Right)
            {
                isRightBtnClick = true;
            }
            else
            {
                isRightBtnClick = false;
            }
        }

        /// <summary>
        /// Hides the key bar once the display time passes with no new key, and empties the
        /// collected text.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (frmKeys.Visible)
            {
                frmKeys.Hide();
                this.cacheStr = "";
            }
        }



       
    }
}
