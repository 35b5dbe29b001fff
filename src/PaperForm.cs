/*
 * A borderless, topmost form kept off the taskbar that covers the primary screen once constructed.
 */
namespace WinMousePose
{
	using System.Windows.Forms;

	/// <summary>
	/// 全屏幕背景层: the full-screen layer FormPen draws its strokes on.
	/// </summary>
	public class PaperForm : Form
	{
		public PaperForm()
		{
				InitializeComponent();
				Bounds = Screen.PrimaryScreen.Bounds;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PaperForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PaperForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "PaperForm";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
	}
}
