/*
 * Shows text in white, centred on a borderless, topmost black window; SetTextSize rebuilds the
 * label font in the same family at the new point size.
 */
namespace WinMousePose
{
	using System.Drawing;
	using System.Windows.Forms;

	public class FormKeys : Form
	{
		private Label lblKeys;

		public FormKeys()
		{
				InitializeComponent();
		}

		// Showing the keys must not take the focus from the window the user is typing in.
		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		public void SetText(string text)
		{
			lblKeys.Text = text;
		}

		public void SetTextSize(int size)
		{
			lblKeys.Font = new Font(lblKeys.Font.FontFamily, size);
		}

		private void InitializeComponent()
		{
			this.lblKeys = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblKeys
			// 
			this.lblKeys.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F);
			this.lblKeys.ForeColor = System.Drawing.Color.White;
			this.lblKeys.Name = "lblKeys";
			this.lblKeys.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FormKeys
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(292, 100);
			this.Controls.Add(this.lblKeys);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormKeys";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FormKeys";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
	}
}
