namespace WinMousePose
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// 画笔窗体
    /// </summary>
    public class FormPen : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 全屏幕背景层
        /// </summary>
        private PaperForm _layer;

        /// <summary>
        /// 定时器
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// The timer 1
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// 画笔颜色，默认红色
        /// </summary>
        private Color penColor = Color.Red;

        /// <summary>
        /// 鼠标按下的标志
        /// </summary>
        private bool isMouseDown = false;

        private Point lastPoint;
        private Point currentPoint;

        /// <summary>
        /// The m configuration
        /// </summary>
        private Configuration mConfig;

        /// <summary>
        /// Initializes a new instance of the <see cref="FormPen" /> class.
        /// </summary>
        /// <param name="theConfig">The configuration.</param>
        public FormPen(Configuration theConfig)
        {
            InitializeComponent();

            this.mConfig = theConfig;
            this.mConfig.Changed += new Configuration.ChangedEventHandler(this.mConfig_Changed);

            // The layer has to exist before mConfig_Changed runs, because that method sets the
            // layer's opacity.
            this._layer = new PaperForm();
            this.mConfig_Changed();

            //'画笔随鼠标动的定时器
            this._timer = new Timer(this.components) { Interval = 10, Enabled = true };
            this._timer.Tick += new EventHandler(this.Timer_Tick);
        }

        /// <summary>
        /// Handles the Changed event of the mConfig control.
        /// </summary>
        private void mConfig_Changed()
        {
            // Every setting is applied here, both at startup and on each Changed event, so a
            // change takes effect live without recreating the forms.
            this._layer.Opacity = this.mConfig.PenOptcity;
            this.penColor = Color.FromArgb(this.mConfig.PenColor);
            // The back colour is set to the pen colour. If PenColor were black, it would match the
            // TransparencyKey set in InitializeComponent and the spot would disappear.
            this.BackColor = this.penColor;
            this.Width = this.mConfig.PenSize;
            this.Height = this.mConfig.PenSize;
            // The region has to be rebuilt after Width and Height change, because the old ellipse
            // keeps its old size.
            this.RecreateFormEdge();
        }

        /// <summary>
        /// Sets the pen visible.
        /// </summary>
        /// <param name="newValue">if set to <c>true</c> [new value].</param>
        public void SetPenVisible(bool newValue)
        {
            this.Visible = newValue;
        }

        /// <summary>
        /// Sets the layer top most.
        /// </summary>
        public void SetLayerTopMost()
        {
            this._layer.TopMost = true;
            this.TopMost = true;
        }
        private void FormPen_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// 让画笔不挤挡在鼠标操作焦点上.
        /// </summary>
        public void RecreateFormEdge()
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The ellipse fills the whole window size, so the square form shows as a round spot
            // whose diameter is PenSize.
            path.AddEllipse(0, 0, this.Width, this.Height);
            Region rg = new Region(path);
            path.Dispose();

            this.Region = rg;
        }


        /// <summary>
        /// 窗体相应按下按键的相应函数，按下就开始记录每个坐标点
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void FormPen_MouseDown(object sender, MouseEventArgs e)
        {
            // The stroke starts at the screen position of the cursor, not at e.Location, because e
            // is relative to this small window while drawing happens on the full-screen layer.
            Point currentPoint = Cursor.Position;
            this.lastPoint = currentPoint;
            this.currentPoint = currentPoint;
            this.isMouseDown = true;
        }

        private void FormPen_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 鼠标抬起时的函数，停止记录坐标点及画图
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void FormPen_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops the 50 ms timer from adding segments. The next MouseDown
            // resets both points, so no line bridges the gap between strokes.
            this.isMouseDown = false;
        }

        /// <summary>
        /// 刷新这个角度标注。每50毫秒刷新1次。当按键为下，就把上次记录的点和这次记录的坐标点用线连起来
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>        
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.isMouseDown)
            {
                // Cursor.Position is in screen coordinates, and the line is drawn on the
                // full-screen layer, so the two must share that origin.
                Point currentPoint = Cursor.Position;
                // Move the previous end point to the start before reading the new one, so each 50
                // ms tick draws only the segment travelled since the last tick and the strokes
                // join up.
                this.lastPoint = this.currentPoint;
                this.currentPoint = currentPoint;
                // This draws straight onto the layer's surface outside any Paint handler, so
                // nothing here keeps the lines if the layer is repainted.
                Graphics g = this._layer.CreateGraphics();
                // The line width is PenSize, the same value as the spot's diameter, so a stroke is
                // about as wide as the spot.
                Pen p = new Pen(this.penColor, this.mConfig.PenSize);
                g.DrawLine(p, this.lastPoint, this.currentPoint);
                p.Dispose();
                g.Dispose();
            }
        }

        /// <summary>
        /// The pen form closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void FormPen_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Handles the FormClosed event of the FormPen control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
        private void FormPen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The background layer is a separate window, so it is closed along with this form.
            this._layer.Close();
        }

        /// <summary>
        /// 窗体加载时显示背景层
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void FormPen_Load(System.Object sender, System.EventArgs e)
        {
            this._layer.Show();
            this.TopMost = true;
        }

        /// <summary>
        /// 窗体的定时函数，窗体跟随鼠标移动
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Timer_Tick(object sender, EventArgs e)
        {
            Point formpoint = Cursor.Position;
            // Shift by half the pen size so the window's centre sits on the pointer; with PenSize
            // 40 the top-left goes to (x-20, y-20). Integer division drops the odd pixel, so
            // PenSize 41 also shifts by 20.
            formpoint.Offset(-mConfig.PenSize / 2, -mConfig.PenSize / 2);
            this.Location = formpoint;
        }

        /// <summary>
        /// 控件资源清理
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormPen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(106, 67);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormPen";
            this.ShowInTaskbar = false;
            this.Text = "FormPen";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Black;
            this.Load += new System.EventHandler(this.FormPen_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormPen_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormPen_Paint);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPen_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormPen_MouseDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPen_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormPen_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
