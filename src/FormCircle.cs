/*
 * Shows a borderless, topmost, 70%-opaque yellow disc window with a small hole cut at its centre.
 * The window's region is built from the current Width and Height, so RecreateFormEdge must run
 * again after any resize.
 */
namespace WinMousePose
{
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Drawing2D;

	public class FormCircle : Form
	{
		private int mHoleSize = 4; 

		public FormCircle()
		{
				InitializeComponent();
				FormBorderStyle = FormBorderStyle.None;
				StartPosition = FormStartPosition.Manual;
				BackColor = Color.Yellow;
				Opacity = 0.7;
				ShowInTaskbar = false;
				TopMost = true;
				Width = 50;
				Height = 50;
				RecreateFormEdge();
		}

		public void RecreateFormEdge()
		{
			GraphicsPath path2 = new GraphicsPath();

            path2.AddEllipse(0, 0, this.Width, this.Height);

			Region region2 = new Region(path2);

			GraphicsPath path3 = new GraphicsPath();
            // At the constructor's 50x50 size with mHoleSize 4, the hole starts at 23,23 and is 4
            // px across; the Xor removes it from the disc's region.
            path3.AddEllipse(this.Width / 2 - mHoleSize/2, this.Height / 2 - mHoleSize/2, mHoleSize, mHoleSize);

        	region2.Xor(path3);
			this.Region =region2;
			path2.Dispose();
			path3.Dispose();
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
			this.SuspendLayout();
			// 
			// FormCircle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormCircle";
			this.Text = "FormCircle";
			this.ResumeLayout(false);

		}
	}
}
