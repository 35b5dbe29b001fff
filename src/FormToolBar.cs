/*
 * Runs a floating toolbar that loads the shared Configuration, creates the main overlay and the
 * options form, and switches the spotlight, pen, magnifier, highlight and keystroke features on
 * and off. Each button's FlatStyle records its tool's state: Flat means on and Standard means off.
 * Settings are read from configData.xml in the constructor and written back on closing. If the
 * stored or entered code passes CheckCode, the window shrinks to normal mode. Otherwise two timers
 * first enlarge it to show the registration box and then disable the idle tool buttons. A 500 ms
 * timer keeps the toolbar and options form above the overlays while the cursor is over either of
 * them.
 */
namespace WinMousePose
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormToolBar : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnSpotlight;
        private Button btnHighlight;
        private Button btnKeyboard;
        private Button btnMag;
        private Button btnPen;
        private Button btnOptions;
        private Timer timer1;
        private Button btnClose;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label1;
        private Button btnRegister;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox txtCode;
        private Button btnCheckCode;
        private Button btnBuyNow;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Timer timerReg;
        private Timer timerLock;
        /// <summary>
        /// These form references are null while their tool is off; the toggle handlers create them
        /// and null them again.
        /// </summary>
        public FormMain mainForm = null;
        public FormSpotLight spotlightForm = null;
        public FormPen penForm = null;
        public FormMagnifier magForm = null;
        public FormOptions optionForm = null;

        /// <summary>
        /// Works as an edge flag, so the toolbar is raised only once when the cursor enters, not on
        /// every tick.
        /// </summary>
        private bool mouseInToolbar = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FormToolBar()
        {
            this.InitializeComponent();

            // GetConfiguration replaces the instance created by the field initializer, so the
            // subscriptions must come after it; otherwise they would attach to the discarded
            // object.
            this.GetConfiguration();
            mConfiguration.Changed += new Configuration.ChangedEventHandler(mConfiguration_Changed);
            mConfiguration.ResetSysPerf += new Configuration.ResetSysPerfHandler(mConfiguration_ResetSysPerf);
        }

        void mConfiguration_ResetSysPerf()
        {
            // timerReg fires after 600000 ms and timerLock one second later. Each tick handler
            // disables its own timer, so each fires once per enable.
            if (timerReg.Enabled == false) timerReg.Enabled = true;
            if (timerLock.Enabled == false) timerLock.Enabled = true;
        }

        void mConfiguration_Changed()
        {
        }


        private Configuration mConfiguration = new Configuration();
        private string mConfigFileName = "configData.xml";

        private void GetConfiguration()
        {
            // Deserialize returns a new object, and the relative file name is resolved against the
            // current working directory.
            mConfiguration = (Configuration)XmlUtility.Deserialize(mConfiguration.GetType(), mConfigFileName);
        }

        private void SaveConfiguration()
        {
            XmlUtility.Serialize(mConfiguration, mConfigFileName);
        }

        private void FormToolBar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a 15-character value is examined. Its last three characters must be digits for
            // Int32.Parse. If they are outside 100–400, for example "050" giving 50, the final
            // character is dropped. The saved value is then 14 characters long, and CheckCode
            // rejects it at the next load.
            if (mConfiguration.SysPerf.Length == 15)
            {
                int nowDate = 0;
                nowDate = Int32.Parse(mConfiguration.SysPerf.Substring(12, 3));
                
                if (nowDate < 100 || nowDate > 400)
                     { mConfiguration.SysPerf = mConfiguration.SysPerf.Substring(0, 14); }
            }

            // Saving runs after that adjustment, so the file holds the adjusted value.
            this.SaveConfiguration();
        }

        private void FormToolBar_Load(object sender, EventArgs e)
        {
            // mainForm has to exist before the toggle calls below and before timer1_Tick, because
            // both read its flags.
            mainForm = new FormMain(mConfiguration);
            mainForm.Show();

            //create FormOption but keep it off screen
            optionForm = new FormOptions(mConfiguration);
            // The options form is created but not shown. It is parked far off-screen so the
            // rectangle that timer1_Tick builds from it cannot contain the cursor.
            optionForm.Left = -50000;
            optionForm.Top = -50000;

            // The toolbar is centred horizontally on the primary screen, and 105 is the same
            // height SetToNormalMode uses.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Top = 20;
            this.Height = 105;

            // These calls go through the normal click toggles, and the handlers ignore their
            // arguments, so null is accepted.
            btnHighlight_Click(null, null);
            btnKeyboard_Click(null, null);

            // With a valid stored code the timers stay off; without one, the nag and lock sequence
            // starts.
            if (CheckCode(mConfiguration.SysPerf) == true)
            {
                SetToNormalMode();
            }
            else
            {
                timerReg.Enabled = true;
                timerLock.Enabled = true;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToolBar));
            this.btnSpotlight = new System.Windows.Forms.Button();
            this.btnHighlight = new System.Windows.Forms.Button();
            this.btnKeyboard = new System.Windows.Forms.Button();
            this.btnMag = new System.Windows.Forms.Button();
            this.btnPen = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnBuyNow = new System.Windows.Forms.Button();
            this.btnCheckCode = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.timerReg = new System.Windows.Forms.Timer(this.components);
            this.timerLock = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSpotlight
            // 
            this.btnSpotlight.FlatAppearance.BorderColor = Color.Yellow;
            this.btnSpotlight.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnSpotlight.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnSpotlight.Image = ((Image)(resources.GetObject("btnSpotlight.Image")));
            this.btnSpotlight.Location = new System.Drawing.Point(88, 12);
            this.btnSpotlight.Name = "btnSpotlight";
            this.btnSpotlight.Size = new System.Drawing.Size(32, 32);
            this.btnSpotlight.TabIndex = 2;
            this.btnSpotlight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSpotlight.UseVisualStyleBackColor = true;
            this.btnSpotlight.MouseLeave += new System.EventHandler(this.btnSpotlight_MouseLeave);
            this.btnSpotlight.Click += new System.EventHandler(this.btnSpotlight_Click);
            this.btnSpotlight.MouseHover += new System.EventHandler(this.btnSpotlight_MouseHover);
            // 
            // btnHighlight
            // 
            this.btnHighlight.FlatAppearance.BorderColor = Color.Yellow;
            this.btnHighlight.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnHighlight.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnHighlight.Image = ((Image)(resources.GetObject("btnHighlight.Image")));
            this.btnHighlight.Location = new System.Drawing.Point(12, 12);
            this.btnHighlight.Name = "btnHighlight";
            this.btnHighlight.Size = new System.Drawing.Size(32, 32);
            this.btnHighlight.TabIndex = 1;
            this.btnHighlight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHighlight.UseVisualStyleBackColor = true;
            this.btnHighlight.MouseLeave += new System.EventHandler(this.btnHighlight_MouseLeave);
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            this.btnHighlight.MouseHover += new System.EventHandler(this.btnHighlight_MouseHover);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.FlatAppearance.BorderColor = Color.Yellow;
            this.btnKeyboard.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnKeyboard.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnKeyboard.Image = ((Image)(resources.GetObject("btnKeyboard.Image")));
            this.btnKeyboard.Location = new System.Drawing.Point(50, 12);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 4;
            this.btnKeyboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKeyboard.UseVisualStyleBackColor = true;
            this.btnKeyboard.MouseLeave += new System.EventHandler(this.btnKeyboard_MouseLeave);
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            this.btnKeyboard.MouseHover += new System.EventHandler(this.btnKeyboard_MouseHover);
            // 
            // btnMag
            // 
            this.btnMag.FlatAppearance.BorderColor = Color.Yellow;
            this.btnMag.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnMag.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnMag.Image = ((Image)(resources.GetObject("btnMag.Image")));
            this.btnMag.Location = new System.Drawing.Point(164, 12);
            this.btnMag.Name = "btnMag";
            this.btnMag.Size = new System.Drawing.Size(32, 32);
            this.btnMag.TabIndex = 5;
            this.btnMag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMag.UseVisualStyleBackColor = true;
            this.btnMag.MouseLeave += new System.EventHandler(this.btnMag_MouseLeave);
            this.btnMag.Click += new System.EventHandler(this.btnMag_Click);
            this.btnMag.MouseHover += new System.EventHandler(this.btnMag_MouseHover);
            // 
            // btnPen
            // 
            this.btnPen.FlatAppearance.BorderColor = Color.Yellow;
            this.btnPen.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnPen.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnPen.Image = ((Image)(resources.GetObject("btnPen.Image")));
            this.btnPen.Location = new System.Drawing.Point(126, 12);
            this.btnPen.Name = "btnPen";
            this.btnPen.Size = new System.Drawing.Size(32, 32);
            this.btnPen.TabIndex = 6;
            this.btnPen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPen.UseVisualStyleBackColor = true;
            this.btnPen.MouseLeave += new System.EventHandler(this.btnPen_MouseLeave);
            this.btnPen.Click += new System.EventHandler(this.btnPen_Click);
            this.btnPen.MouseHover += new System.EventHandler(this.btnPen_MouseHover);
            // 
            // btnOptions
            // 
            this.btnOptions.FlatAppearance.BorderColor = Color.Yellow;
            this.btnOptions.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnOptions.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnOptions.Image = ((Image)(resources.GetObject("btnOptions.Image")));
            this.btnOptions.Location = new System.Drawing.Point(214, 12);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(32, 32);
            this.btnOptions.TabIndex = 7;
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.MouseLeave += new System.EventHandler(this.btnOptions_MouseLeave);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.btnOptions.MouseHover += new System.EventHandler(this.btnOptions_MouseHover);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnClose
            // 
            this.btnClose.FlatAppearance.BorderColor = Color.Yellow;
            this.btnClose.FlatAppearance.CheckedBackColor = Color.FromArgb(255, 255, 192);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(224, 224, 224);
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(252, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(32, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseHover += new System.EventHandler(this.btnClose_MouseHover);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 179);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(397, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(273, 20);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel2.Image = ((Image)(resources.GetObject("toolStripStatusLabel2.Image")));
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.Margin = new Padding(3, 3, 0, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Padding = new Padding(3, 0, 3, 0);
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(106, 20);
            this.toolStripStatusLabel2.Text = "Visit Homepage";
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "|";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(290, 12);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(95, 32);
            this.btnRegister.TabIndex = 11;
            this.btnRegister.Text = "Register";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnBuyNow);
            this.groupBox1.Controls.Add(this.btnCheckCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Location = new System.Drawing.Point(15, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 103);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Please Register";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new System.Drawing.Point(74, 56);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(107, 27);
            this.btnBuyNow.TabIndex = 3;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // btnCheckCode
            // 
            this.btnCheckCode.Location = new System.Drawing.Point(246, 56);
            this.btnCheckCode.Name = "btnCheckCode";
            this.btnCheckCode.Size = new System.Drawing.Size(107, 27);
            this.btnCheckCode.TabIndex = 2;
            this.btnCheckCode.Text = "Check";
            this.btnCheckCode.UseVisualStyleBackColor = true;
            this.btnCheckCode.Click += new System.EventHandler(this.btnCheckCode_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Enter Code:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(74, 30);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(279, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.Click += new System.EventHandler(this.txtCode_Click);
            // 
            // timerReg
            // 
            this.timerReg.Interval = 600000;
            this.timerReg.Tick += new System.EventHandler(this.timerReg_Tick);
            // 
            // timerLock
            // 
            this.timerLock.Interval = 601000;
            this.timerLock.Tick += new System.EventHandler(this.timerLock_Tick);
            // 
            // FormToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(397, 204);
            this.ControlBox = false;
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnPen);
            this.Controls.Add(this.btnMag);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.btnHighlight);
            this.Controls.Add(this.btnSpotlight);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormToolBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PointerFocus v1.1";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormToolBar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormToolBar_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region event handler

        private void btnSpotlight_Click(object sender, EventArgs e)
        {
            // Each click either opens a new spotlight form or closes and forgets the current one.
            if (spotlightForm == null)
            {
                spotlightForm = new FormSpotLight(mConfiguration);
                spotlightForm.Show();
                btnSpotlight.FlatStyle = FlatStyle.Flat;
            }
            else
            {
                spotlightForm.Close();
                spotlightForm = null;
                btnSpotlight.FlatStyle = FlatStyle.Standard;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both rectangles are in screen coordinates, which matches Cursor.Position.
            Rectangle rect = (new Rectangle(new Point(this.Left, this.Top), this.Size ));
            Rectangle rect2 = new Rectangle(new Point(optionForm.Left, optionForm.Top), optionForm.Size );

            if (rect.Contains(Cursor.Position) || rect2.Contains(Cursor.Position))
            {
                if (mouseInToolbar == false)
                {
                    mouseInToolbar = true;
                    this.TopMost = true;  //bring toolbar to the top
                    optionForm.TopMost = true;//bring optionForm to the top
                }
            }
            else
            {
                // While the cursor stays outside, the overlay layers are raised again on every
                // tick, which is every 500 ms.
                mouseInToolbar = false;

                //move other element to the top
                if (mainForm.enableCursorHighlight == true)
                    mainForm.SetLayerTopMost();

                if (penForm != null)
                    penForm.SetLayerTopMost();
            }
        }

        private void btnPen_Click(object sender, EventArgs e)
        {
            if (penForm == null)
            {
                penForm = new FormPen(mConfiguration);
                penForm.Show();
                btnPen.FlatStyle = FlatStyle.Flat;

                //bring ToolBar & optionForm to the top
                this.TopMost = true;
                optionForm.TopMost = true;

                //attach penForm to optionForm so the pen can be controlled from the option form
                optionForm.SetPenForm(penForm);
                // Clearing the flag means the next time the cursor enters, the toolbar is raised
                // above the new pen layer.
                mouseInToolbar = false;
            }
            else
            {
                penForm.Close();
                penForm = null;
                btnPen.FlatStyle = FlatStyle.Standard;
                
                //detach penForm from optionForm
                optionForm.SetPenForm(null);
            }
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            if (mainForm.enableCursorHighlight == false)
            {
                btnHighlight.FlatStyle = FlatStyle.Flat;
                mainForm.enableCursorHighlight = true;

                this.TopMost = true;
                optionForm.TopMost = true;
            }
            else
            {
                mainForm.enableCursorHighlight = false;

                btnHighlight.FlatStyle = FlatStyle.Standard;
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // This only positions and shows the form when it is hidden. Centring it on the primary
            // screen replaces the off-screen parking.
            if (optionForm.Visible == false)
            {
                optionForm.Left = (Screen.PrimaryScreen.Bounds.Width - optionForm.Width) / 2;
                optionForm.Top = (Screen.PrimaryScreen.Bounds.Height - optionForm.Height) / 2;
                optionForm.Show(); 
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
            // Close raises FormClosing, which saves the configuration.
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            if (mainForm.enableShowKeyStrokes == false)
            {
                btnKeyboard.FlatStyle = FlatStyle.Flat;
                mainForm.enableShowKeyStrokes = true;
            }
            else
            {
                mainForm.enableShowKeyStrokes = false;
                btnKeyboard.FlatStyle = FlatStyle.Standard;
            }
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Each hover handler puts its tip in the status label, and the matching leave handler
        /// clears it.
        /// </summary>
        private const string HighlightTip = "Highlight Cursor";
        private void btnHighlight_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = HighlightTip;
        }

        private void btnHighlight_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string KeyBoardTip = "Show Keystrokes";
        private void btnKeyboard_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = KeyBoardTip;
        }

        private void btnKeyboard_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string SpotLightTip = "Mouse Spotlight";
        private void btnSpotlight_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = SpotLightTip;
        }

        private void btnSpotlight_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string FullScreenPenTip = "Pen";
        private void btnPen_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = FullScreenPenTip;
        }

        private void btnPen_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string MagnifierTip = "Screen Magnifier";
        private void btnMag_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = MagnifierTip;
        }

        private void btnMag_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string OptionTip = "Options";
        private void btnOptions_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = OptionTip;
        }

        private void btnOptions_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "";
        }

        private const string CloseTip = "Exit";
        private void btnClose_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = CloseTip;
        }

        private void btnMag_Click(object sender, EventArgs e)
        {
            if (magForm == null)
            {
                magForm = new FormMagnifier(mConfiguration);
                magForm.Show();
                btnMag.FlatStyle = FlatStyle.Flat;
            }
            else
            {
                magForm.Close();
                magForm = null;
                btnMag.FlatStyle = FlatStyle.Standard;
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Growing to 400x220 reveals the registration group box and the status strip below the
            // buttons.
            this.Height = 220;
            this.Width = 400;
            btnRegister.Visible = true;
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example/buy.html");
        }

        private void btnCheckCode_Click(object sender, EventArgs e)
        {
            if (CheckCode(txtCode.Text) == true)
            {
                // The accepted code becomes the stored value, and it is written to disk when the
                // form closes.
                mConfiguration.SysPerf = txtCode.Text;
                SetToNormalMode();
            }
            else
            {
                // On failure the message replaces the typed text, so the user must clear the box
                // before retrying.
                txtCode.Text = "Invalid Code";
            }
        }

        private void timerReg_Tick(object sender, EventArgs e)
        {
            // The timer is disabled so this runs once per enable.
            timerReg.Enabled = false;
            btnRegister_Click(null, null);
        }

        private void timerLock_Tick(object sender, EventArgs e)
        {
            timerLock.Enabled = false;
            SetToLockMode();
        }

        #endregion

        private void SetToLockMode()
        {
            // Only tools that are currently off (Standard style) are disabled, so a tool in use
            // can still be switched off. For example, an active pen keeps its button enabled. The
            // highlight and keystroke buttons are never disabled here.
            if (btnSpotlight.FlatStyle == FlatStyle.Standard)
                btnSpotlight.Enabled = false;

            if (btnPen.FlatStyle == FlatStyle.Standard)
                btnPen.Enabled = false;

            if (btnMag.FlatStyle == FlatStyle.Standard)
                btnMag.Enabled = false;

            this.Height = 220;
            this.Width = 400;
            btnRegister.Visible = true;
        }

        private void SetToNormalMode()
        {
            // This reverses SetToLockMode: it clears the code box, shrinks the window to hide the
            // registration area and re-enables all three tool buttons.
            txtCode.Text = "";

            this.Height = 105;
            this.Width = 300;
            btnRegister.Visible = false;

            btnSpotlight.Enabled = true;
            btnPen.Enabled = true;
            btnMag.Enabled = true;
        }

        private bool CheckCode(string codeStr)
        {
            // A code passes only when it is exactly 15 characters long with "x" at zero-based
            // index 8. The && evaluates the length test first, so Substring(8,1) always has enough
            // characters.
            if (codeStr.Length == 15 && codeStr.Substring(8,1) == "x")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCode_Click(object sender, EventArgs e)
        {
            // Clicking the code box switches keystroke display off if it is on, before any code is
            // typed.
            if (btnKeyboard.FlatStyle == FlatStyle.Flat)
                btnKeyboard_Click(null, null);
        }

    }
}
