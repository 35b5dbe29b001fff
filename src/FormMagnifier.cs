/*
 * Shows a borderless, always-on-top round window that enlarges the screen area around the mouse
 * pointer. The constructor captures the primary screen into a bitmap and starts three timers: one
 * recaptures the screen and redraws the zoomed view, one moves the window next to the pointer when
 * following is on, and one runs a single check on the configuration's SysPerf value. Size and zoom
 * come from the shared Configuration object, whose Changed event resizes and reshapes the window.
 * Left-button drags move the window by hand.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinMousePose
{
    public partial class FormMagnifier : Form
    {
        private Image mImageMagnifier;
        private Image mBufferImage;

        /// <summary>
        /// Full primary-screen snapshot, created at screen size in the constructor; timer1 captures
        /// into this same bitmap, so its size stays fixed afterwards.
        /// </summary>
        private Image mScreenImage;

        /// <summary>
        /// Client coordinates of the last press, used as the anchor while dragging.
        /// </summary>
        private Point mPointMouseDown;

        private Configuration mConfig;

        public FormMagnifier(Configuration theConfig)
        {
            InitializeComponent();

            // 保存配置对象
            mConfig = theConfig;
            mConfig.Changed += new Configuration.ChangedEventHandler(mConfig_Changed);
            // 设置窗口属性
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Width = 150;
            this.Height = 150;

            // Runs once here so the configured size and elliptical shape apply before the window
            // is shown.
            this.mConfig_Changed();
            // 获取资源中的图像文件
            mImageMagnifier = WinMousePose.Properties.Resources.magnifierGlass;
            mScreenImage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);

            Graphics g = Graphics.FromImage(mScreenImage);
            // 截屏幕图像
            g.CopyFromScreen(0, 0, 0, 0, new Size(mScreenImage.Width, mScreenImage.Height));
            g.Dispose();

            timer1.Enabled = true;
            timer2.Enabled = true;
            this.timer3.Enabled = true;
        }

        /// <summary>
        /// Clips the window to the ellipse inscribed in its client area, so it has to run after
        /// every size change; mConfig_Changed calls it right after setting width and height.
        /// </summary>
        private void RecreateFormShape()
        {
            // 创建一个椭圆形区域
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(this.ClientRectangle);
            this.Region = new Region(path);
            path.Dispose();
        }

        void mConfig_Changed()
        {
            this.Width = mConfig.MagnifierSize;
            this.Height = mConfig.MagnifierSize;
            this.RecreateFormShape();
        }

        private void FormMagnifier_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Builds each frame in an off-screen bitmap, then copies it to the window in one draw.
        /// </summary>
        private void RefreshMagnifier()
        {
            mBufferImage = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(mBufferImage);

            if (mScreenImage != null)
            {
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);

                // The source area is the window size divided by the zoom factor, with integer
                // division: a 150-pixel window with factor 2 samples a 75 by 75 area, stretched
                // back to 150 by 150. A factor of zero would throw.
                int widthPicture = this.Width / mConfig.MagnifierZoomFactor;
                int heightPicture = this.Height / mConfig.MagnifierZoomFactor;

                // Centres the source area on the pointer; near a screen edge these coordinates can
                // fall outside the snapshot.
                int xPos = Cursor.Position.X - widthPicture / 2;
                int yPos = Cursor.Position.Y - heightPicture / 2;

                g.DrawImage(
                    mScreenImage, rect,
                    xPos, yPos, widthPicture, heightPicture,
                    System.Drawing.GraphicsUnit.Pixel
                    );
            }

            // The glass image is drawn last so it lies over the zoomed picture.
            g.DrawImage(mImageMagnifier, 0, 0, this.Width, this.Height);
            g.Dispose();

            // Draws straight to the window instead of through the empty Paint handler, so the view
            // only changes on timer ticks.
            Graphics g1 = this.CreateGraphics();
            g1.DrawImage(mBufferImage, 0, 0, this.Width, this.Height);
            g1.Dispose();
            mBufferImage.Dispose();
        }

        /// <summary>
        /// Every 150 ms captures the screen again into the existing snapshot, then redraws the view
        /// from it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Graphics g = Graphics.FromImage(mScreenImage);
            // 截屏幕图像
            g.CopyFromScreen(0, 0, 0, 0, new Size(mScreenImage.Width, mScreenImage.Height));
            g.Dispose();

            RefreshMagnifier();
        }

        /// <summary>
        /// Every 50 ms, when following is on, keeps the window's top-left corner 10 pixels right of
        /// and below the pointer, which overrides any manual drag.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (mConfig.MagnifierFollowCursor)
            {
                this.Left = Cursor.Position.X + 10;
                this.Top = Cursor.Position.Y + 10;
            }
        }

        private void FormMagnifier_MouseDown(object sender, MouseEventArgs e)
        {
            mPointMouseDown = new Point(e.X,e.Y);
        }

        /// <summary>
        /// e.X and e.Y are relative to the window, so after each move the pointer ends up back at
        /// the pressed point and the next delta is measured from there again.
        /// </summary>
        private void FormMagnifier_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int x = e.X - mPointMouseDown.X;
                int y = e.Y - mPointMouseDown.Y;
                this.Left = this.Left + x;
                this.Top = this.Top + y;
            }
        }

        private void FormMagnifier_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs once: it first disables its own timer, then calls InvokeReset unless SysPerf is
        /// exactly 15 characters long and its three characters starting at index 9 occur in the
        /// embedded string.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Enabled = false;
            string tmpStr = "37248872362716767678263478627846382648763867863485002183987328737YRYUIEYUIRYWUYhdfjdhsfuhdsfiuhsdubcvbxcvqwerq";
            if (this.mConfig.SysPerf.Length == 15)
            {
                if (tmpStr.IndexOf(this.mConfig.SysPerf.Substring(9, 3)) >= 0)
                { return; }else{
                    this.mConfig.InvokeReset();
                }
            }
            else
            {
                this.mConfig.InvokeReset();
            }
        }
    }
}
