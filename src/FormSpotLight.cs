/*
 * Dims the primary screen with a black topmost window at the configured opacity, cutting a round
 * hole that a 20 ms timer keeps centred on the pointer. A configuration change reapplies the
 * opacity and the hole size.
 */
namespace WinMousePose
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;

	public class FormSpotLight : Form
	{
		private Configuration mConfig;

		public FormSpotLight(Configuration theConfig)
		{
				InitializeComponent();

				mConfig = theConfig;
				mConfig.Changed += new Configuration.ChangedEventHandler(mConfig_Changed);
				Bounds = Screen.PrimaryScreen.Bounds;
				mConfig_Changed();

				timer1.Enabled = true;
		}

		void mConfig_Changed()
		{
			Opacity = mConfig.SpotlightDimOptcity;
			RecreateFormEdge();
		}

		void timer1_Tick(object sender, EventArgs e)
		{
			RecreateFormEdge();
		}

		// The dark layer covers the screen but for a round hole of SpotlightSize centred on the pointer.
		public void RecreateFormEdge()
		{
			Point pt = Cursor.Position;
			// A Region is in form coordinates, so the pointer's screen position is shifted by the
			// form's origin.
			pt.Offset(-Left, -Top);
			int size = mConfig.SpotlightSize;

			GraphicsPath path = new GraphicsPath();
			// With a size of 200 and the pointer at (500, 300), the circle fills the square from
			// (400, 200) to (600, 400).
			path.AddEllipse(pt.X - size / 2, pt.Y - size / 2, size, size);

			Region region = new Region(new Rectangle(0, 0, Width, Height));
			region.Exclude(path);
			path.Dispose();
			this.Region = region;
		}

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 20;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FormSpotLight
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSpotLight";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormSpotLight";
			this.TopMost = true;
			this.ResumeLayout(false);

		}

		private Timer timer1;
	}
}
