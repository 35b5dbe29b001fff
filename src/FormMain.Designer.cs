namespace WinMousePose
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oGlobalEventProvider = new Gma.UserActivityMonitor.GlobalEventProvider();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // oGlobalEventProvider
            // 
            this.oGlobalEventProvider.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.oGlobalEventProvider_KeyPress);
            this.oGlobalEventProvider.KeyDown += new System.Windows.Forms.KeyEventHandler(this.oGlobalEventProvider_KeyDown);
            this.oGlobalEventProvider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.oGlobalEventProvider_MouseDown);
            this.oGlobalEventProvider.KeyUp += new System.Windows.Forms.KeyEventHandler(this.oGlobalEventProvider_KeyUp);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "WinMousePose";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
        }

        private Gma.UserActivityMonitor.GlobalEventProvider oGlobalEventProvider;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
    }
}
