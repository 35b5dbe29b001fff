/*
 * Holds the overlay tools' user settings as public fields with default values, plus two
 * parameterless events that let every holder of the shared instance broadcast a change. XmlUtility
 * writes and reads the whole object, so an element missing from the XML file keeps its default
 * here. Colours are stored as ARGB integers so they serialize as plain numbers.
 */
namespace WinMousePose
{
	public class Configuration
	{
		public delegate void  ChangedEventHandler();
		public event ChangedEventHandler Changed;

		public delegate void ResetSysPerfHandler();
		public event ResetSysPerfHandler ResetSysPerf;

		#region options
		//HighlightSpot
		public bool HighlightSpotVisible = true;
		public int HighlightSpotSize = 50;
		public int HighlightSpotColor = System.Drawing.Color.Yellow.ToArgb();
		public double HighlightOptcity = 0.5;
		public int ClickAnimationLeftColor = System.Drawing.Color.Red.ToArgb();
		public int ClickAnimationRightColor = System.Drawing.Color.Green.ToArgb();
		public bool ClockAnimationVisible = true;
		public int ShowKeyDisplayTime = 2;

		//ShowKeyStrokesSetting
		public int ShowKeyFontSize = 28;

		//SpotLigthSetting
		public int SpotlightSize = 200;
		public double SpotlightDimOptcity = 0.5;

		//Pen
		public int PenColor = System.Drawing.Color.Red.ToArgb();
		public int PenSize = 10;
		public double PenOptcity = 0.5;

		//FormMagnifier
		public int MagnifierSize= 200;
		public int MagnifierZoomFactor = 3;
		public bool MagnifierFollowCursor = true;

        //SysPerf
        public string SysPerf = "12341234a123123";
        
        #endregion




		/// <summary>
		/// Changed is raised with no null check, so at least one handler must be subscribed first.
		/// </summary>
		public void InvokeChangedEvent()
		{
			Changed();
		}

        /// <summary>
        /// Like InvokeChangedEvent, this needs a ResetSysPerf subscriber before it is called.
        /// </summary>
        public void InvokeReset()
        {
            ResetSysPerf();
        }
	}

}
