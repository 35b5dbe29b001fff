namespace WinMousePose
{
    partial class FormOptions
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
            this.groupHighlight = new System.Windows.Forms.GroupBox();
            this.numHighlightSpotSize = new System.Windows.Forms.NumericUpDown();
            this.lblHighlightSpotSize = new System.Windows.Forms.Label();
            this.btnHighlightSpotColor = new System.Windows.Forms.Button();
            this.lblHighlightSpotColor = new System.Windows.Forms.Label();
            this.numHighlightOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblHighlightOpacity = new System.Windows.Forms.Label();
            this.btnClickAnimationLeftColor = new System.Windows.Forms.Button();
            this.lblClickAnimationLeftColor = new System.Windows.Forms.Label();
            this.btnClickAnimationRightColor = new System.Windows.Forms.Button();
            this.lblClickAnimationRightColor = new System.Windows.Forms.Label();
            this.chkClickAnimationVisible = new System.Windows.Forms.CheckBox();
            this.numShowKeyDisplayTime = new System.Windows.Forms.NumericUpDown();
            this.lblShowKeyDisplayTime = new System.Windows.Forms.Label();
            this.groupKeys = new System.Windows.Forms.GroupBox();
            this.numShowKeyFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblShowKeyFontSize = new System.Windows.Forms.Label();
            this.groupSpotlight = new System.Windows.Forms.GroupBox();
            this.numSpotlightSize = new System.Windows.Forms.NumericUpDown();
            this.lblSpotlightSize = new System.Windows.Forms.Label();
            this.numSpotlightDimOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblSpotlightDimOpacity = new System.Windows.Forms.Label();
            this.groupPen = new System.Windows.Forms.GroupBox();
            this.btnPenColor = new System.Windows.Forms.Button();
            this.lblPenColor = new System.Windows.Forms.Label();
            this.numPenSize = new System.Windows.Forms.NumericUpDown();
            this.lblPenSize = new System.Windows.Forms.Label();
            this.numPenOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblPenOpacity = new System.Windows.Forms.Label();
            this.groupMagnifier = new System.Windows.Forms.GroupBox();
            this.numMagnifierSize = new System.Windows.Forms.NumericUpDown();
            this.lblMagnifierSize = new System.Windows.Forms.Label();
            this.numMagnifierZoomFactor = new System.Windows.Forms.NumericUpDown();
            this.lblMagnifierZoomFactor = new System.Windows.Forms.Label();
            this.chkMagnifierFollowCursor = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupHighlight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHighlightSpotSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighlightOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShowKeyDisplayTime)).BeginInit();
            this.groupKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShowKeyFontSize)).BeginInit();
            this.groupSpotlight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotlightSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotlightDimOpacity)).BeginInit();
            this.groupPen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPenSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPenOpacity)).BeginInit();
            this.groupMagnifier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnifierSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnifierZoomFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupHighlight
            // 
            this.groupHighlight.Controls.Add(this.lblHighlightSpotSize);
            this.groupHighlight.Controls.Add(this.numHighlightSpotSize);
            this.groupHighlight.Controls.Add(this.lblHighlightSpotColor);
            this.groupHighlight.Controls.Add(this.btnHighlightSpotColor);
            this.groupHighlight.Controls.Add(this.lblHighlightOpacity);
            this.groupHighlight.Controls.Add(this.numHighlightOpacity);
            this.groupHighlight.Controls.Add(this.lblClickAnimationLeftColor);
            this.groupHighlight.Controls.Add(this.btnClickAnimationLeftColor);
            this.groupHighlight.Controls.Add(this.lblClickAnimationRightColor);
            this.groupHighlight.Controls.Add(this.btnClickAnimationRightColor);
            this.groupHighlight.Controls.Add(this.chkClickAnimationVisible);
            this.groupHighlight.Controls.Add(this.lblShowKeyDisplayTime);
            this.groupHighlight.Controls.Add(this.numShowKeyDisplayTime);
            this.groupHighlight.Location = new System.Drawing.Point(12, 12);
            this.groupHighlight.Name = "groupHighlight";
            this.groupHighlight.Size = new System.Drawing.Size(210, 211);
            this.groupHighlight.Text = "Highlight";
            // 
            // lblHighlightSpotSize
            // 
            this.lblHighlightSpotSize.AutoSize = true;
            this.lblHighlightSpotSize.Location = new System.Drawing.Point(6, 22);
            this.lblHighlightSpotSize.Name = "lblHighlightSpotSize";
            this.lblHighlightSpotSize.Text = "Spot size:";
            // 
            // numHighlightSpotSize
            // 
            this.numHighlightSpotSize.Location = new System.Drawing.Point(120, 20);
            this.numHighlightSpotSize.Maximum = 500;
            this.numHighlightSpotSize.Minimum = 10;
            this.numHighlightSpotSize.Name = "numHighlightSpotSize";
            this.numHighlightSpotSize.Size = new System.Drawing.Size(80, 20);
            this.numHighlightSpotSize.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblHighlightSpotColor
            // 
            this.lblHighlightSpotColor.AutoSize = true;
            this.lblHighlightSpotColor.Location = new System.Drawing.Point(6, 49);
            this.lblHighlightSpotColor.Name = "lblHighlightSpotColor";
            this.lblHighlightSpotColor.Text = "Spot colour:";
            // 
            // btnHighlightSpotColor
            // 
            this.btnHighlightSpotColor.Location = new System.Drawing.Point(120, 46);
            this.btnHighlightSpotColor.Name = "btnHighlightSpotColor";
            this.btnHighlightSpotColor.Size = new System.Drawing.Size(80, 22);
            this.btnHighlightSpotColor.BackColorChanged += new System.EventHandler(this.Setting_Changed);
            this.btnHighlightSpotColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // lblHighlightOpacity
            // 
            this.lblHighlightOpacity.AutoSize = true;
            this.lblHighlightOpacity.Location = new System.Drawing.Point(6, 76);
            this.lblHighlightOpacity.Name = "lblHighlightOpacity";
            this.lblHighlightOpacity.Text = "Spot opacity:";
            // 
            // numHighlightOpacity
            // 
            this.numHighlightOpacity.DecimalPlaces = 2;
            this.numHighlightOpacity.Increment = 0.05M;
            this.numHighlightOpacity.Location = new System.Drawing.Point(120, 74);
            this.numHighlightOpacity.Maximum = 1;
            this.numHighlightOpacity.Minimum = 0.05M;
            this.numHighlightOpacity.Name = "numHighlightOpacity";
            this.numHighlightOpacity.Size = new System.Drawing.Size(80, 20);
            this.numHighlightOpacity.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblClickAnimationLeftColor
            // 
            this.lblClickAnimationLeftColor.AutoSize = true;
            this.lblClickAnimationLeftColor.Location = new System.Drawing.Point(6, 103);
            this.lblClickAnimationLeftColor.Name = "lblClickAnimationLeftColor";
            this.lblClickAnimationLeftColor.Text = "Left click colour:";
            // 
            // btnClickAnimationLeftColor
            // 
            this.btnClickAnimationLeftColor.Location = new System.Drawing.Point(120, 100);
            this.btnClickAnimationLeftColor.Name = "btnClickAnimationLeftColor";
            this.btnClickAnimationLeftColor.Size = new System.Drawing.Size(80, 22);
            this.btnClickAnimationLeftColor.BackColorChanged += new System.EventHandler(this.Setting_Changed);
            this.btnClickAnimationLeftColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // lblClickAnimationRightColor
            // 
            this.lblClickAnimationRightColor.AutoSize = true;
            this.lblClickAnimationRightColor.Location = new System.Drawing.Point(6, 130);
            this.lblClickAnimationRightColor.Name = "lblClickAnimationRightColor";
            this.lblClickAnimationRightColor.Text = "Right click colour:";
            // 
            // btnClickAnimationRightColor
            // 
            this.btnClickAnimationRightColor.Location = new System.Drawing.Point(120, 127);
            this.btnClickAnimationRightColor.Name = "btnClickAnimationRightColor";
            this.btnClickAnimationRightColor.Size = new System.Drawing.Size(80, 22);
            this.btnClickAnimationRightColor.BackColorChanged += new System.EventHandler(this.Setting_Changed);
            this.btnClickAnimationRightColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // chkClickAnimationVisible
            // 
            this.chkClickAnimationVisible.AutoSize = true;
            this.chkClickAnimationVisible.Location = new System.Drawing.Point(9, 156);
            this.chkClickAnimationVisible.Name = "chkClickAnimationVisible";
            this.chkClickAnimationVisible.Text = "Click animation";
            this.chkClickAnimationVisible.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblShowKeyDisplayTime
            // 
            this.lblShowKeyDisplayTime.AutoSize = true;
            this.lblShowKeyDisplayTime.Location = new System.Drawing.Point(6, 184);
            this.lblShowKeyDisplayTime.Name = "lblShowKeyDisplayTime";
            this.lblShowKeyDisplayTime.Text = "Key display time (s):";
            // 
            // numShowKeyDisplayTime
            // 
            this.numShowKeyDisplayTime.Location = new System.Drawing.Point(120, 182);
            this.numShowKeyDisplayTime.Maximum = 60;
            this.numShowKeyDisplayTime.Minimum = 1;
            this.numShowKeyDisplayTime.Name = "numShowKeyDisplayTime";
            this.numShowKeyDisplayTime.Size = new System.Drawing.Size(80, 20);
            this.numShowKeyDisplayTime.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupKeys
            // 
            this.groupKeys.Controls.Add(this.lblShowKeyFontSize);
            this.groupKeys.Controls.Add(this.numShowKeyFontSize);
            this.groupKeys.Location = new System.Drawing.Point(234, 12);
            this.groupKeys.Name = "groupKeys";
            this.groupKeys.Size = new System.Drawing.Size(210, 49);
            this.groupKeys.Text = "Keystrokes";
            // 
            // lblShowKeyFontSize
            // 
            this.lblShowKeyFontSize.AutoSize = true;
            this.lblShowKeyFontSize.Location = new System.Drawing.Point(6, 22);
            this.lblShowKeyFontSize.Name = "lblShowKeyFontSize";
            this.lblShowKeyFontSize.Text = "Font size:";
            // 
            // numShowKeyFontSize
            // 
            this.numShowKeyFontSize.Location = new System.Drawing.Point(120, 20);
            this.numShowKeyFontSize.Maximum = 200;
            this.numShowKeyFontSize.Minimum = 8;
            this.numShowKeyFontSize.Name = "numShowKeyFontSize";
            this.numShowKeyFontSize.Size = new System.Drawing.Size(80, 20);
            this.numShowKeyFontSize.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupSpotlight
            // 
            this.groupSpotlight.Controls.Add(this.lblSpotlightSize);
            this.groupSpotlight.Controls.Add(this.numSpotlightSize);
            this.groupSpotlight.Controls.Add(this.lblSpotlightDimOpacity);
            this.groupSpotlight.Controls.Add(this.numSpotlightDimOpacity);
            this.groupSpotlight.Location = new System.Drawing.Point(234, 74);
            this.groupSpotlight.Name = "groupSpotlight";
            this.groupSpotlight.Size = new System.Drawing.Size(210, 76);
            this.groupSpotlight.Text = "Spotlight";
            // 
            // lblSpotlightSize
            // 
            this.lblSpotlightSize.AutoSize = true;
            this.lblSpotlightSize.Location = new System.Drawing.Point(6, 22);
            this.lblSpotlightSize.Name = "lblSpotlightSize";
            this.lblSpotlightSize.Text = "Size:";
            // 
            // numSpotlightSize
            // 
            this.numSpotlightSize.Increment = 10;
            this.numSpotlightSize.Location = new System.Drawing.Point(120, 20);
            this.numSpotlightSize.Maximum = 2000;
            this.numSpotlightSize.Minimum = 20;
            this.numSpotlightSize.Name = "numSpotlightSize";
            this.numSpotlightSize.Size = new System.Drawing.Size(80, 20);
            this.numSpotlightSize.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblSpotlightDimOpacity
            // 
            this.lblSpotlightDimOpacity.AutoSize = true;
            this.lblSpotlightDimOpacity.Location = new System.Drawing.Point(6, 49);
            this.lblSpotlightDimOpacity.Name = "lblSpotlightDimOpacity";
            this.lblSpotlightDimOpacity.Text = "Dim opacity:";
            // 
            // numSpotlightDimOpacity
            // 
            this.numSpotlightDimOpacity.DecimalPlaces = 2;
            this.numSpotlightDimOpacity.Increment = 0.05M;
            this.numSpotlightDimOpacity.Location = new System.Drawing.Point(120, 47);
            this.numSpotlightDimOpacity.Maximum = 1;
            this.numSpotlightDimOpacity.Minimum = 0.05M;
            this.numSpotlightDimOpacity.Name = "numSpotlightDimOpacity";
            this.numSpotlightDimOpacity.Size = new System.Drawing.Size(80, 20);
            this.numSpotlightDimOpacity.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupPen
            // 
            this.groupPen.Controls.Add(this.lblPenColor);
            this.groupPen.Controls.Add(this.btnPenColor);
            this.groupPen.Controls.Add(this.lblPenSize);
            this.groupPen.Controls.Add(this.numPenSize);
            this.groupPen.Controls.Add(this.lblPenOpacity);
            this.groupPen.Controls.Add(this.numPenOpacity);
            this.groupPen.Location = new System.Drawing.Point(234, 163);
            this.groupPen.Name = "groupPen";
            this.groupPen.Size = new System.Drawing.Size(210, 103);
            this.groupPen.Text = "Pen";
            // 
            // lblPenColor
            // 
            this.lblPenColor.AutoSize = true;
            this.lblPenColor.Location = new System.Drawing.Point(6, 22);
            this.lblPenColor.Name = "lblPenColor";
            this.lblPenColor.Text = "Colour:";
            // 
            // btnPenColor
            // 
            this.btnPenColor.Location = new System.Drawing.Point(120, 19);
            this.btnPenColor.Name = "btnPenColor";
            this.btnPenColor.Size = new System.Drawing.Size(80, 22);
            this.btnPenColor.BackColorChanged += new System.EventHandler(this.Setting_Changed);
            this.btnPenColor.Click += new System.EventHandler(this.Color_Click);
            // 
            // lblPenSize
            // 
            this.lblPenSize.AutoSize = true;
            this.lblPenSize.Location = new System.Drawing.Point(6, 49);
            this.lblPenSize.Name = "lblPenSize";
            this.lblPenSize.Text = "Size:";
            // 
            // numPenSize
            // 
            this.numPenSize.Location = new System.Drawing.Point(120, 47);
            this.numPenSize.Maximum = 100;
            this.numPenSize.Minimum = 1;
            this.numPenSize.Name = "numPenSize";
            this.numPenSize.Size = new System.Drawing.Size(80, 20);
            this.numPenSize.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblPenOpacity
            // 
            this.lblPenOpacity.AutoSize = true;
            this.lblPenOpacity.Location = new System.Drawing.Point(6, 76);
            this.lblPenOpacity.Name = "lblPenOpacity";
            this.lblPenOpacity.Text = "Layer opacity:";
            // 
            // numPenOpacity
            // 
            this.numPenOpacity.DecimalPlaces = 2;
            this.numPenOpacity.Increment = 0.05M;
            this.numPenOpacity.Location = new System.Drawing.Point(120, 74);
            this.numPenOpacity.Maximum = 1;
            this.numPenOpacity.Minimum = 0.05M;
            this.numPenOpacity.Name = "numPenOpacity";
            this.numPenOpacity.Size = new System.Drawing.Size(80, 20);
            this.numPenOpacity.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // groupMagnifier
            // 
            this.groupMagnifier.Controls.Add(this.lblMagnifierSize);
            this.groupMagnifier.Controls.Add(this.numMagnifierSize);
            this.groupMagnifier.Controls.Add(this.lblMagnifierZoomFactor);
            this.groupMagnifier.Controls.Add(this.numMagnifierZoomFactor);
            this.groupMagnifier.Controls.Add(this.chkMagnifierFollowCursor);
            this.groupMagnifier.Location = new System.Drawing.Point(12, 235);
            this.groupMagnifier.Name = "groupMagnifier";
            this.groupMagnifier.Size = new System.Drawing.Size(210, 103);
            this.groupMagnifier.Text = "Magnifier";
            // 
            // lblMagnifierSize
            // 
            this.lblMagnifierSize.AutoSize = true;
            this.lblMagnifierSize.Location = new System.Drawing.Point(6, 22);
            this.lblMagnifierSize.Name = "lblMagnifierSize";
            this.lblMagnifierSize.Text = "Size:";
            // 
            // numMagnifierSize
            // 
            this.numMagnifierSize.Increment = 10;
            this.numMagnifierSize.Location = new System.Drawing.Point(120, 20);
            this.numMagnifierSize.Maximum = 1000;
            this.numMagnifierSize.Minimum = 50;
            this.numMagnifierSize.Name = "numMagnifierSize";
            this.numMagnifierSize.Size = new System.Drawing.Size(80, 20);
            this.numMagnifierSize.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblMagnifierZoomFactor
            // 
            this.lblMagnifierZoomFactor.AutoSize = true;
            this.lblMagnifierZoomFactor.Location = new System.Drawing.Point(6, 49);
            this.lblMagnifierZoomFactor.Name = "lblMagnifierZoomFactor";
            this.lblMagnifierZoomFactor.Text = "Zoom factor:";
            // 
            // numMagnifierZoomFactor
            // 
            this.numMagnifierZoomFactor.Location = new System.Drawing.Point(120, 47);
            this.numMagnifierZoomFactor.Maximum = 20;
            this.numMagnifierZoomFactor.Minimum = 1;
            this.numMagnifierZoomFactor.Name = "numMagnifierZoomFactor";
            this.numMagnifierZoomFactor.Size = new System.Drawing.Size(80, 20);
            this.numMagnifierZoomFactor.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // chkMagnifierFollowCursor
            // 
            this.chkMagnifierFollowCursor.AutoSize = true;
            this.chkMagnifierFollowCursor.Location = new System.Drawing.Point(9, 75);
            this.chkMagnifierFollowCursor.Name = "chkMagnifierFollowCursor";
            this.chkMagnifierFollowCursor.Text = "Follow the cursor";
            this.chkMagnifierFollowCursor.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 350);
            this.Controls.Add(this.groupHighlight);
            this.Controls.Add(this.groupKeys);
            this.Controls.Add(this.groupSpotlight);
            this.Controls.Add(this.groupPen);
            this.Controls.Add(this.groupMagnifier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Options";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.FormOptions_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOptions_FormClosing);
            this.groupHighlight.ResumeLayout(false);
            this.groupHighlight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHighlightSpotSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHighlightOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShowKeyDisplayTime)).EndInit();
            this.groupKeys.ResumeLayout(false);
            this.groupKeys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numShowKeyFontSize)).EndInit();
            this.groupSpotlight.ResumeLayout(false);
            this.groupSpotlight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotlightSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpotlightDimOpacity)).EndInit();
            this.groupPen.ResumeLayout(false);
            this.groupPen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPenSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPenOpacity)).EndInit();
            this.groupMagnifier.ResumeLayout(false);
            this.groupMagnifier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnifierSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMagnifierZoomFactor)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupHighlight;
        private System.Windows.Forms.NumericUpDown numHighlightSpotSize;
        private System.Windows.Forms.Label lblHighlightSpotSize;
        private System.Windows.Forms.Button btnHighlightSpotColor;
        private System.Windows.Forms.Label lblHighlightSpotColor;
        private System.Windows.Forms.NumericUpDown numHighlightOpacity;
        private System.Windows.Forms.Label lblHighlightOpacity;
        private System.Windows.Forms.Button btnClickAnimationLeftColor;
        private System.Windows.Forms.Label lblClickAnimationLeftColor;
        private System.Windows.Forms.Button btnClickAnimationRightColor;
        private System.Windows.Forms.Label lblClickAnimationRightColor;
        private System.Windows.Forms.CheckBox chkClickAnimationVisible;
        private System.Windows.Forms.NumericUpDown numShowKeyDisplayTime;
        private System.Windows.Forms.Label lblShowKeyDisplayTime;
        private System.Windows.Forms.GroupBox groupKeys;
        private System.Windows.Forms.NumericUpDown numShowKeyFontSize;
        private System.Windows.Forms.Label lblShowKeyFontSize;
        private System.Windows.Forms.GroupBox groupSpotlight;
        private System.Windows.Forms.NumericUpDown numSpotlightSize;
        private System.Windows.Forms.Label lblSpotlightSize;
        private System.Windows.Forms.NumericUpDown numSpotlightDimOpacity;
        private System.Windows.Forms.Label lblSpotlightDimOpacity;
        private System.Windows.Forms.GroupBox groupPen;
        private System.Windows.Forms.Button btnPenColor;
        private System.Windows.Forms.Label lblPenColor;
        private System.Windows.Forms.NumericUpDown numPenSize;
        private System.Windows.Forms.Label lblPenSize;
        private System.Windows.Forms.NumericUpDown numPenOpacity;
        private System.Windows.Forms.Label lblPenOpacity;
        private System.Windows.Forms.GroupBox groupMagnifier;
        private System.Windows.Forms.NumericUpDown numMagnifierSize;
        private System.Windows.Forms.Label lblMagnifierSize;
        private System.Windows.Forms.NumericUpDown numMagnifierZoomFactor;
        private System.Windows.Forms.Label lblMagnifierZoomFactor;
        private System.Windows.Forms.CheckBox chkMagnifierFollowCursor;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
