/*
 * Edits a Configuration through a fixed options window. The constructor copies each setting into
 * its control, and after that any control change runs Setting_Changed, which writes every control
 * back and raises the changed event. Colours live in the buttons' BackColor and are picked through
 * one shared ColorDialog. Showing or hiding the window toggles the pen form, and a user close only
 * hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinMousePose
{
    public partial class FormOptions : Form
    {
        private Configuration mConfig;

        /// <summary>
        /// Null until SetPenForm is called; until then, showing or hiding this window affects no
        /// pen form.
        /// </summary>
        private FormPen mPenForm;

        /// <summary>
        /// Each stored number must lie within its control's Minimum and Maximum, for example 10 to
        /// 500 for the spot size, or setting Value throws ArgumentOutOfRangeException.
        /// </summary>
        public FormOptions(Configuration theConfig)
        {
            InitializeComponent();

            // The controls are filled before mConfig is set, so filling them changes no setting.
            this.numHighlightSpotSize.Value = theConfig.HighlightSpotSize;
            // Colours are stored as ARGB integers; FromArgb here and ToArgb in Setting_Changed
            // convert between them and the button colour.
            this.btnHighlightSpotColor.BackColor = Color.FromArgb(theConfig.HighlightSpotColor);
            this.numHighlightOpacity.Value = (decimal)theConfig.HighlightOptcity;
            this.btnClickAnimationLeftColor.BackColor = Color.FromArgb(theConfig.ClickAnimationLeftColor);
            this.btnClickAnimationRightColor.BackColor = Color.FromArgb(theConfig.ClickAnimationRightColor);
            this.chkClickAnimationVisible.Checked = theConfig.ClockAnimationVisible;
            this.numShowKeyDisplayTime.Value = theConfig.ShowKeyDisplayTime;
            this.numShowKeyFontSize.Value = theConfig.ShowKeyFontSize;
            this.numSpotlightSize.Value = theConfig.SpotlightSize;
            this.numSpotlightDimOpacity.Value = (decimal)theConfig.SpotlightDimOptcity;
            this.btnPenColor.BackColor = Color.FromArgb(theConfig.PenColor);
            this.numPenSize.Value = theConfig.PenSize;
            this.numPenOpacity.Value = (decimal)theConfig.PenOptcity;
            this.numMagnifierSize.Value = theConfig.MagnifierSize;
            this.numMagnifierZoomFactor.Value = theConfig.MagnifierZoomFactor;
            this.chkMagnifierFollowCursor.Checked = theConfig.MagnifierFollowCursor;

            mConfig = theConfig;
        }

        public void SetPenForm(FormPen thePenForm)
        {
            mPenForm = thePenForm;
            // Called with null arguments, which the handler never reads, so a newly attached pen
            // form at once matches this window's visibility.
            FormOptions_VisibleChanged(null, null);
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            if (mConfig == null) return;

            // Every setting is rewritten whichever control changed, so one handler serves them
            // all.
            mConfig.HighlightSpotSize = (int)this.numHighlightSpotSize.Value;
            mConfig.HighlightSpotColor = this.btnHighlightSpotColor.BackColor.ToArgb();
            mConfig.HighlightOptcity = (double)this.numHighlightOpacity.Value;
            mConfig.ClickAnimationLeftColor = this.btnClickAnimationLeftColor.BackColor.ToArgb();
            mConfig.ClickAnimationRightColor = this.btnClickAnimationRightColor.BackColor.ToArgb();
            mConfig.ClockAnimationVisible = this.chkClickAnimationVisible.Checked;
            mConfig.ShowKeyDisplayTime = (int)this.numShowKeyDisplayTime.Value;
            mConfig.ShowKeyFontSize = (int)this.numShowKeyFontSize.Value;
            mConfig.SpotlightSize = (int)this.numSpotlightSize.Value;
            mConfig.SpotlightDimOptcity = (double)this.numSpotlightDimOpacity.Value;
            mConfig.PenColor = this.btnPenColor.BackColor.ToArgb();
            mConfig.PenSize = (int)this.numPenSize.Value;
            mConfig.PenOptcity = (double)this.numPenOpacity.Value;
            mConfig.MagnifierSize = (int)this.numMagnifierSize.Value;
            mConfig.MagnifierZoomFactor = (int)this.numMagnifierZoomFactor.Value;
            mConfig.MagnifierFollowCursor = this.chkMagnifierFollowCursor.Checked;
            // Called once, after all fields are written, so whatever it notifies sees the whole
            // new set rather than part of it.
            mConfig.InvokeChangedEvent();
        }

        /// <summary>
        /// Serves all four colour buttons; the dialog opens on the clicked button's current colour.
        /// </summary>
        private void Color_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            colorDialog1.Color = btn.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // A new BackColor raises BackColorChanged, which runs Setting_Changed; Cancel
                // leaves the button and settings unchanged.
                btn.BackColor = colorDialog1.Color;
            }
        }

        private void FormOptions_VisibleChanged(object sender, EventArgs e)
        {
            // The pen spot follows the pointer and takes its clicks, so it hides while the options are shown.
            if (mPenForm != null)
            {
                mPenForm.SetPenVisible(!this.Visible);
            }
        }

        private void FormOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window: the toolbar keeps this one instance.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Other close reasons, such as application exit or Windows shutdown, are let
                // through and close the form.
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
