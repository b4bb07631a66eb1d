/*
 * Main window of a two-channel needle meter that turns either the default audio output device's
 * levels or values from a shared web client into six kinds of level (VU, RMS, peak, and a
 * decibel-scaled form of each) and shows them on two AGauge controls. The work is split across two
 * timers that share fields holding levels as percent times 100 (0 to 10000). precTimer runs on a
 * thread-pool thread and computes the levels. timer1 runs on the UI thread; it copies those levels
 * into the gauges, applies setting changes signalled by the static Construction dialog, and runs
 * the fade-in and fade-out. ReWriteMeter lays out both gauges, the case strips and the window size
 * from the design selected by the VUMode setting, an index into consDlg.AryLst.ClassList.
 * ChangeMeterMenu must come first, because it stores that index.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace VUMeter_for_Windows
{
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sent to the form's own WndProc from the gauge mouse-down handlers, so that a press on a
		/// gauge acts as a press on the caption bar and drags this borderless window.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 0xA1;
		private const int HT_CAPTION = 0x2;

		/// <summary>
		/// Design indexes: 0 to 2 are the built-in meters and 3 to 12 are the ten user designs.
		/// They index both the VUMode setting and consDlg.AryLst.ClassList.
		/// </summary>
		public const int DEF_VUMode			=0;
		public const int DEF_PLMode			=1;
		public const int DEF_DualMode		=2;
		private const int DEF_MaxUserMenuCount = 10;
		public const int DEF_UserModeBase	=3;
		/// <summary>
		/// Evaluates to 13, the count of selectable designs; PageUp and PageDown wrap within 0..12.
		/// </summary>
		public const int DEF_MaxMenuArray	=3+DEF_MaxUserMenuCount;
		
		/// <summary>
		/// Level fields hold percent times 100. setGaugevalue divides by this factor to get the
		/// gauge's 0..100 value, and timer1_Tick multiplies the percent threshold by it before
		/// comparing.
		/// </summary>
		private const int DEF_ScaleFactor = 100;

		/// <summary>
		/// Divisor of dB in the pow(10, dB/x) conversions. With 20, VU levels use the real
		/// amplitude scale, so -20 dB gives 0.1.
		/// </summary>
		private const double DEF_logX20Src = 20.0;
		private const double DEF_logX20VU = 20.0;
		/// <summary>
		/// Evaluates to 150, which squeezes the peak scale: -60 dB maps to 10^(-0.4) = 0.398 rather
		/// than 0.001, so a wide dB range still spreads over the dial.
		/// </summary>
		private const double DEF_logX20Peak = 20.0 * 7.5;

		// Form One Tick -----msec
		public const int CONSTFormTimerInterval = 15;
		// Data make in process One Tick -----msec
		public const int CONSTPrecTimerInterval = 15;
		public const int CONSTHTTPInterval = 30;

		/// <summary>
		/// The order gives the index into the six-entry isCalcSignal array. selectCalcSignal uses
		/// the NeedleAlgorithmEnum value minus one as that index, so this order has to follow that
		/// enum after NONE.
		/// </summary>
		private enum signalType
		{
			VU,
			RMS,
			PEAK,
			VUDB,
			RMSDB,
			PEAKDB
		}
		
		/// <summary>
		/// The panel edge on which a case strip is cut out; whichCaseSide picks it from the arc
		/// direction.
		/// </summary>
		public enum CaseSideEnum{
			BOTTOM=0,
			TOP,
			LEFT,
			RIGHT
		}

		/// <summary>
		/// Replaced in GetInternalData after a long run of silent samples, so a change of default
		/// output device is followed.
		/// </summary>
		private MMDevice device;
		/// <summary>
		/// Moving-average histories, kept in left/right pairs of equal length. If a pair's counts
		/// ever differ, both lists are cleared. The DB lists serve the VUdB signal and the RMSDB
		/// lists the RMSdB signal.
		/// </summary>
		private List<int> LchVUList = new List<int>();
		private List<int> RchVUList = new List<int>();
		private List<int> LchRMSList = new List<int>();
		private List<int> RchRMSList = new List<int>();
		private List<int> LchDBList = new List<int>();
		private List<int> RchDBList = new List<int>();
		private List<int> LchRMSDBList = new List<int>();
		private List<int> RchRMSDBList = new List<int>();

		/// <summary>
		/// Smoothed levels from 0 to 10000 that the gauges show. precTimer writes them and timer1
		/// reads them on the UI thread.
		/// </summary>
		private int LchVUGaugex100 = 0;
		private int RchVUGaugex100 = 0;
		private int LchRMSGaugex100 = 0;
		private int RchRMSGaugex100 = 0;
		private int LchPEAKGaugex100 = 0;
		private int RchPEAKGaugex100 = 0;
		private int LchVUDBGaugex100 = 0;
		private int RchVUDBGaugex100 = 0;
		private int LchRMSDBGaugex100 = 0;
		private int RchRMSDBGaugex100 = 0;
		private int LchPEAKDBGaugex100 = 0;
		private int RchPEAKDBGaugex100 = 0;
		
		/// <summary>
		/// Peak-hold countdowns in precTimer ticks, one for each channel and for the linear and dB
		/// peak signals.
		/// </summary>
		private int LchHoldCount = 0;
		private int RchHoldCount = 0;
		private int LchHoldCountDB = 0;
		private int RchHoldCountDB = 0;
		
		private System.Timers.Timer precTimer;
		private System.Windows.Forms.Timer timer1;

		private AGauge gaugeLch;
		private AGauge gaugeRch;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem minimizeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem helpToolStripMenuItem;
		private PictureBox picBox_LeftCase;
		private PictureBox picBox_RightCase;
		private ToolStripMenuItem verticalToolStripMenuItem;
		private ToolStripMenuItem meterModeToolStripMenuItem;
		private ToolStripMenuItem VUMeterToolStripMenuItem;
		private ToolStripMenuItem PeakHoldMeterToolStripMenuItem;
		private ToolStripMenuItem alwaysOnTopToolStripMenuItem;

		/// <summary>
		/// Static objects shared across the program; nearly every setting this form uses is read
		/// from consDlg.
		/// </summary>
		public static CWebClient cWebClient = new CWebClient();
		public static Construction consDlg = new Construction();
		private ToolStripMenuItem DualMeterToolStripMenuItem;

		/// <summary>
		/// Last values sent to the gauges. Starting at -1 makes the first tick differ and force a
		/// redraw.
		/// </summary>
		private int lastLchNeedle1x100 =-1;
		private int lastRchNeedle1x100 =-1;
		private int lastLchNeedle2x100 =-1;
		private int lastRchNeedle2x100 =-1;
		private int lastLchIndStatus = -1;
		private int lastRchIndStatus = -1;
		private ToolStripMenuItem constructionToolStripMenuItem;
		private ToolStripMenuItem const001ToolStripMenuItem;
		private ToolStripMenuItem const002ToolStripMenuItem;
		private ToolStripMenuItem const003ToolStripMenuItem;
		private ToolStripMenuItem const004ToolStripMenuItem;
		private ToolStripMenuItem const005ToolStripMenuItem;
		private ToolStripMenuItem const006ToolStripMenuItem;
		private ToolStripMenuItem const007ToolStripMenuItem;
		private ToolStripMenuItem const008ToolStripMenuItem;
		private ToolStripMenuItem const009ToolStripMenuItem;
		private ToolStripMenuItem const010ToolStripMenuItem;

		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clamps into min..max; for example, a stored VUMode of 20 with bounds 0 and 12 becomes
		/// 12.
		/// </summary>
		private int RangeCheck(int val, int min, int max)
		{
			if(val<min)	return(min);
			if(val>max)	return(max);
			return(val);
		}

		/// <summary>
		/// Truncates to int but returns 1 for anything up to 1.0, including zero and negatives.
		/// Sizes and radii built with it therefore stay at least 1 pixel, so bitmaps are not
		/// created with zero width: 0.4 gives 1 and 250.7 gives 250.
		/// </summary>
		private int CutMinusValue2int(double val)
		{
			if(val>1.0){
				return((int)val);
			}
			return(1);
		}
		
		private double CutMinusValue(double val)
		{
			if(val>0.0){
				return(val);
			}
			return(0.00001f);
		}
		
		/// <summary>
		/// Chooses the side from the arc's midpoint m = start + sweep/2. A midpoint in 135..224
		/// gives RIGHT, 225..314 BOTTOM, 315..44 LEFT and 45..134 TOP. For example, start 225 and
		/// sweep 90 give m = 270, then (225+270)%360/90 = 1, so BOTTOM.
		/// </summary>
		private CaseSideEnum whichCaseSide(int BaseStart, int Sweep, AGauge.RotateDirectionEnum RotDir)
		{
			int side;
			// Adding 225 before taking the remainder shifts the quadrant borders by 45 degrees, so
			// each side covers a 90-degree band centred on a multiple of 90.
			side=(225+(BaseStart + Sweep/2))%360/90;
			switch(side){
				case 0:
					return(CaseSideEnum.RIGHT);
				case 1:
					return(CaseSideEnum.BOTTOM);
				case 2:
					return(CaseSideEnum.LEFT);
				default:
					break;
			}
			return(CaseSideEnum.TOP);
		}

		/// <summary>
		/// Writes three embedded panel images as PNG files into a fixed subfolder of the local
		/// application data folder, overwriting earlier copies. File.Create does not create
		/// folders, so if the folder is absent, the empty catch swallows the exception and start-up
		/// goes on.
		/// </summary>
		private void saveBuiltinPanel2File()
		{
			string myFolder;
			string myFile;
			Bitmap bitmapX=null;

			myFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			myFile = myFolder + @"\Pal8000\PanelDesign\Builtin01.png";
			bitmapX = new Bitmap(Properties.Resources.VUGaugeT500);
			try{
				using(System.IO.FileStream fs = System.IO.File.Create(myFile))
					bitmapX.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
			}catch{
				
			}
			bitmapX.Dispose();
			myFile = myFolder + @"\Pal8000\PanelDesign\Builtin02.png";
			bitmapX = new Bitmap(Properties.Resources.PKGaugeT500);
			try{
				using(System.IO.FileStream fs = System.IO.File.Create(myFile))
					bitmapX.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
			}catch{
				
			}
			bitmapX.Dispose();
			myFile = myFolder + @"\Pal8000\PanelDesign\Builtin03.png";
			bitmapX = new Bitmap(Properties.Resources.DNGaugeT500);		
			try{
				using(System.IO.FileStream fs = System.IO.File.Create(myFile))
					bitmapX.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
			}catch{
				
			}
			bitmapX.Dispose();
		}

		/// <summary>
		/// Builds the form, then picks the default output device before starting the timers,
		/// because the first precTimer tick already reads device.
		/// </summary>
		public Form1()
		{
			int myVUMode;
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			try{
				InitializeComponent();
			}catch{
				// Any failure of designer initialisation is turned into
				// Program.InvalidZoneException for the caller to handle.
				throw new Program.InvalidZoneException();
			}
			this.Font =  SystemFonts.IconTitleFont;
			Microsoft.Win32.SystemEvents.UserPreferenceChanged += SystemEvents_UserPreferenceChanged;
			MMDeviceEnumerator DevEnum = new MMDeviceEnumerator();
			// Render plus multimedia role: the levels come from the default playback endpoint, not
			// from a recording device.
			device = DevEnum.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
			
			saveBuiltinPanel2File();
			
			// The stored mode is clamped to 0..12 here because it is used directly as a list index
			// in ChangeMeterMenu and ReWriteMeter.
			Properties.Settings.Default.VUMode=RangeCheck(Properties.Settings.Default.VUMode, DEF_VUMode, DEF_MaxMenuArray-1);

			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			Color myBackColor = Color.White;


			consDlg.MessageOut(2, "", 100);			

			BackColor = myBackColor;
			gaugeLch.BackColor = myBackColor;
			picBox_LeftCase.BackColor=myBackColor;
			gaugeRch.BackColor = myBackColor;
			picBox_RightCase.BackColor=myBackColor;

			gaugeLch.Value = 0;
			gaugeRch.Value = 0;
			gaugeLch.Value2 = 0;
			gaugeRch.Value2 = 0;

			// 15 ms replaces the 40 ms set by the designer.
			timer1.Interval=CONSTFormTimerInterval;
			timer1.Enabled=true;
			// System.Timers.Timer raises Elapsed on a thread-pool thread, so timerPrec_Tick runs
			// apart from the UI thread; AutoReset keeps it repeating.
			precTimer = new System.Timers.Timer();
			precTimer.Enabled = true;
			precTimer.AutoReset = true;
			precTimer.Interval = CONSTPrecTimerInterval;
			precTimer.Elapsed +=
				new System.Timers.ElapsedEventHandler(timerPrec_Tick);
			precTimer.Start();
			
			// ChangeMeterMenu stores the mode and sets the menu checks; ReWriteMeter then builds
			// the layout, the decibel factors and the timing values the tick handlers use.
			myVUMode=Properties.Settings.Default.VUMode;
			ChangeMeterMenu(myVUMode);
			ReWriteMeter(myVUMode);
		}


		/// <summary>
		/// Only the COMMON panel type can switch between horizontal and vertical, so the item is
		/// shown just for it. Its text names the orientation it would switch to, not the current
		/// one.
		/// </summary>
		public void ChangeHVMenu(bool ishorizon, Construction.PanelTypeEnum PanelType)
		{
			switch(PanelType){
				case Construction.PanelTypeEnum.COMMON:
					if(ishorizon)
						verticalToolStripMenuItem.Text = "to Vertical";
					else
						verticalToolStripMenuItem.Text = "to Horizontal";
					verticalToolStripMenuItem.Available=true;
					break;
				case Construction.PanelTypeEnum.TYPELR:
				case Construction.PanelTypeEnum.TYPEUD:
				default:
					verticalToolStripMenuItem.Available=false;
					break;
			}
		}

		private void changeConsDlgMeterSelect(int ix)
		{
			consDlg.meterSelectChanged(ix);
		}

		/// <summary>
		/// Labels the ten user-design menu items from ClassList entries 3 to 12. Each cast needs
		/// those entries to be ConstData objects.
		/// </summary>
		public void ChangeConstMenu()
		{
			ConstData data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase];
			const001ToolStripMenuItem.Text="Meter1 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+1];
			const002ToolStripMenuItem.Text="Meter2 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+2];
			const003ToolStripMenuItem.Text="Meter3 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+3];
			const004ToolStripMenuItem.Text="Meter4 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+4];
			const005ToolStripMenuItem.Text="Meter5 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+5];
			const006ToolStripMenuItem.Text="Meter6 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+6];
			const007ToolStripMenuItem.Text="Meter7 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+7];
			const008ToolStripMenuItem.Text="Meter8 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+8];
			const009ToolStripMenuItem.Text="Meter9 : "+data.MeterName;
			data = (ConstData)consDlg.AryLst.ClassList[DEF_UserModeBase+9];
			const010ToolStripMenuItem.Text="Meter10 : "+data.MeterName;
		}

		/// <summary>
		/// Stores the mode in the settings, which are saved on exit, and sets the matching check
		/// mark. A mode outside 0..12 leaves every item unchecked, and the dialog is told in every
		/// case.
		/// </summary>
		public void ChangeMeterMenu(int vumode)
		{
			Properties.Settings.Default.VUMode = vumode;			
			// Clears the fade counter; timer1_Tick reads it only while the state is init or quit.
			initorQuitOpacity = 0.0f;
			ChangeConstMenu();
			VUMeterToolStripMenuItem.Checked = false;
			PeakHoldMeterToolStripMenuItem.Checked = false;
			DualMeterToolStripMenuItem.Checked = false;
			const001ToolStripMenuItem.Checked = false;
			const002ToolStripMenuItem.Checked = false;
			const003ToolStripMenuItem.Checked = false;
			const004ToolStripMenuItem.Checked = false;
			const005ToolStripMenuItem.Checked = false;
			const006ToolStripMenuItem.Checked = false;
			const007ToolStripMenuItem.Checked = false;
			const008ToolStripMenuItem.Checked = false;
			const009ToolStripMenuItem.Checked = false;
			const010ToolStripMenuItem.Checked = false;

			switch(vumode){
				case DEF_UserModeBase+0:
					const001ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+1:
					const002ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+2:
					const003ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+3:
					const004ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+4:
					const005ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+5:
					const006ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+6:
					const007ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+7:
					const008ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+8:
					const009ToolStripMenuItem.Checked = true;
					break;
				case DEF_UserModeBase+9:
					const010ToolStripMenuItem.Checked = true;
					break;
				case DEF_VUMode:
					VUMeterToolStripMenuItem.Checked = true;
					break;
				case DEF_PLMode:
					PeakHoldMeterToolStripMenuItem.Checked = true;
					break;
				case DEF_DualMode:
					DualMeterToolStripMenuItem.Checked = true;
					break;
			}
			changeConsDlgMeterSelect(vumode);
		}


		/// <summary>
		/// Follows changes to the system icon font at run time; the subscription is removed again
		/// in OnExitCommonProc.
		/// </summary>
		private void SystemEvents_UserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
		{
			if( e.Category == Microsoft.Win32.UserPreferenceCategory.Window )
			{
				this.Font =  SystemFonts.IconTitleFont;
			}
		}
		/// <summary>
		/// True unless needle 1's radius plus a 40-pixel margin stays below needle 2's. For
		/// example, 300 and 300 give true, while 200 and 300 give false because 240 &lt; 300.
		/// ReWriteMeter uses it to decide which needle's numbers go outside and get the larger
		/// font.
		/// </summary>
		private bool isNeedle1Outer(int Needle1Radius, int Needle2Radius)
		{
			int marginRadius = 40;
			if( !((Needle1Radius+marginRadius) < Needle2Radius) ){
				return( true );
			}
			
			return(false);
		}

		/// <summary>
		/// Turns an angle half a circle: 225 becomes 45 and 300 becomes 120.
		/// </summary>
		private int GetSymmetryAngle(int angle)
		{
			int res = angle + 180;
			res %= 360;
			return(res);
		}
		
		/// <summary>
		/// Mirrors a coordinate across the middle of a span of the given size, giving 2*half - pos
		/// with half = size/2 + 0.5 (integer division first). For size 500, half is 250.5, so 100
		/// becomes 301.
		/// </summary>
		private int GetSymmetryPos(int pos, int size)
		{
			float fPos;
			float fHalf;
			
			fPos = (float) pos;
			fHalf = size/2 + 0.5f;
			fPos -= fHalf;
			fPos *= -1f;
			fPos += fHalf;
			
			return( (int)fPos );
		}

		/// <summary>
		/// Picks the axis along which the right channel's peak indicator is mirrored: TYPEUD
		/// mirrors vertically, while TYPELR and every other type mirror horizontally.
		/// </summary>
		public bool isRchXSymmetryAxis(ConstData curDat)
		{
			switch(curDat.PanelType){
				case Construction.PanelTypeEnum.TYPELR:
					return(true);
				case Construction.PanelTypeEnum.TYPEUD:
					return(false);
				default:
					break;
				}
			
				return(true);		// case Construction.PanelTypeEnum.COMMON:
		}

		/// <summary>
		/// Applies the dialog's display scale without rounding; used for font sizes.
		/// </summary>
		private float GetScaleVal(float val)
		{
			return( val * consDlg.scaleRatef);
		}
		
		/// <summary>
		/// Scaled, rounded to the nearest integer and floored at 1. With a scale of 0.5, 301 gives
		/// 150.5 + 0.5 = 151.
		/// </summary>
		private int GetScaleVal(int val)
		{
			return( CutMinusValue2int(val * consDlg.scaleRatef + 0.5f));
		}
		
		/// <summary>
		/// Applies the image shrink rate with the same rounding and floor of 1.
		/// </summary>
		private int GetShrinkVal(int val)
		{
			return( CutMinusValue2int(val * consDlg.ImageShrinkRate + 0.5f));
		}
		
		/// <summary>
		/// Applies shrink and scale together but without the floor, so positions can come out as 0
		/// or negative; used for centres and indicator locations.
		/// </summary>
		private int GetScaleShrinkVal(int val)
		{
			return( (int)(val * consDlg.ImageShrinkRate * consDlg.scaleRatef + 0.5f));
		}

		/// <summary>
		/// Copies the design properties that both channels share. The red zone end is pinned at 100
		/// and the arc and scale-line colours are forced to black whatever the design says.
		/// </summary>
		private void SetCurDatCommon(ref AGauge gch, ConstData curDat)
		{
			gch.Needle1RedZoneEndValue = 100.0f;
			gch.Needle2RedZoneEndValue = 100.0f;
			gch.GaugeinUse	= curDat.GaugeinUse;
			gch.Needle1GaugeColor = curDat.Gauge1Color;
			gch.Needle2GaugeColor = curDat.Gauge2Color;
			gch.Needle1RedZoneColor = curDat.Gauge1RedZoneColor;
			gch.Needle2RedZoneColor = curDat.Gauge2RedZoneColor;
			gch.BaseArcColor = Color.Black;
			gch.Needle1ScaleLinesInterColor = Color.Black;
			gch.Needle2ScaleLinesInterColor = Color.Black;
			gch.Needle1ScaleLinesMinorColor = Color.Black;
			gch.Needle2ScaleLinesMinorColor=Color.Black;
			gch.Needle1GaugeFontColor=curDat.Needle1GaugeFontColor;
			gch.Needle2GaugeFontColor=curDat.Needle2GaugeFontColor;
			gch.Needle1Use	= curDat.Needle1Use;
			gch.Needle2Use	= curDat.Needle2Use;
			gch.LEDUse   = curDat.pLEDInUse;
			gch.LEDType   = curDat.PeakLevelIndType;
			gch.Needle1OmitRate = curDat.Needle1OmitRate;
			gch.Needle2OmitRate = curDat.Needle2OmitRate;
			gch.Needle1Color	= curDat.Needle1Color;
			gch.Needle2Color	= curDat.Needle2Color;
			gch.Needle1CenterColor	= curDat.Needle1CenterColor;
			gch.Needle2CenterColor	= curDat.Needle2CenterColor;
			gch.Needle1Type			= curDat.Needle1Type;
			gch.Needle2Type			= curDat.Needle2Type;
			
			gch.PeakIndicatorOnColor = curDat.PeakIndicatorOnColor;
			gch.PeakIndicatorOffColor = curDat.PeakIndicatorOffColor;
			gch.PeakIndicatorFrameColor = curDat.PeakIndicatorFrameColor;

			gch.Needle1Algorithm			= curDat.Needle1Algorithm;
			gch.Needle2Algorithm			= curDat.Needle2Algorithm;
			gch.LEDAlgorithm				= curDat.LEDAlgorithm;

			gch.VUdBMaxRange			=	curDat.VUdBMaxRange;
			gch.VUdBMinRange			=	curDat.VUdBMinRange;
			gch.PeakdBMaxRange			=	curDat.PeakdBMaxRange;
			gch.PeakdBMinRange			=	curDat.PeakdBMinRange;

			gch.LevelTextSignType			=	curDat.LevelTextSign;
		}


		/// <summary>
		/// Rebuilds the whole display for design vumode and runs on the UI thread. It sets the
		/// decibel factors, transparency, fonts and scale radii, splits the panel by type, sizes
		/// the case strips, places needles and centres, mirrors the right channel when its rotation
		/// differs, cuts the panel picture into four bitmaps, and finally sizes and places the
		/// window.
		/// </summary>
		public void ReWriteMeter(int vumode)
		{
			int pLchVUScaleNumbersRadius;
			int pRchVUScaleNumbersRadius;

			CaseSideEnum mypLchActTopImageType;
			int pLchActImageWidth;
			int pLchActImageHeight;
			int pLchActImageX;
			int pLchActImageY;
			CaseSideEnum mypRchActTopImageType;
			int pRchActImageWidth;
			int pRchActImageHeight;
			int pRchActImageX;
			int pRchActImageY;

			int Needle1Radius;
			int Needle2Radius;
			int Needle_Max_Radius;
			int Needle1Width;
			int Needle2Width;

			int minorNumOf;

			Bitmap currentBitmapLeftCase;
			Bitmap currentBitmapRightCase;
			Graphics currentGraphicsLeftCase;
			Graphics currentGraphicsRightCase;
			
			Bitmap currentBitmapPanelFilled;
			
			Rectangle destRectLeftPanel;
			Rectangle orgRectLeftPanel;
		  
			Rectangle destRectRightPanel;
			Rectangle orgRectRightPanel;

			Rectangle destRectLeftCase;
			Rectangle orgRectLeftCase;

			Rectangle destRectRightCase;
			Rectangle orgRectRightCase;

			// vumode has to lie within ClassList; callers pass 0..12.
			ConstData curDat = (ConstData)consDlg.AryLst.ClassList[vumode];
		
			float gaugefontsize_x;
			float gaugefontsize_y;
			float gaugecoefsize_x;

			#region PreFill
			// The factors are fields that precTimer reads during its ticks, so a design change
			// affects the level maths from the next tick on.
			calcVUDecibelFactor(vumode);
			calcPeakDecibelFactor(vumode);
			
			// Copied into a field because the timer thread adds it to every dB value.
			dBLevelOffset = consDlg.dBLevelOffset;
			
			// In transparent designs, white pixels of the panel picture become see-through, since
			// white is the key and the constructor sets the backgrounds to white.
			if(curDat.isTransparent){
				this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
				this.TransparencyKey = Color.White;
			}else{
				this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
				this.TransparencyKey = Color.Empty;
			}
			
			ChangeHVMenu(curDat.isHorizon, curDat.PanelType);

			float myRatio;
			float PercentRatio = 0.01f;//100ratio
			// scaleRate is a percentage, so 80 gives a ratio of 0.8 for the gauges.
			myRatio=consDlg.scaleRate*PercentRatio;
			gaugeLch.ScaleRate=myRatio;
			gaugeRch.ScaleRate=myRatio;
		
			// Stroke　太さ事前設定
			if( curDat.GaugeinUse ){
				// Full font size for one needle's numbers and 0.7 of it for the other's; which
				// needle gets which is decided below.
				gaugefontsize_x=GetScaleVal(curDat.GaugeFont.Size);
				gaugefontsize_y=GetScaleVal(curDat.GaugeFont.Size);
				gaugecoefsize_x=GetScaleVal(curDat.GaugeFont.Size*0.7f);

				int baseR; 
				int baseR2;
				// Ticks and red zones are placed relative to each needle's radius minus 10, after
				// shrinking.
				baseR = GetShrinkVal(curDat.Needle1Radius - 10);
				baseR2 = GetShrinkVal(curDat.Needle2Radius - 10);

				// Worked example at shrink 1 and scale 1 for a needle-1 radius of 300: baseR is
				// 290, the red zone spans 290..300, the intermediate ticks 290..307, the major
				// ticks 290..300 and the minor ticks 292..295.
				int MyAutoNeedle1RedZoneInnerRadius = GetScaleVal(baseR);
				int MyAutoNeedle1RedZoneOuterRadius = GetScaleVal(baseR+10);
				int MyScaleNeedle1ScaleLinesInterInnerRadius = GetScaleVal(baseR);
				int MyScaleNeedle1ScaleLinesInterOuterRadius = GetScaleVal(baseR+17);
				int MyNeedle1ScaleLinesInterWidth = GetScaleVal(1);
				int MyScaleNeedle1ScaleLinesMajorInnerRadius = GetScaleVal(baseR);
				int MyScaleNeedle1ScaleLinesMajorOuterRadius = GetScaleVal(baseR+10);
				int MyNeedle1ScaleLinesMajorWidth = GetScaleVal(1);
				int MyScaleNeedle1ScaleLinesMinorInnerRadius = GetScaleVal(baseR+2);
				int MyScaleNeedle1ScaleLinesMinorOuterRadius = GetScaleVal(baseR+5);
				int MyNeedle1ScaleLinesMinorWidth = GetScaleVal(1);

				int MyAutoNeedle2RedZoneInnerRadius = GetScaleVal(baseR2 - 8);
				int MyAutoNeedle2RedZoneOuterRadius = GetScaleVal(baseR2);
				int MyScaleNeedle2ScaleLinesMajorInnerRadius = GetScaleVal(baseR2 - 8);
				int MyScaleNeedle2ScaleLinesMajorOuterRadius = GetScaleVal(baseR2);
				int MyScaleNeedle2ScaleLinesMinorInnerRadius = GetScaleVal(baseR2 - 5);
				int MyScaleNeedle2ScaleLinesMinorOuterRadius = GetScaleVal(baseR2);
				int MyNeedle2ScaleLinesMinorWidth = GetScaleVal(1);
				int MyScaleNeedle2ScaleLinesInterInnerRadius = GetScaleVal(baseR2 - 8);
				int MyScaleNeedle2ScaleLinesInterOuterRadius = GetScaleVal(baseR2);
				int MyNeedle2ScaleLinesInterWidth=GetScaleVal(1);

				// The previous fonts are kept so they can be released once both gauges hold new
				// ones.
				Font[] oldFonts = { gaugeLch.Font, gaugeRch.Font };
				gaugeLch.Font=new Font(curDat.GaugeFont.Name, gaugefontsize_x, curDat.GaugeFont.Style);
				
				if( isNeedle1Outer(curDat.Needle1Radius, curDat.Needle2Radius) ){
					gaugeLch.Needle1GaugeFontSize = gaugeRch.Needle1GaugeFontSize = gaugefontsize_y;
					gaugeLch.Needle2GaugeFontSize = gaugeRch.Needle2GaugeFontSize = gaugecoefsize_x;

					// The names say Lch and Rch, but these two values are the needle 1 and needle
					// 2 number radii, and both gauges get them. Example with baseR 290, font 14
					// and ratio 1: needle 1 numbers sit at 290 + 14 + 8 = 312.
					pLchVUScaleNumbersRadius = CutMinusValue2int((baseR + curDat.GaugeFont.Size*1.0f + 8)* myRatio);
					pRchVUScaleNumbersRadius = CutMinusValue2int((baseR2 - curDat.GaugeFont.Size*0.7f*0.5f - 14) * myRatio);				
				}else{
					// With needle 1 inside, the font sizes swap, the numbers move closer (4 and 8
					// instead of 8 and 14), needle 1's red ring narrows to 8 pixels and needle 2's
					// widens to 10.
					gaugeLch.Needle1GaugeFontSize = gaugeRch.Needle1GaugeFontSize = gaugecoefsize_x;
					gaugeLch.Needle2GaugeFontSize = gaugeRch.Needle2GaugeFontSize = gaugefontsize_y;

					pLchVUScaleNumbersRadius = CutMinusValue2int((baseR + curDat.GaugeFont.Size*1.0f + 4)* myRatio);
					pRchVUScaleNumbersRadius = CutMinusValue2int((baseR2 - curDat.GaugeFont.Size*0.7f - 8) * myRatio);

					MyAutoNeedle1RedZoneInnerRadius = GetScaleVal(baseR);
					MyAutoNeedle1RedZoneOuterRadius = GetScaleVal(baseR+8);
	
					MyAutoNeedle2RedZoneInnerRadius = GetScaleVal(baseR2 - 10);
					MyAutoNeedle2RedZoneOuterRadius = GetScaleVal(baseR2);
				}
				gaugeLch.Needle1ScaleLinesInterInnerRadius = MyScaleNeedle1ScaleLinesInterInnerRadius;
				gaugeLch.Needle1ScaleLinesInterOuterRadius = MyScaleNeedle1ScaleLinesInterOuterRadius;
				gaugeLch.Needle1ScaleLinesInterWidth = MyNeedle1ScaleLinesInterWidth;
				gaugeLch.Needle1ScaleLinesMajorInnerRadius = MyScaleNeedle1ScaleLinesMajorInnerRadius;
				gaugeLch.Needle1ScaleLinesMajorOuterRadius = MyScaleNeedle1ScaleLinesMajorOuterRadius;
				gaugeLch.Needle1ScaleLinesMajorWidth = MyNeedle1ScaleLinesMajorWidth;
				gaugeLch.Needle1ScaleLinesMinorInnerRadius = MyScaleNeedle1ScaleLinesMinorInnerRadius;
				gaugeLch.Needle1ScaleLinesMinorOuterRadius = MyScaleNeedle1ScaleLinesMinorOuterRadius;
				gaugeLch.Needle1ScaleLinesMinorWidth = MyNeedle1ScaleLinesMinorWidth;

				gaugeLch.Needle2ScaleLinesInterInnerRadius = MyScaleNeedle2ScaleLinesInterInnerRadius;
				gaugeLch.Needle2ScaleLinesInterOuterRadius = MyScaleNeedle2ScaleLinesInterOuterRadius;
				gaugeLch.Needle2ScaleLinesInterWidth = MyNeedle2ScaleLinesInterWidth;
				gaugeLch.Needle2ScaleLinesMajorInnerRadius = MyScaleNeedle2ScaleLinesMajorInnerRadius;
				gaugeLch.Needle2ScaleLinesMajorOuterRadius = MyScaleNeedle2ScaleLinesMajorOuterRadius;
				gaugeLch.Needle2ScaleLinesMajorWidth = MyNeedle1ScaleLinesMajorWidth;
				gaugeLch.Needle2ScaleLinesMinorInnerRadius = MyScaleNeedle2ScaleLinesMinorInnerRadius;
				gaugeLch.Needle2ScaleLinesMinorOuterRadius = MyScaleNeedle2ScaleLinesMinorOuterRadius;
				gaugeLch.Needle2ScaleLinesMinorWidth = MyNeedle2ScaleLinesMinorWidth;
				gaugeLch.Needle1ScaleNumbersRadius=pLchVUScaleNumbersRadius;
				gaugeLch.Needle2ScaleNumbersRadius=pRchVUScaleNumbersRadius;

				gaugeRch.Font=new Font(curDat.GaugeFont.Name, gaugefontsize_x, curDat.GaugeFont.Style);
				// An equal font leaves the old object set, so only fonts out of use are released.
				foreach(Font oldFont in oldFonts) if(oldFont != gaugeLch.Font && oldFont != gaugeRch.Font) oldFont.Dispose();

				gaugeRch.Needle1ScaleLinesInterInnerRadius = MyScaleNeedle1ScaleLinesInterInnerRadius;
				gaugeRch.Needle1ScaleLinesInterOuterRadius = MyScaleNeedle1ScaleLinesInterOuterRadius;
				gaugeRch.Needle1ScaleLinesInterWidth = MyNeedle1ScaleLinesInterWidth;
				gaugeRch.Needle1ScaleLinesMajorInnerRadius = MyScaleNeedle1ScaleLinesMajorInnerRadius;
				gaugeRch.Needle1ScaleLinesMajorOuterRadius = MyScaleNeedle1ScaleLinesMajorOuterRadius;
				gaugeRch.Needle1ScaleLinesMajorWidth = MyNeedle1ScaleLinesMajorWidth;
				gaugeRch.Needle1ScaleLinesMinorInnerRadius = MyScaleNeedle1ScaleLinesMinorInnerRadius;
				gaugeRch.Needle1ScaleLinesMinorOuterRadius = MyScaleNeedle1ScaleLinesMinorOuterRadius;
				gaugeRch.Needle1ScaleLinesMinorWidth = MyNeedle1ScaleLinesMinorWidth;

				gaugeRch.Needle2ScaleLinesInterInnerRadius = MyScaleNeedle2ScaleLinesInterInnerRadius;
				gaugeRch.Needle2ScaleLinesInterOuterRadius = MyScaleNeedle2ScaleLinesInterOuterRadius;
				gaugeRch.Needle2ScaleLinesInterWidth = MyNeedle2ScaleLinesInterWidth;
				gaugeRch.Needle2ScaleLinesMajorInnerRadius = MyScaleNeedle2ScaleLinesMajorInnerRadius;
				gaugeRch.Needle2ScaleLinesMajorOuterRadius = MyScaleNeedle2ScaleLinesMajorOuterRadius;
				gaugeRch.Needle2ScaleLinesMajorWidth = MyNeedle1ScaleLinesMajorWidth;
				gaugeRch.Needle2ScaleLinesMinorInnerRadius = MyScaleNeedle2ScaleLinesMinorInnerRadius;
				gaugeRch.Needle2ScaleLinesMinorOuterRadius = MyScaleNeedle2ScaleLinesMinorOuterRadius;
				gaugeRch.Needle2ScaleLinesMinorWidth = MyNeedle2ScaleLinesMinorWidth;

				gaugeRch.Needle1ScaleNumbersRadius=pLchVUScaleNumbersRadius;
				gaugeRch.Needle2ScaleNumbersRadius=pRchVUScaleNumbersRadius;
			
				// A red zone is drawn only on a needle in use whose algorithm is the same as the
				// LED's. If neither matches, NoMatchRedZone2N names the first needle in use (1,
				// else 2) and stays 0 when none is.
				bool isUsingNeedle1 = false;
				bool isUsingNeedle2 = false;
				int NoMatchRedZone2N = 0;
				if( curDat.Needle1Use ){
					if( curDat.Needle1Algorithm == curDat.LEDAlgorithm ){
						isUsingNeedle1 = true;
					}
				}
				if( curDat.Needle2Use ){
					if( curDat.Needle2Algorithm == curDat.LEDAlgorithm ){
						isUsingNeedle2 = true;
					}
				}
				if( !isUsingNeedle1 && !isUsingNeedle2 ){
					if(curDat.Needle1Use){
						NoMatchRedZone2N=1;
					}else if(curDat.Needle2Use){
						NoMatchRedZone2N=2;
					}
				}
				gaugeLch.Needle1RedZoneEnabled=gaugeRch.Needle1RedZoneEnabled=isUsingNeedle1;	
				gaugeLch.Needle2RedZoneEnabled=gaugeRch.Needle2RedZoneEnabled=isUsingNeedle2;	

				gaugeLch.NoMatchRedZone2NeedleN=gaugeRch.NoMatchRedZone2NeedleN=NoMatchRedZone2N;
				
				// Both red zones start at the dialog's threshold percent and end at 100, set in
				// SetCurDatCommon.
				float MyAutoNeedle1RedZoneStartValue	= consDlg.thresholdValue;
				float MyAutoNeedle2RedZoneStartValue	= consDlg.thresholdValue;

				
					gaugeLch.Needle1RedZoneInnerRadius = gaugeRch.Needle1RedZoneInnerRadius = MyAutoNeedle1RedZoneInnerRadius;
					gaugeLch.Needle1RedZoneOuterRadius = gaugeRch.Needle1RedZoneOuterRadius = MyAutoNeedle1RedZoneOuterRadius;
					gaugeLch.Needle1RedZoneStartValue = gaugeRch.Needle1RedZoneStartValue = MyAutoNeedle1RedZoneStartValue;
					
					gaugeLch.Needle2RedZoneInnerRadius = gaugeRch.Needle2RedZoneInnerRadius = MyAutoNeedle2RedZoneInnerRadius;
					gaugeLch.Needle2RedZoneOuterRadius = gaugeRch.Needle2RedZoneOuterRadius = MyAutoNeedle2RedZoneOuterRadius;
					gaugeLch.Needle2RedZoneStartValue = gaugeRch.Needle2RedZoneStartValue = MyAutoNeedle2RedZoneStartValue;
					
				gaugeLch.ScaleNumbersAngle = gaugeRch.ScaleNumbersAngle = curDat.ScaleNumbersAngle;
			}			
			

			#endregion
			
			#region PanelType
			// Full panel size after display scaling; every later size is derived from it.
			int myMaxWidth=GetScaleVal(consDlg.SizePanelX);
			int myMaxHeight=GetScaleVal(consDlg.SizePanelY);
	
			int myScaleWidth = myMaxWidth;
			int myScaleWidthRch = myMaxWidth;
			
			int myScaleHeight = myMaxHeight;
			int myScaleHeightRch = myMaxHeight;
			
			int myRchOffsetX = GetScaleVal(curDat.Center_xRchOfs);
			int myRchOffsetY = GetScaleVal(curDat.Center_yRchOfs);
			
			int myPanelLeft = 0;
			int myPanelTop = 0;
			int myPanelHalfWidth = 0;
			int myPanelHalfHeight = 0;
			
			// Decides how the panel is shared between the two gauges and where the right gauge
			// sits.
			switch(curDat.PanelType){
				// COMMON gives each gauge the full panel. The right gauge is placed one panel
				// width to the right (horizontal) or one height below, and the window is doubled
				// in that direction further down.
				case Construction.PanelTypeEnum.COMMON:
					if( !curDat.isHorizon ){
						myPanelHalfHeight = myMaxHeight;
					}else{
						myPanelHalfWidth = myMaxWidth;
					}
					break;
				// Splits one panel side by side. Width 1000 with a right-channel offset of 100
				// gives the left gauge (1000-100)/2 = 450 and the right gauge 550, starting at x =
				// 450.
				case Construction.PanelTypeEnum.TYPELR:
					myScaleWidth = (myMaxWidth - myRchOffsetX)/2;
					myScaleWidthRch = myMaxWidth - myScaleWidth;
					myScaleHeight = myMaxHeight;
					myPanelLeft = myScaleWidth;
					myPanelHalfWidth = myScaleWidth;
					break;
				// The same split, made top and bottom.
				case Construction.PanelTypeEnum.TYPEUD:
					myScaleWidth = myMaxWidth;
					myScaleHeight = (myMaxHeight - myRchOffsetY)/2;
					myScaleHeightRch = myMaxHeight - myScaleHeight;
					myPanelTop = myScaleHeight;
					myPanelHalfHeight = myScaleHeight;
					break;
			}

			// Only the left sizes are floored here, because they also become bitmap sizes.
			if(myScaleWidth < 1){
				myScaleWidth=1;
			}
			if(myScaleHeight < 1){
				myScaleHeight=1;
			}
				
			// The left gauge always sits at the form's origin; the right gauge sits at the half
			// offset chosen above, which is 0,0 for neither split nor COMMON.
			gaugeLch.Location = new Point(0, 0);
			gaugeRch.Location = new Point(myPanelHalfWidth, myPanelHalfHeight);

			pLchActImageWidth = 0;

			pLchActImageHeight = 0;

			pLchActImageX = 0;

			pLchActImageY = 0;

			// The case strip takes a share panelCaseRatef of the panel across the chosen side.
			// Height 300 at 0.1 gives 30.5, truncated to 30; at BOTTOM it starts at y = 270.
			mypLchActTopImageType = whichCaseSide(curDat.BaseArcStart, curDat.BaseArcSweep, curDat.RotateDirection);
			
			switch(mypLchActTopImageType){
				case CaseSideEnum.LEFT:
					pLchActImageWidth = CutMinusValue2int(myScaleWidth * curDat.panelCaseRatef + 0.5);
					
					pLchActImageHeight = myScaleHeight;
					
					pLchActImageX = 0;
					
					pLchActImageY = 0;
					
					break;
				case CaseSideEnum.RIGHT:
					pLchActImageWidth = CutMinusValue2int(myScaleWidth * curDat.panelCaseRatef + 0.5);
					
					pLchActImageHeight = myScaleHeight;
					
					pLchActImageX = myScaleWidth - pLchActImageWidth;
					
					pLchActImageY = 0;
					
					break;
				case CaseSideEnum.TOP:
					pLchActImageWidth = myScaleWidth;
					
					pLchActImageHeight = CutMinusValue2int(myScaleHeight * curDat.panelCaseRatef + 0.5);
					
					pLchActImageX = 0;
					
					pLchActImageY = 0;
					
					break;
				case CaseSideEnum.BOTTOM:
				default:
					pLchActImageWidth = myScaleWidth;
					
					pLchActImageHeight = CutMinusValue2int(myScaleHeight * curDat.panelCaseRatef + 0.5);
					
					pLchActImageX = 0;
					
					pLchActImageY = myScaleHeight - pLchActImageHeight;
					
					break;
			}

			int BaseArcStart;
			int BaseArcSweep;
			// The right arc is the design arc plus the right-channel offsets. When the two
			// rotation directions differ, the start is turned 180 degrees before choosing a case
			// side, because the right gauge is drawn mirrored.
			BaseArcStart = curDat.BaseArcStart + curDat.BaseArcStartRchOfs;
			BaseArcSweep = curDat.BaseArcSweep + curDat.BaseArcSweepRchOfs;
			if( !curDat.RotateDirection.Equals(curDat.RotateDirectionRch) ){
				BaseArcStart = GetSymmetryAngle(BaseArcStart);
			}
			mypRchActTopImageType = whichCaseSide(BaseArcStart, BaseArcSweep, curDat.RotateDirectionRch);
			
			pRchActImageWidth = 0;

			pRchActImageHeight = 0;

			pRchActImageX = 0;

			pRchActImageY = 0;

			switch(mypRchActTopImageType){
				case CaseSideEnum.LEFT:
					// The strip thickness for the right channel comes from its panel size minus
					// the scaled centre offset, so the offset part of the split is not counted.
					pRchActImageWidth = CutMinusValue2int((myScaleWidthRch - GetScaleShrinkVal(curDat.Center_xRchOfs)) * curDat.panelCaseRatef + 0.5);
					
					pRchActImageHeight = myScaleHeightRch;
					
					pRchActImageX = 0;
					
					pRchActImageY = 0;
					
					break;
				case CaseSideEnum.RIGHT:
					pRchActImageWidth = CutMinusValue2int((myScaleWidthRch - GetScaleShrinkVal(curDat.Center_xRchOfs)) * curDat.panelCaseRatef + 0.5);

					pRchActImageHeight = myScaleHeightRch;
					
					pRchActImageX = myScaleWidthRch - pRchActImageWidth;
					
					pRchActImageY = 0;
					
					break;
				case CaseSideEnum.TOP:
					pRchActImageWidth = myScaleWidthRch;

					pRchActImageHeight = CutMinusValue2int((myScaleHeightRch - GetScaleShrinkVal(curDat.Center_yRchOfs)) * curDat.panelCaseRatef + 0.5);
					
					pRchActImageX = 0;
					
					pRchActImageY = 0;
					
					break;
				case CaseSideEnum.BOTTOM:
				default:
					pRchActImageWidth = myScaleWidthRch;
					
					pRchActImageHeight = CutMinusValue2int((myScaleHeightRch - GetScaleShrinkVal(curDat.Center_yRchOfs)) * curDat.panelCaseRatef + 0.5);
					
					pRchActImageX = 0;
					
					pRchActImageY = myScaleHeightRch - pRchActImageHeight;
					
					break;
			}
			#endregion
						// パネルサイズよりScaleを決め、円弧の半径を元に分割する。
			#region Radius
			Needle1Radius = GetShrinkVal(curDat.Needle1Radius);
			Needle2Radius = GetShrinkVal(curDat.Needle2Radius);
			
			// The base arc is drawn at the larger of the two needle radii.
			if( Needle1Radius > Needle2Radius ){
				Needle_Max_Radius = Needle1Radius;
			}else{
				Needle_Max_Radius = Needle2Radius;
			}
			
			Needle1Width = GetShrinkVal(curDat.Needle1Width);
			
			Needle2Width = GetShrinkVal(curDat.Needle2Width);
			
			int Scale_Max_Radius = GetScaleVal(Needle_Max_Radius);
			
			int gaugeLch_Needle1Radius = GetScaleVal(Needle1Radius);
			
			int gaugeLch_Needle2Radius = GetScaleVal(Needle2Radius);

			int gaugeLch_Center_X = GetScaleShrinkVal(curDat.Center_x);

			int gaugeLch_Center_Y = GetScaleShrinkVal(curDat.Center_y);

			// Right-channel positions are the design positions plus the right-channel offsets,
			// before any mirroring.
			int gaugeRch_Center_X = GetScaleShrinkVal(curDat.Center_x + curDat.Center_xRchOfs);

			int gaugeRch_Center_Y = GetScaleShrinkVal(curDat.Center_y + curDat.Center_yRchOfs);

			int gaugeLch_PeakIndicatorLocationX = GetScaleShrinkVal(curDat.PeakLevelInd_x);

			int gaugeLch_PeakIndicatorLocationY = GetScaleShrinkVal(curDat.PeakLevelInd_y);

			int gaugeRch_PeakIndicatorLocationX = GetScaleShrinkVal(curDat.PeakLevelInd_x + curDat.PeakLevelInd_xRchOfs);

			int gaugeRch_PeakIndicatorLocationY = GetScaleShrinkVal(curDat.PeakLevelInd_y + curDat.PeakLevelInd_yRchOfs);

			int MyNeedle1Width = GetScaleVal(Needle1Width);
			
			int MyNeedle2Width = GetScaleVal(Needle2Width);

			int MyScalePeakIndicatorServeSize = GetScaleShrinkVal(curDat.PeakLevelInd_size) + 4; //アスタリスクの誤差を補正

			// Differing rotation directions mirror the right channel: its centre is reflected on
			// both axes inside its own panel, and its peak indicator on one axis only.
			if( !curDat.RotateDirection.Equals(curDat.RotateDirectionRch) ){
				gaugeRch_Center_X = GetSymmetryPos(gaugeRch_Center_X, myScaleWidthRch);
				gaugeRch_Center_Y = GetSymmetryPos(gaugeRch_Center_Y, myScaleHeightRch);
				
				// The indicator size is added before reflecting so that the box, not just its
				// corner, lands mirrored. With x = 40, size 24 and width 500, 64 reflects to 437,
				// so the box covers 437..461 as the mirror of 40..64.
				if(isRchXSymmetryAxis(curDat)){
					gaugeRch_PeakIndicatorLocationX = GetSymmetryPos(gaugeRch_PeakIndicatorLocationX+MyScalePeakIndicatorServeSize, myScaleWidthRch);
				}else{
					gaugeRch_PeakIndicatorLocationY = GetSymmetryPos(gaugeRch_PeakIndicatorLocationY+MyScalePeakIndicatorServeSize, myScaleHeightRch);
				}
			}
			
			// Four new bitmaps: two gauge backgrounds and two case strips, each cut from the same
			// panel picture.
			Bitmap bitmapPanel = new Bitmap(myScaleWidth, myScaleHeight);

			Bitmap bitmapPanelRch = new Bitmap(myScaleWidthRch, myScaleHeightRch);

			currentBitmapLeftCase=new Bitmap(pLchActImageWidth, pLchActImageHeight);

			currentBitmapRightCase=new Bitmap(pRchActImageWidth, pRchActImageHeight);

			Graphics graphicsPanel = Graphics.FromImage(bitmapPanel);

			Graphics graphicsPanelRch = Graphics.FromImage(bitmapPanelRch);

			currentGraphicsLeftCase=Graphics.FromImage(currentBitmapLeftCase);

			currentGraphicsRightCase=Graphics.FromImage(currentBitmapRightCase);

			// The dialog's panel picture is resized to the full scaled panel, so the rectangles
			// below can use panel coordinates directly.
			currentBitmapPanelFilled = new Bitmap(consDlg.currentBitmapPanel , myMaxWidth, myMaxHeight);

			// Graphics.DrawImage takes the destination rectangle before the source, so each org
			// rectangle is the target at 0,0 in the new bitmap and each dest rectangle is the area
			// cut out of the panel picture.
			destRectLeftPanel = new Rectangle(0,0,myScaleWidth, myScaleHeight);

			orgRectLeftPanel = new Rectangle(0,0,myScaleWidth, myScaleHeight);

			destRectRightPanel = new Rectangle( myPanelLeft,myPanelTop,myScaleWidthRch, myScaleHeightRch);
		  			
			orgRectRightPanel = new Rectangle(0, 0, myScaleWidthRch, myScaleHeightRch);

			destRectLeftCase = new Rectangle(pLchActImageX, pLchActImageY, pLchActImageWidth, pLchActImageHeight);

			orgRectLeftCase = new Rectangle(0,0,pLchActImageWidth, pLchActImageHeight);

			destRectRightCase = new Rectangle( myPanelLeft + pRchActImageX, myPanelTop + pRchActImageY, pRchActImageWidth, pRchActImageHeight);

			orgRectRightCase = new Rectangle(0, 0, pRchActImageWidth, pRchActImageHeight);



			// The pictures of the previous layout are released once the new ones are in place.
			Image[] oldImages = { picBox_LeftCase.Image, picBox_RightCase.Image, gaugeLch.BackgroundImage, gaugeRch.BackgroundImage };
			picBox_LeftCase.Location = new Point(pLchActImageX, pLchActImageY);
			picBox_LeftCase.Size = new Size(pLchActImageWidth, pLchActImageHeight);
			picBox_LeftCase.Image = currentBitmapLeftCase;
			picBox_RightCase.Location = new Point(myPanelHalfWidth + pRchActImageX, myPanelHalfHeight + pRchActImageY);
			picBox_RightCase.Size = new Size(pRchActImageWidth, pRchActImageHeight);
			picBox_RightCase.Image = currentBitmapRightCase;

			// Each piece copies its own region of the resized panel; in COMMON layouts both gauges
			// copy the same region because the right panel offset stays 0,0.
			graphicsPanel.DrawImage(currentBitmapPanelFilled, orgRectLeftPanel, destRectLeftPanel, GraphicsUnit.Pixel);
			graphicsPanelRch.DrawImage(currentBitmapPanelFilled, orgRectRightPanel, destRectRightPanel, GraphicsUnit.Pixel);
			currentGraphicsLeftCase.DrawImage(currentBitmapPanelFilled, orgRectLeftCase, destRectLeftCase, GraphicsUnit.Pixel);
			currentGraphicsRightCase.DrawImage(currentBitmapPanelFilled, orgRectRightCase, destRectRightCase, GraphicsUnit.Pixel);

			// Only the drawing surfaces and the temporary resized picture are released; the four
			// bitmaps now belong to the controls.
			graphicsPanel.Dispose();
			graphicsPanelRch.Dispose();
			currentGraphicsLeftCase.Dispose();
			currentGraphicsRightCase.Dispose();
			currentBitmapPanelFilled.Dispose();

			// Minor ticks per step drop from 9 to 3 below 59 % scale, for example at 50 %.
			minorNumOf = 9;

			if( myRatio < 0.59 )minorNumOf = 3;
			#endregion
			// The left gauge uses the design's arc as it is; the right gauge gets the possibly
			// mirrored start computed above.
			gaugeLch.BackgroundImage = bitmapPanel;
			gaugeLch.BaseArcRadius = Scale_Max_Radius;
			gaugeLch.BaseArcStart = curDat.BaseArcStart;
			gaugeLch.BaseArcSweep = curDat.BaseArcSweep;
			gaugeLch.Needle1Radius = gaugeLch_Needle1Radius;
			gaugeLch.Needle2Radius = gaugeLch_Needle2Radius;
			gaugeLch.RotateDirection = curDat.RotateDirection;
			gaugeLch.Needle1Width = MyNeedle1Width;
			gaugeLch.Needle2Width = MyNeedle2Width;
			gaugeLch.ScaleLinesMinorNumOf = minorNumOf;
			gaugeLch.Center = new Point(gaugeLch_Center_X, gaugeLch_Center_Y);
			gaugeLch.Size = new Size(myScaleWidth, myScaleHeight);
			gaugeLch.PeakIndicatorSize = new Size(MyScalePeakIndicatorServeSize, MyScalePeakIndicatorServeSize);
			gaugeLch.PeakIndicatorLocation = new Point(gaugeLch_PeakIndicatorLocationX, gaugeLch_PeakIndicatorLocationY);

			// The old pictures are released only after all four controls hold their new ones.
			gaugeRch.BackgroundImage = bitmapPanelRch;
			foreach(Image oldImage in oldImages) if(oldImage != null) oldImage.Dispose();
			gaugeRch.BaseArcRadius = Scale_Max_Radius;
			gaugeRch.BaseArcStart = BaseArcStart;
			gaugeRch.BaseArcSweep = BaseArcSweep;
			gaugeRch.Needle1Radius = gaugeLch_Needle1Radius;
			gaugeRch.Needle2Radius = gaugeLch_Needle2Radius;
			gaugeRch.RotateDirection = curDat.RotateDirectionRch;
			gaugeRch.Needle1Width = MyNeedle1Width;
			gaugeRch.Needle2Width = MyNeedle2Width;
			gaugeRch.ScaleLinesMinorNumOf = minorNumOf;
			gaugeRch.Center = new Point(gaugeRch_Center_X, gaugeRch_Center_Y);
			gaugeRch.Size = new Size(myScaleWidthRch, myScaleHeightRch);
			gaugeRch.PeakIndicatorSize = new Size(MyScalePeakIndicatorServeSize, MyScalePeakIndicatorServeSize);
			gaugeRch.PeakIndicatorLocation = new Point(gaugeRch_PeakIndicatorLocationX, gaugeRch_PeakIndicatorLocationY);
		
			// Shared properties come after the geometry; they pin the red zone end and overwrite
			// the scale-line colours.
			SetCurDatCommon(ref gaugeLch, curDat);
			
			SetCurDatCommon(ref gaugeRch, curDat);

			// The window matches one panel for split types and doubles it for COMMON. A 500x300
			// horizontal panel gives a 1000x300 window.
			int FormW,FormH;
			FormW=CutMinusValue2int(myMaxWidth);
			FormH=CutMinusValue2int(myMaxHeight);
			if(curDat.PanelType == Construction.PanelTypeEnum.COMMON){
				if(curDat.isHorizon){
					FormW=CutMinusValue2int(myMaxWidth*2);
				}else{
					FormH=CutMinusValue2int(myMaxHeight*2);
				}
			}
			
			int myX = curDat.location.X;
			int myY = curDat.location.Y;
			// The stored position is clamped to the current screen for the new window size, and the
			// clamped value is written back to the design.
			locateFormDlg(ref myX, ref myY, new Size(FormW, FormH));
			curDat.location = new Point(myX, myY);
			Location = new Point(myX, myY);
			Size = new Size(FormW, FormH);

			gaugeLch.StrobeBGnd=true;
			gaugeRch.StrobeBGnd=true;

			TopMost = curDat.isTopmost;
			alwaysOnTopToolStripMenuItem.Checked = curDat.isTopmost;

			// opacityRate is a percentage; 85 becomes 0.85.
			Opacity = consDlg.opacityRate * 0.01;

			// These copies are what the timer thread reads; timer1_Tick updates them again when
			// the dialog reports a change.
			prcTim_ResponseTime = consDlg.ResponseTime4Timer;
			prcTim_peakHold4timerInt = consDlg.peakHold4prcTimerInt;
			prcTim_peakDump4timerInt = consDlg.peakDump4prcTimerInt;

			// The dialog is raised because the relayout can bring the meter window over it.
			if(consDlg.Visible){
				consDlg.BringToFront();
			}
			
			// ウィンドウを通常の状態に戻す
			this.WindowState = System.Windows.Forms.FormWindowState.Normal;
		}

		/// <summary>
		/// Marks one of the six signals as needed, using the enum value minus one as the index;
		/// NONE marks nothing. The three callers share one array, so two needles on the same
		/// algorithm just set the same flag twice.
		/// </summary>
		private void selectCalcSignal(Construction.NeedleAlgorithmEnum alg, ref bool[] calcSignal)
		{
			int val;
			
			if( alg == Construction.NeedleAlgorithmEnum.NONE){
				return;
			}
			
			val = (int)alg;
			val -= 1;
			
			calcSignal[val] = true;
		}

		/// <summary>
		/// Overwrites every history entry with inival, so averages computed from the list stay at
		/// that value until new samples push the old ones out. If the two lists differ in length,
		/// both are cleared instead.
		/// </summary>
		private void FillList(ref List<int> mxl, ref List<int> mxr, int inival)
		{
			if( mxl.Count != mxr.Count ){
				mxl.Clear();
				mxr.Clear();
				return;
			}

			for(int i=0;i<mxl.Count;i++){
				mxl[i] = inival;
				mxr[i] = inival;
			}
		}

		/// <summary>
		/// Amplitude to dB: 0.1 gives -20. A level of 0 gives negative infinity, which is replaced
		/// by minval so that the later mapping yields the bottom of the scale.
		/// </summary>
		private double CalcLinear2Decibel(double level, int minval)
		{
			double ldb = 20.0 * Math.Log10(  level );

			if(double.IsInfinity(ldb)){
				//-∞になった場合
				return(minval);
			}
			return(ldb);
		}

		/// <summary>
		/// Takes levels times 10000: 5000 is 0.5, about -6.02 dB.
		/// </summary>
		private double CalcLinearx100ToDecibel(int levelx100, int minval)
		{
			double level = levelx100 / 10000.00;
			
			double ldb = 20.0 * Math.Log10(level);

			if(double.IsInfinity(ldb)){
				//-∞になった場合
				return(minval);
			}
			return(ldb);
		}
		
		/// <summary>
		/// Linear bounds of the VU and peak dB ranges, set by calcVUDecibelFactor and
		/// calcPeakDecibelFactor and used by the mapping methods below.
		/// </summary>
		private double m_vudoubleMinRange = 0.0;
		private double m_vudoubleRange = 0.0;
		private double m_pkdoubleMinRange = 0.0;
		private double m_pkdoubleRange = 0.0;
		
		/// <summary>
		/// The integer dB bounds; the minimum stands in for minus infinity in the dB conversions.
		/// </summary>
		private int m_vuMinRange = 0;
		private int m_vuRange = 0;
		private int m_pkMinRange = 0;
		private int m_pkRange = 0;

		/// <summary>
		/// Added to every dB value before mapping, so a positive offset raises the needles on the
		/// dB scales.
		/// </summary>
		private double dBLevelOffset = 0.0;

		/// <summary>
		/// Maps a dB value into 0..10000 in proportion to linear amplitude between the design's
		/// minimum and maximum dB. For -20..+3, the minimum is 0.1 and the range is 1.4125 - 0.1 =
		/// 1.3125, so 0 dB gives (1 - 0.1) / 1.3125 = 0.686, which is 6857, and -6 dB gives 3056.
		/// </summary>
		private int CalcVUDecibel2Lin(double ldb)
		{
			double lvl;

			lvl = ( (Math.Pow(10.0, ldb/DEF_logX20Src) - m_vudoubleMinRange)/ m_vudoubleRange);
			// Anything below the minimum dB gives 0. Values above the maximum come out above 10000
			// and are not capped here.
			if( lvl < 0.0){
				return(0);
			}
			if(double.IsInfinity(lvl)){
				return(0);
			}
			
			return((int)( lvl * 10000.0 ));
		}

		/// <summary>
		/// Same mapping with the stretched divisor. For -60..+6, the minimum is 0.398 and the range
		/// 0.698, so 0 dB gives 8618 and -20 dB about 4832.
		/// </summary>
		private int CalcPeakDecibel2Lin(double ldb)
		{
			double lvl;

			lvl = ( (Math.Pow(10.0, ldb/DEF_logX20Peak) - m_pkdoubleMinRange) / m_pkdoubleRange);
			if( lvl < 0.0){
				return(0);
			}
			if(double.IsInfinity(lvl)){
				return(0);
			}
			
			return((int)( lvl * 10000.0 ));
		}

		/// <summary>
		/// Peak-hold follower: a higher value replaces the held peak at once and restarts the hold
		/// countdown. When the countdown runs out, the peak falls by the dump amount each tick
		/// until it would go below zero, and then it is set to 0.
		/// </summary>
		private void CalcPeakLevel(int value, ref int PEAKx100, ref int holdcount)
		{
			// Only a strictly higher value restarts the hold, so a steady level equal to the peak
			// lets the hold expire.
			if( PEAKx100 < value ){
				PEAKx100 = value;
				holdcount = prcTim_peakHold4timerInt;
				return;
			}
			
			if(holdcount > 0){
				holdcount-=1;
				return;
			}
			
			// With a dump of 200, a held 8000 falls to 7800, then 7600, and so on, once the hold
			// is over.
			if( PEAKx100 >= prcTim_peakDump4timerInt ){
				PEAKx100-=prcTim_peakDump4timerInt;
				return;
			}
			
			PEAKx100=0;

		}

		/// <summary>
		/// Moving average over at most prcTim_ResponseTime samples. With a window of 3 and samples
		/// 3000, 6000 and 9000, the result is 6000, using integer division.
		/// </summary>
		private void calcVU(int LchVal, int RchVal, ref List<int> LchList, ref List<int> RchList, ref int LchCalc, ref int RchCalc)
		{
			int LRespCall=0;
			int RRespCall=0;

			try{
				if( LchList.Count != RchList.Count ){
					LchList.Clear();
					RchList.Clear();
				}
				
				LchList.Add(LchVal);
				RchList.Add(RchVal);
				
				// A smaller window set at run time trims the history at once. A window of 0 or
				// less empties the list, the division then throws, and the catch clears both
				// lists, leaving the outputs unchanged.
				while(LchList.Count > prcTim_ResponseTime){
					LchList.RemoveAt(0);
					RchList.RemoveAt(0);
				}
				
				for(int i=0;i<LchList.Count;i++){
					LRespCall += LchList[i];
					RRespCall += RchList[i];
				}
				
				LchCalc = LRespCall / LchList.Count;
				RchCalc = RRespCall / RchList.Count;
				
				return;
			}catch{}
			LchList.Clear();
			RchList.Clear();
		}

		/// <summary>
		/// Root-mean-square over the same window: squares are stored, averaged, then rooted.
		/// Samples 3000 and 4000 give sqrt(12,500,000) = 3535.
		/// </summary>
		private void calcRMS(int LchVal, int RchVal, ref List<int> LchList, ref List<int> RchList, ref int LchCalc, ref int RchCalc)
		{
			int LRespCall=0;
			int RRespCall=0;
			
			try{
				if( LchList.Count != RchList.Count ){
					LchList.Clear();
					RchList.Clear();
				}
				
				LchList.Add(LchVal * LchVal);
				RchList.Add(RchVal * RchVal);
				
				while(LchList.Count > prcTim_ResponseTime){
					LchList.RemoveAt(0);
					RchList.RemoveAt(0);
				}
				
				for(int i=0;i<LchList.Count;i++){
					LRespCall += LchList[i];
					RRespCall += RchList[i];
				}
				
				LRespCall = LRespCall / LchList.Count;
				RRespCall = RRespCall / RchList.Count;
				LchCalc = (int)Math.Sqrt(LRespCall);
				RchCalc = (int)Math.Sqrt(RRespCall);
				
				return;
			}catch{}
			LchList.Clear();
			RchList.Clear();
		}
		
		/// <summary>
		/// Eases the needle toward the new value: it falls by a quarter of the gap and rises by
		/// half, within 0..10000. Needle 8000 with value 4000 goes to 7000; needle 2000 with value
		/// 6000 goes to 4000. Gaps under 4 falling, or under 2 rising, do not move it.
		/// </summary>
		private void CorrectVURMSLevel(int value, ref int needlex100)
		{
			if( value < needlex100){
				int bk = (needlex100 - value)/4;
				if( (needlex100-bk) >0){
					needlex100 = needlex100 - bk;
				}else{
					needlex100 = 0;
				}
			}else{
				int bk = (value - needlex100)/2;
				if( (needlex100+bk) < 10000){
					needlex100 = needlex100 + bk;
				}else{
					needlex100 = 10000;
				}
			}
		}

		/// <summary>
		/// Pins every needed signal at full scale once. The histories are filled too, so the
		/// averages stay high until new samples replace them. The peak values are set without
		/// touching their hold counts.
		/// </summary>
		private void Set100Data(bool[] isCalcSignal)
		{
			// Cleared first, so one request from timer1 causes exactly one pinning.
			prcTim_hit100 = false;

			if(isCalcSignal[(int)signalType.VU]){
				FillList(ref LchVUList, ref RchVUList, 10000);
				LchVUGaugex100=RchVUGaugex100= 10000;
			}
			
			if(isCalcSignal[(int)signalType.RMS]){
				FillList(ref LchRMSList, ref RchRMSList, 10000);
				LchRMSGaugex100=RchRMSGaugex100= 10000;
			}
			
			if(isCalcSignal[(int)signalType.PEAK]){
				LchPEAKGaugex100=RchPEAKGaugex100= 10000;
			}
			
			if(isCalcSignal[(int)signalType.VUDB]){
				FillList(ref LchDBList, ref RchDBList, 10000);
				LchVUDBGaugex100=RchVUDBGaugex100= 10000;
			}
			
			if(isCalcSignal[(int)signalType.RMSDB]){
				FillList(ref LchRMSDBList, ref RchRMSDBList, 10000);
				LchRMSDBGaugex100=RchRMSDBGaugex100= 10000;
			}
			
			if(isCalcSignal[(int)signalType.PEAKDB]){
				LchPEAKDBGaugex100=RchPEAKDBGaugex100= 10000;
			}
		}
		
		/// <summary>
		/// Web values are already on the 0..10000 scale. VU and RMS are eased with
		/// CorrectVURMSLevel instead of averaged, and the dB forms go to dB, get the offset, are
		/// mapped back to the scale, then eased or peak-held.
		/// </summary>
		private void GetWebData(bool[] isCalcSignal)
		{
			if( isCalcSignal[ (int)signalType.VU] ){
				LchVUx100 = cWebClient.LchVUWEB;
				RchVUx100 = cWebClient.RchVUWEB;
				CorrectVURMSLevel(LchVUx100, ref LchVUGaugex100);
				CorrectVURMSLevel(RchVUx100, ref RchVUGaugex100);
			}
			
			if( isCalcSignal[ (int)signalType.RMS] ){
				LchRMSx100 = cWebClient.LchRMSWEB;
				RchRMSx100 = cWebClient.RchRMSWEB;
				CorrectVURMSLevel(LchRMSx100, ref LchRMSGaugex100);
				CorrectVURMSLevel(RchRMSx100, ref RchRMSGaugex100);
			}
			
			if( isCalcSignal[ (int)signalType.PEAK] ){
				LchPEAKx100 = cWebClient.LchPeakWEB ;
				RchPEAKx100 = cWebClient.RchPeakWEB;
				CalcPeakLevel(LchPEAKx100, ref LchPEAKGaugex100, ref LchHoldCount);
				CalcPeakLevel(RchPEAKx100, ref RchPEAKGaugex100, ref RchHoldCount);
			}

			if( isCalcSignal[ (int)signalType.VUDB] ){
				double ldb;
				LchVUDBx100 = cWebClient.LchVUWEB;
				ldb = CalcLinearx100ToDecibel(LchVUDBx100, m_vuMinRange);
				ldb+= dBLevelOffset;
				CorrectVURMSLevel( CalcVUDecibel2Lin(ldb),  ref LchVUDBGaugex100 );

				RchVUDBx100 = cWebClient.RchVUWEB;
				ldb = CalcLinearx100ToDecibel(RchVUDBx100, m_vuMinRange);
				ldb+= dBLevelOffset;
				CorrectVURMSLevel( CalcVUDecibel2Lin( ldb ), ref RchVUDBGaugex100 );
			}

			if( isCalcSignal[ (int)signalType.RMSDB] ){
				double ldb;
				LchRMSDBx100 = cWebClient.LchRMSWEB;
				ldb = CalcLinearx100ToDecibel(LchRMSDBx100, m_vuMinRange);
				ldb+= dBLevelOffset;
				CorrectVURMSLevel( CalcVUDecibel2Lin( ldb ), ref LchRMSDBGaugex100);

				RchRMSDBx100 = cWebClient.RchRMSWEB;
				ldb = CalcLinearx100ToDecibel(RchRMSDBx100, m_vuMinRange);
				ldb+= dBLevelOffset;
				CorrectVURMSLevel( CalcVUDecibel2Lin( ldb ), ref RchRMSDBGaugex100 );
			}
			
			if( isCalcSignal[ (int)signalType.PEAKDB] ){
				double ldb;
				LchPEAKDBx100 = cWebClient.LchPeakWEB;
				RchPEAKDBx100 = cWebClient.RchPeakWEB;
		
				ldb = CalcLinearx100ToDecibel(LchPEAKDBx100, m_pkMinRange);
				ldb+=dBLevelOffset;
				LchPEAKDBx100 = CalcPeakDecibel2Lin( ldb );
				CalcPeakLevel(LchPEAKDBx100, ref LchPEAKDBGaugex100, ref LchHoldCountDB);
				ldb = CalcLinearx100ToDecibel(RchPEAKDBx100, m_pkMinRange);
				RchPEAKDBx100 = CalcPeakDecibel2Lin( ldb );
				ldb+=dBLevelOffset;
				RchPEAKDBx100 = CalcPeakDecibel2Lin( ldb );
				CalcPeakLevel(RchPEAKDBx100, ref RchPEAKDBGaugex100, ref RchHoldCountDB);
			}
		}

		/// <summary>
		/// Reads one level per channel from the device, sets the three linear raw values to level
		/// times 10000 (0.25 becomes 2500), and updates each needed signal from them.
		/// </summary>
		private void GetInternalData(bool[] isCalcSignal)
		{
			#region Initial Set
			double LchLevel;
			double RchLevel;

			// PRIORITY34 uses the third and fourth channels when at least four exist. Otherwise
			// the first two are used, and a one-channel device feeds the same level to both sides.
			if(consDlg.SignalSelect == Construction.SignalSelectEnum.PRIORITY34 && device.chCnt >= 4){
				LchLevel = device[2];
				RchLevel = device[3];
			}else if(device.chCnt >= 2){
				LchLevel = device[0];
				RchLevel = device[1];
			}else{
				LchLevel = device[0];
				RchLevel = device[0];
			}
			LchPEAKx100
				= LchVUx100
				= LchRMSx100
				= (int)(LchLevel*10000);
			RchPEAKx100
				= RchVUx100
				= RchRMSx100
				= (int)(RchLevel*10000);

			// Counts consecutive ticks with a zero left level. At the 201st, about 3 seconds at 15
			// ms, the default endpoint is fetched again so a changed output device is picked up.
			if(LchVUx100 != 0){
				prescalecn=0;
			}else{
				prescalecn+=1;
				if(prescalecn>200){prescalecn=0;
					MMDeviceEnumerator DevEnum2 = new MMDeviceEnumerator();
					device = DevEnum2.GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia);
				}
			}
			
			// VU計算

			if( isCalcSignal[ (int)signalType.VU] ){
				calcVU(LchVUx100, RchVUx100, ref LchVUList, ref RchVUList, ref LchVUGaugex100, ref RchVUGaugex100);
			}
			
			// RMS計算
			if( isCalcSignal[ (int)signalType.RMS] ){
				calcRMS(LchRMSx100, RchRMSx100, ref LchRMSList, ref RchRMSList, ref LchRMSGaugex100, ref RchRMSGaugex100);
			}
			
			// PEAK計算
			if( isCalcSignal[ (int)signalType.PEAK] ){
				CalcPeakLevel(LchPEAKx100, ref LchPEAKGaugex100, ref LchHoldCount);
				CalcPeakLevel(RchPEAKx100, ref RchPEAKGaugex100, ref RchHoldCount);
			}
			
			// VUdB計算
			if( isCalcSignal[ (int)signalType.VUDB] ){
				double vv;
				// The dB forms start from the raw level, not from the times-10000 integer, so
				// small levels keep their precision before conversion.
				vv = CalcLinear2Decibel( LchLevel, m_vuMinRange);
				vv+= dBLevelOffset;
				LchVUDBx100 = CalcVUDecibel2Lin( vv );
				
				vv = CalcLinear2Decibel( RchLevel, m_vuMinRange);
				vv+= dBLevelOffset;
				RchVUDBx100 = CalcVUDecibel2Lin( vv );

				calcVU(LchVUDBx100, RchVUDBx100, ref LchDBList, ref RchDBList, ref LchVUDBGaugex100, ref RchVUDBGaugex100);
			}
			
			// RMSdB計算
			if( isCalcSignal[ (int)signalType.RMSDB] ){
				double vv;
				vv = CalcLinear2Decibel( LchLevel, m_vuMinRange);
				vv+= dBLevelOffset;
				LchRMSDBx100 = CalcVUDecibel2Lin( vv );
				
				vv = CalcLinear2Decibel( RchLevel, m_vuMinRange);
				vv+= dBLevelOffset;
				RchRMSDBx100 = CalcVUDecibel2Lin( vv );

				calcRMS(LchRMSDBx100, RchRMSDBx100, ref LchRMSDBList, ref RchRMSDBList, ref LchRMSDBGaugex100, ref RchRMSDBGaugex100);
			}
			
			// PEAKdB計算
			if( isCalcSignal[ (int)signalType.PEAKDB] ){
				double vv;
				// The peak dB form uses the peak range's minimum for silence and the stretched
				// peak mapping.
				vv = CalcLinear2Decibel( LchLevel, m_pkMinRange);
				vv+= dBLevelOffset;
				LchPEAKDBx100 = CalcPeakDecibel2Lin( vv );
				CalcPeakLevel(LchPEAKDBx100, ref LchPEAKDBGaugex100, ref LchHoldCountDB);
				
				vv = CalcLinear2Decibel( RchLevel, m_pkMinRange);
				vv+= dBLevelOffset;
				RchPEAKDBx100 = CalcPeakDecibel2Lin( vv );
				CalcPeakLevel(RchPEAKDBx100, ref RchPEAKDBGaugex100, ref RchHoldCountDB);
			}
					
			#endregion
		}
		
		/// <summary>
		/// Level worker on the thread-pool thread. It works out which signals the two needles and
		/// the LED need, reads from the web client or the device, and applies a pending full-scale
		/// request last so that it overrides this tick's values.
		/// </summary>
		private void timerPrec_Tick(Object source, EventArgs e)
		{
			// A tick that comes while the previous one still runs is skipped, so two ticks never
			// work on the history lists at once.
			if(!Monitor.TryEnter(precTickLock)) return;
			try{
			
				bool[] isCalcSignal = new bool[6];
			
				selectCalcSignal(consDlg.Needle1Algorithm, ref isCalcSignal);

				selectCalcSignal(consDlg.Needle2Algorithm, ref isCalcSignal);

				selectCalcSignal(consDlg.LEDAlgorithm, ref isCalcSignal);
			
				// A changed response time empties every history, so all averages restart with the
				// new window length.
				if(prcTim_ResponseTimekeep != prcTim_ResponseTime){
					prcTim_ResponseTimekeep = prcTim_ResponseTime;
					LchVUList.Clear();
					RchVUList.Clear();
					LchRMSList.Clear();
					RchRMSList.Clear();
					LchDBList.Clear();
					RchDBList.Clear();
					LchRMSDBList.Clear();
					RchRMSDBList.Clear();
				}
			
				if(consDlg.SignalSelect == Construction.SignalSelectEnum.WEB12){
					GetWebData(isCalcSignal);
				}else{
					GetInternalData(isCalcSignal);
				}

				if(prcTim_hit100){
					Set100Data(isCalcSignal);
				}
			}finally{
				Monitor.Exit(precTickLock);
			}
		}

		/// <summary>
		/// Guards timerPrec_Tick against overlapping runs.
		/// </summary>
		private readonly object precTickLock = new object();

		/// <summary>
		/// Records the raw value and sets the redraw flag only when it changed. It returns whole
		/// percent, because the division is on integers before the conversion to float: 6857
		/// becomes 68.
		/// </summary>
		private float setGaugevalue(int setval, ref int lastval, ref bool strobe)
		{
			if(lastval != setval){
				strobe=true;
				lastval=setval;
			}
			
			return( lastval/DEF_ScaleFactor );
		}
		
		/// <summary>
		/// Counts down each of the dialog's two message timers once per timer1 tick. -1 means idle;
		/// when a count reaches 0, its message is cleared and it goes back to -1.
		/// </summary>
		private void MessageClearCtl()
		{
			if(consDlg.MessageTimems_ch1 != -1){
				if(consDlg.MessageTimems_ch1 > 0){
					consDlg.MessageTimems_ch1 -- ;
				}else{
					consDlg.consMessage = "";
					consDlg.MessageTimems_ch1 = -1;
				}
			}
			
			if(consDlg.MessageTimems_ch2 != -1){
				if(consDlg.MessageTimems_ch2 > 0){
					consDlg.MessageTimems_ch2 -- ;
				}else{
					consDlg.consMessage2 = "";
					consDlg.MessageTimems_ch2 = -1;
				}
			}
		}
		
		private enum initorQuitStat
		{
			init = 1,
			inService=0,
			quit=-1
		};
		
		/// <summary>
		/// Starts in init, so the window fades in after start-up.
		/// </summary>
		private initorQuitStat m_initorQuitStat = initorQuitStat.init;
		private float initorQuitOpacity = 0.0f;
		
		/// <summary>
		/// UI-thread tick. It clears expired messages, passes a full-scale request to the worker,
		/// applies the change the dialog reports, and runs the fade. It then copies the worker's
		/// levels into both needles and the LED, and asks for a redraw only where something
		/// changed.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			int myVUMode;
			
			#region variables
			bool NeedlechL;
			bool NeedlechR;
			int ledLch;
			int ledRch;
			#endregion
			myVUMode = Properties.Settings.Default.VUMode;
			MessageClearCtl();
			// Only sets the flag; the worker thread does the pinning on its next tick.
			if(consDlg.hit100){
				prcTim_hit100 = true;
			}
			int StrobeReflesh;
			StrobeReflesh = consDlg.StrobeReflesh;
			if(StrobeReflesh != 0){
				// Codes below 1000 select a design: code 4 selects mode 3, the first user design.
				if( StrobeReflesh < 1000 ){
					myVUMode = StrobeReflesh - 1;
					ChangeMeterMenu(myVUMode);
					ReWriteMeter(myVUMode);
				}else{
					switch(StrobeReflesh){
						case Construction.DEF_MeterName:
							ChangeConstMenu();
							break;
						case Construction.DEF_scaleRate:
							ReWriteMeter(myVUMode);
							locateConsDlg();
							break;
						case Construction.DEF_opacityRate:
							Opacity = consDlg.opacityRate * 0.01;
							break;
						case Construction.DEF_responseTime:
							prcTim_ResponseTime = consDlg.ResponseTime4Timer;
							break;
						case Construction.DEF_peakThreshold:
							gaugeLch.Needle1RedZoneStartValue=gaugeRch.Needle1RedZoneStartValue=consDlg.thresholdValue;
							gaugeLch.Needle2RedZoneStartValue=gaugeRch.Needle2RedZoneStartValue=consDlg.thresholdValue;
							gaugeLch.Needle1RedZoneEndValue=gaugeRch.Needle1RedZoneEndValue=100.0f;
							gaugeLch.Needle2RedZoneEndValue=gaugeRch.Needle2RedZoneEndValue=100.0f;
							ReWriteMeter(myVUMode);
							break;
						case Construction.DEF_peakHold:
							prcTim_peakHold4timerInt = consDlg.peakHold4prcTimerInt;
							break;
						case Construction.DEF_peakDumpingFactor:
							prcTim_peakDump4timerInt = consDlg.peakDump4prcTimerInt;
							break;
						// Any other code causes a full relayout of the current design.
						default:
							ReWriteMeter(myVUMode);
							break;
					}
				}
			}
			
			#region InitorEnd
			// Fade state machine. During the fade-in this method returns early, so needles do not
			// move until the window is fully shown; during the fade-out they keep updating.
			if(initorQuitStat.inService != m_initorQuitStat){
				if(m_initorQuitStat == initorQuitStat.init){
					// Each tick adds 2.142857 percentage points until the dialog's opacity is
					// reached; from 0 to 90 this takes about 42 ticks.
					if(initorQuitOpacity < consDlg.opacityRate){
						initorQuitOpacity += 2.142857f;
						Opacity = initorQuitOpacity * 0.01;
					}else{
						m_initorQuitStat = initorQuitStat.inService;
					}
					return;
				}else{
					// The fade-out drops 3 points per tick from the opacity stored by
					// OnExitCommonProc, so from 90 it takes 30 ticks.
					if(initorQuitOpacity >0.0f){
						initorQuitOpacity -= 3.0f;
						Opacity = initorQuitOpacity * 0.01;
					}else{
						// Closing of the form is cancelled in Form1_FormClosing, so this is where
						// the program actually ends.
						Dispose(true);
				        Application.Exit();
					}
				}
			}
			#endregion

			#region Stroke
			NeedlechL=false;
			NeedlechR=false;
			// While the dialog's needle-adjust mode is active, the gauges are given its dummy
			// state and redrawn every tick.
			if(consDlg.NeedleAdjustLchStrobe){
				gaugeLch.DummySignal = consDlg.NeedleAdjustLchState;
				NeedlechL = true;
			}
			if(consDlg.NeedleAdjustRchStrobe){
				gaugeRch.DummySignal = consDlg.NeedleAdjustRchState;
				NeedlechR = true;
			}
			#endregion			
			// どの値をゲージに反映させるのか選択(counter)
			// 第１針
			switch(consDlg.Needle1Algorithm)
			{
				// Needle 1 follows the dialog's current algorithm, not the ConstData design, so
				// both have to agree for the scale and the needle to match.
				case Construction.NeedleAlgorithmEnum.VU:
					gaugeLch.Value=setGaugevalue(LchVUGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchVUGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.RMS:
					gaugeLch.Value=setGaugevalue(LchRMSGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchRMSGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVEL:
					gaugeLch.Value=setGaugevalue(LchPEAKGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchPEAKGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.VUDB:
					gaugeLch.Value=setGaugevalue(LchVUDBGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchVUDBGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.RMSDB:
					gaugeLch.Value=setGaugevalue(LchRMSDBGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchRMSDBGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVELDB:
					gaugeLch.Value=setGaugevalue(LchPEAKDBGaugex100, ref lastLchNeedle1x100, ref NeedlechL);
					gaugeRch.Value=setGaugevalue(RchPEAKDBGaugex100, ref lastRchNeedle1x100, ref NeedlechR);
					break;
				default:
					break;
			}
			
			// 第２針
			switch(consDlg.Needle2Algorithm)
			{
				// Needle 2 works the same way but keeps its own last values, so it redraws
				// independently of needle 1.
				case Construction.NeedleAlgorithmEnum.VU:
					gaugeLch.Value2=setGaugevalue(LchVUGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchVUGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.RMS:
					gaugeLch.Value2=setGaugevalue(LchRMSGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchRMSGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVEL:
					gaugeLch.Value2=setGaugevalue(LchPEAKGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchPEAKGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.VUDB:
					gaugeLch.Value2=setGaugevalue(LchVUDBGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchVUDBGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.RMSDB:
					gaugeLch.Value2=setGaugevalue(LchRMSDBGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchRMSDBGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVELDB:
					gaugeLch.Value2=setGaugevalue(LchPEAKDBGaugex100, ref lastLchNeedle2x100, ref NeedlechL);
					gaugeRch.Value2=setGaugevalue(RchPEAKDBGaugex100, ref lastRchNeedle2x100, ref NeedlechR);
					break;
				default:
					break;
			}
			// An algorithm the switch does not list, such as NONE, keeps the LED at 0, so it stays
			// off.
			switch(consDlg.LEDAlgorithm){
				case Construction.NeedleAlgorithmEnum.VU:
					ledLch=LchVUGaugex100;
					ledRch=RchVUGaugex100;
					break;
				case Construction.NeedleAlgorithmEnum.RMS:
					ledLch=LchRMSGaugex100;
					ledRch=RchRMSGaugex100;
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVEL:
					ledLch=LchPEAKGaugex100;
					ledRch=RchPEAKGaugex100;
					break;
				case Construction.NeedleAlgorithmEnum.VUDB:
					ledLch=LchVUDBGaugex100;
					ledRch=RchVUDBGaugex100;
					break;
				case Construction.NeedleAlgorithmEnum.RMSDB:
					ledLch=LchRMSDBGaugex100;
					ledRch=RchRMSDBGaugex100;
					break;
				case Construction.NeedleAlgorithmEnum.PEAKLEVELDB:
					ledLch=LchPEAKDBGaugex100;
					ledRch=RchPEAKDBGaugex100;
					break;
				default:
					ledLch=0;
					ledRch=0;
					break;
			}
			// The threshold is a percentage, so 64 is compared as 6400, and only a strictly
			// greater level lights the LED.
			if(ledLch>consDlg.thresholdValue * DEF_ScaleFactor){
				gaugeLch.PeakIndicatorStatus=1;
			}else{
				gaugeLch.PeakIndicatorStatus=0;
			}
			if(lastLchIndStatus != gaugeLch.PeakIndicatorStatus){
				NeedlechL = true;				
				lastLchIndStatus = gaugeLch.PeakIndicatorStatus;
			}
			if(ledRch>consDlg.thresholdValue * DEF_ScaleFactor){
				gaugeRch.PeakIndicatorStatus=1;
			}else{
				gaugeRch.PeakIndicatorStatus=0;
			}
			if(lastRchIndStatus != gaugeRch.PeakIndicatorStatus){
				lastRchIndStatus = gaugeRch.PeakIndicatorStatus;
				NeedlechR = true;				
			}

			#region Re-writeThershold
			// A threshold change reaches both gauges' markers; the -1 start forces it on the first
			// tick.
			if( mPreThersholdval != consDlg.thresholdValue ){
				mPreThersholdval = consDlg.thresholdValue;
	        	gaugeLch.ValueThold= mPreThersholdval;
	        	gaugeRch.ValueThold= mPreThersholdval;
				NeedlechL = true;				
				NeedlechR = true;
			}
			#endregion			
			#region Stroke
			// Redraws are requested only for a channel where a value, LED state or threshold
			// changed this tick.
			if(NeedlechL == true ){
				gaugeLch.Strobe=true;
			}
			if(NeedlechR == true){
				gaugeRch.Strobe=true;			
			}
			#endregion
		}
		
		private int mPreThersholdval =-1;

		/// <summary>
		/// Counts silent left-channel ticks for the device re-fetch in GetInternalData.
		/// </summary>
		private int prescalecn=0;
		private int LchVUx100;
		private int RchVUx100;
		private int LchRMSx100;
		private int RchRMSx100;
		private int LchPEAKx100;
		private int RchPEAKx100;
		private int LchVUDBx100;
		private int RchVUDBx100;
		private int LchRMSDBx100;
		private int RchRMSDBx100;
		private int LchPEAKDBx100;
		private int RchPEAKDBx100;
		/// <summary>
		/// Set by timer1 and cleared by Set100Data on the worker thread.
		/// </summary>
		private bool prcTim_hit100 = false;
		/// <summary>
		/// Peak fall per tick, on the 0..10000 scale.
		/// </summary>
		private int prcTim_peakDump4timerInt = 0;
		/// <summary>
		/// Averaging window in samples. The copy below starts equal, so the first tick does not
		/// clear the histories.
		/// </summary>
		private int prcTim_ResponseTime = 13;
		private int prcTim_ResponseTimekeep = 13;
		/// <summary>
		/// Peak hold length in worker ticks.
		/// </summary>
		private int prcTim_peakHold4timerInt = 500;

		/// <summary>
		/// Shared by the Exit menu item and closing of the window. It stops the level timer, saves
		/// the settings and the design data, closes the dialog, drops the static event subscription
		/// and starts the fade-out from the current opacity. timer1 keeps running to carry out the
		/// fade.
		/// </summary>
		private void OnExitCommonProc()
		{
			precTimer.Stop();

			Properties.Settings.Default.Save();
			consDlg.SaveConsData();
			consDlg.Close();
			// The system event is static and holds this form through its handler until it is
			// removed.
			Microsoft.Win32.SystemEvents.UserPreferenceChanged -= SystemEvents_UserPreferenceChanged;
			
			initorQuitOpacity = consDlg.opacityRate;
			m_initorQuitStat = initorQuitStat.quit;
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OnExitCommonProc();
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing is cancelled so the window can fade out; timer1_Tick ends the program when
			// the fade is done.
			e.Cancel = true;
			OnExitCommonProc();
		}

		/// <summary>
		/// Releases mouse capture and feeds the form a caption-bar press, so Windows starts moving
		/// the window. The dialog is re-placed only after that move ends.
		/// </summary>
		private void gaugeLeft_MouseDown(object sender, MouseEventArgs e)
		{
			gaugeLch.Capture = false;
			Message m = Message.Create(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
			this.WndProc(ref m);
			
			locateConsDlg();
		}

		private void gaugeRight_MouseDown(object sender, MouseEventArgs e)
		{
			gaugeRch.Capture = false;
			Message m = Message.Create(this.Handle, WM_NCLBUTTONDOWN, (IntPtr)HT_CAPTION, IntPtr.Zero);
			this.WndProc(ref m);
			
			locateConsDlg();
		}

		/// <summary>
		/// The settings dialog is hidden with the meter.
		/// </summary>
		private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized ;
			consDlg.HideDlg();
		}
		
		/// <summary>
		/// Places the dialog next to the meter when it is set to follow. For a wide window, it goes
		/// below when the window's middle is in the upper half of the virtual screen and above
		/// otherwise; for a tall window, it goes right or left the same way. The result is then
		/// kept inside the virtual screen.
		/// </summary>
		private void locateConsDlg()
		{
			if(consDlg.followWindow == false)return;
			
			Rectangle mypw = SystemInformation.VirtualScreen;
			int marginSpace = 5;
			int dlgX, dlgY;
			int newX = Location.X+marginSpace;
			int newY = Location.Y+marginSpace;
			
			if(Size.Width > Size.Height){
				// Window at y = 100 with height 300 on a screen 1080 high: 250 < 540, so the
				// dialog goes below at y = 405.
				if(Location.Y+ Size.Height/2 < mypw.Bottom/2){
					newY = Location.Y + Size.Height + marginSpace;
				}else{
					newY = Location.Y - consDlg.Size.Height - marginSpace;
				}
				newX = Location.X + marginSpace + 30;
			}else{
				if(Location.X+ Size.Width/2 < mypw.Right/2){
					newX = Location.X + Size.Width + marginSpace;
				}else{
					newX = Location.X  - consDlg.Size.Width - marginSpace;
				}
				newY = Location.Y + marginSpace +30;
				
			}
			dlgX=newX;
			dlgY=newY;
			
			if(dlgX < mypw.X)
				dlgX = mypw.X;
			else if(dlgX + consDlg.Size.Width > mypw.Right)
				dlgX = mypw.Right - consDlg.Size.Width;
			
			if(dlgY < mypw.Y)
				dlgY = mypw.Y;
			else if(dlgY + consDlg.Size.Height > mypw.Bottom)
				dlgY = mypw.Bottom - consDlg.Size.Height;

			consDlg.Location = new System.Drawing.Point(dlgX, dlgY);
		}

		/// <summary>
		/// Pulls a proposed position inside the working area of the screen that holds this form.
		/// The right and bottom checks come after the left and top ones, so a window larger than
		/// the area ends with its right or bottom edge on the area's edge.
		/// </summary>
		private void locateFormDlg(ref int newX, ref int newY, Size sz)
		{
			Screen myScreen = Screen.FromControl(this);
			if( !(newX > myScreen.WorkingArea.X) ){
				newX = myScreen.WorkingArea.X;
			}
			// Working area 0..1920 and width 1000: x = 1500 becomes 920. A window touching the
			// edge exactly is also moved, because the test is strict.
			if( !((newX + sz.Width) < (myScreen.WorkingArea.X + myScreen.WorkingArea.Width))){
				newX = myScreen.WorkingArea.X + myScreen.WorkingArea.Width - sz.Width;
			}
			if( !(newY > myScreen.WorkingArea.Y) ){
				newY = myScreen.WorkingArea.Y;
			}
			if( !((newY + sz.Height) < (myScreen.WorkingArea.Y + myScreen.WorkingArea.Height))){
				newY = myScreen.WorkingArea.Y + myScreen.WorkingArea.Height - sz.Height;
			}
		}

		/// <summary>
		/// Precomputes the VU mapping bounds; a -20 dB minimum gives 0.1.
		/// </summary>
		private void calcVUDecibelFactor(int vumode)
		{
			ConstData curDat = (ConstData)consDlg.AryLst.ClassList[vumode];
			m_vudoubleMinRange = Math.Pow(10.0, curDat.VUdBMinRange/ DEF_logX20VU);
			m_vudoubleRange = Math.Pow(10.0, curDat.VUdBMaxRange/ DEF_logX20VU) - Math.Pow(10.0, curDat.VUdBMinRange/ DEF_logX20VU);
			m_vuMinRange = curDat.VUdBMinRange;
			m_vuRange = curDat.VUdBMaxRange - curDat.VUdBMinRange;
		}

		/// <summary>
		/// Same for the peak scale, using the stretched divisor.
		/// </summary>
		private void calcPeakDecibelFactor(int vumode)
		{
			ConstData curDat = (ConstData)consDlg.AryLst.ClassList[vumode];
			m_pkdoubleMinRange = Math.Pow(10.0, curDat.PeakdBMinRange/ DEF_logX20Peak);
			m_pkdoubleRange = Math.Pow(10.0, curDat.PeakdBMaxRange/ DEF_logX20Peak) - Math.Pow(10.0, curDat.PeakdBMinRange/ DEF_logX20Peak);
			m_pkMinRange = curDat.PeakdBMinRange;
			m_pkRange = curDat.PeakdBMaxRange - curDat.PeakdBMinRange;
		}

		private void constructionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(consDlg == null)return;
			consDlg.Show();
			locateConsDlg();
			consDlg.BringToFront();
		}

		private void aboutStripMenuItem_Click(object sender, EventArgs e)
		{
			About aboutDlg = new About();
			DialogResult res;

			res = aboutDlg.ShowDialog();

			if(res == DialogResult.OK){
			}
		}

		/// <summary>
		/// Flips the current design's orientation in its stored data and tells the dialog, then
		/// lays the meter out again.
		/// </summary>
		private void verticalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int vumode;
			ConstData curDat;

			vumode=Properties.Settings.Default.VUMode;
			
			curDat = (ConstData)consDlg.AryLst.ClassList[vumode];
			curDat.isHorizon = !curDat.isHorizon;
			consDlg.procStrobe(1176, false);
			
			ReWriteMeter(vumode);
			
			locateConsDlg();
		}

		/// <summary>
		/// Flips always-on-top in the stored design as well as on the window, so it survives a
		/// design change.
		/// </summary>
		private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int vumode;
			ConstData curDat;
			
			vumode=Properties.Settings.Default.VUMode;
			
			curDat = (ConstData)consDlg.AryLst.ClassList[vumode];
			curDat.isTopmost = !curDat.isTopmost;
			TopMost = curDat.isTopmost;
			consDlg.procStrobe(1177, false);
			alwaysOnTopToolStripMenuItem.Checked = curDat.isTopmost;
		}

		/// <summary>
		/// Clicking a case strip changes the scale through the dialog, by 20 down on the left and
		/// 20 up on the right.
		/// </summary>
		private void picBox_LeftCase_Click(object sender, EventArgs e)
		{
			consDlg.scaleRateUpDown(-20);
		}

		private void picBox_RightCase_Click(object sender, EventArgs e)
		{
			consDlg.scaleRateUpDown(20);
		}

		/// <summary>
		/// Switches designs only while Alt is held; digit keys without Alt are still consumed by
		/// ProcessDialogKey.
		/// </summary>
		protected void changeAltMenu(int vumode)
		{
			if( (ModifierKeys & Keys.Alt) == Keys.Alt ) {
				ChangeMeterMenu(vumode);
				ReWriteMeter(vumode);
				locateConsDlg();
			}
		}

		/// <summary>
		/// Keyboard control: PageDown and PageUp cycle through all 13 designs with wrap-around, Alt
		/// with a digit picks a user design (0 is the tenth), arrows move the window by one pixel,
		/// and Ctrl with arrows changes opacity or scale. Ctrl+Home opens the dialog.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			ConstData curDat = (ConstData)consDlg.AryLst.ClassList[Properties.Settings.Default.VUMode];

			int myX = curDat.location.X;
			int myY = curDat.location.Y;
			int i;
			// Cases that break fall through to the shared tail. Even Ctrl combinations that leave
			// the position alone pass through it, so the position is re-clamped and the dialog
			// notified.
			switch(keyData & Keys.KeyCode){
				case Keys.Next:
					i = Properties.Settings.Default.VUMode+1;
					if( i >= DEF_MaxMenuArray)
					 i = 0;
					ChangeMeterMenu(i);
					ReWriteMeter(i);
					locateConsDlg();
					return(true);
				case Keys.Prior:
					i = Properties.Settings.Default.VUMode-1;
					if( i < 0)i = DEF_MaxMenuArray-1;
					ChangeMeterMenu(i);
					ReWriteMeter(i);
					locateConsDlg();
					return(true);
				case Keys.D1:
					changeAltMenu(DEF_UserModeBase+0);
					return(true);
				case Keys.D2:
					changeAltMenu(DEF_UserModeBase+1);
					return(true);
				case Keys.D3:
					changeAltMenu(DEF_UserModeBase+2);
					return(true);
				case Keys.D4:
					changeAltMenu(DEF_UserModeBase+3);
					return(true);
				case Keys.D5:
					changeAltMenu(DEF_UserModeBase+4);
					return(true);
				case Keys.D6:
					changeAltMenu(DEF_UserModeBase+5);
					return(true);
				case Keys.D7:
					changeAltMenu(DEF_UserModeBase+6);
					return(true);
				case Keys.D8:
					changeAltMenu(DEF_UserModeBase+7);
					return(true);
				case Keys.D9:
					changeAltMenu(DEF_UserModeBase+8);
					return(true);
				case Keys.D0:
					changeAltMenu(DEF_UserModeBase+9);
					return(true);
				case Keys.Left:
					if( (keyData & Keys.Control) == Keys.Control ){
						consDlg.opacityRateUpDown(-1);
					}else{
						myX--;
					}
					break;
				case Keys.Right:
					if( (keyData & Keys.Control) == Keys.Control ){
						consDlg.opacityRateUpDown(1);
					}else{
						myX++;
					}
					break;
				case Keys.Up:
					if( (keyData & Keys.Control) == Keys.Control ){
						consDlg.scaleRateUpDown(1);
					}else{
						myY--;
					}
					break;
				case Keys.Down:
					if( (keyData & Keys.Control) == Keys.Control ){
						consDlg.scaleRateUpDown(-1);
					}else{
						myY++;
					}
					break;

				case Keys.Home:
					if( (keyData & Keys.Control) == Keys.Control ){
						consDlg.Show();
						locateConsDlg();
						consDlg.BringToFront();
					}

					break;
				// Keys not listed keep their normal dialog handling.
				default:
					return(base.ProcessDialogKey(keyData));
			}
			// Moving by keyboard stores the clamped position in the design as well as on the
			// window.
			locateFormDlg(ref myX, ref myY, Size);
			curDat.location = new Point(myX, myY);
			Location = new Point(myX, myY);
			consDlg.procStrobe(1175, false);
			locateConsDlg();
					
			return(true);
		}

		/// <summary>
		/// ChangeMeterMenu has just stored arrayNo as VUMode, so reading it back gives the same
		/// index.
		/// </summary>
		private void BuiltinMeterSelect(int arrayNo)
		{
			ChangeMeterMenu(arrayNo);
			ReWriteMeter(Properties.Settings.Default.VUMode);
			locateConsDlg();
		}

		private void VUMeterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BuiltinMeterSelect(DEF_VUMode);
		}

		private void PeakHoldMeterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BuiltinMeterSelect(DEF_PLMode);
		}

		private void DualMeterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BuiltinMeterSelect(DEF_DualMode);
		}

		private void UserMeterSelectProc(int arrayNo)
		{
			ChangeMeterMenu(arrayNo);
			ReWriteMeter(arrayNo);
			locateConsDlg();
		}

		private void const001ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+0);
		}

		private void const002ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+1);
		}

		private void const003ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+2);
		}

		private void const004ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+3);
		}

		private void const005ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+4);
		}

		private void const006ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+5);
		}

		private void const007ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+6);
		}

		private void const008ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+7);
		}

		private void const009ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+8);
		}

		private void const010ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			UserMeterSelectProc(DEF_UserModeBase+9);
		}

		/// <summary>
		/// Stores a moved position in the design only when the whole window lies strictly inside
		/// the virtual screen. A position partly off-screen is ignored, and the last stored one
		/// stays.
		/// </summary>
		private void Form1_Move(object sender, EventArgs e)
		{
			Rectangle myVp = SystemInformation.VirtualScreen;
			ConstData curDat = (ConstData)consDlg.AryLst.ClassList[Properties.Settings.Default.VUMode];

			if(curDat.location != Location){
				if( !(Location.Y > myVp.Top) )return;
				if( !((Location.Y + Size.Height) < myVp.Bottom)) return;
				if( !(Location.X > myVp.Left) )return;
				if( !((Location.X + Size.Width) < myVp.Right) )return;
				curDat.location = Location;
				consDlg.procStrobe(1175, false);
			}
		}

		private void Form1_MouseWheel(object sender, MouseEventArgs e)
		{
			int dir;
			
			// One wheel notch reports 120, so -240 changes the scale by -2; deltas under 120 in
			// size give 0 and change nothing.
			dir = e.Delta/120;
			consDlg.scaleRateUpDown(dir);
		}
		
		
		
		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// timer1 and the context menu were created with this container, so they are
					// released here with it.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.meterModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VUMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PeakHoldMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DualMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const001ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const002ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const004ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const006ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const007ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const008ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const009ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.const010ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.minimizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.constructionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.picBox_LeftCase = new System.Windows.Forms.PictureBox();
			this.picBox_RightCase = new System.Windows.Forms.PictureBox();
			this.gaugeRch = new VUMeter_for_Windows.AGauge();
			this.gaugeLch = new VUMeter_for_Windows.AGauge();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox_LeftCase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox_RightCase)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Interval = 40;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meterModeToolStripMenuItem,
            this.verticalToolStripMenuItem,
            this.alwaysOnTopToolStripMenuItem,
            this.minimizeToolStripMenuItem,
            this.toolStripSeparator4,
            this.constructionToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(260, 220);
			// 
			// meterModeToolStripMenuItem
			// 
			this.meterModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VUMeterToolStripMenuItem,
            this.PeakHoldMeterToolStripMenuItem,
            this.DualMeterToolStripMenuItem,
            this.const001ToolStripMenuItem,
            this.const002ToolStripMenuItem,
            this.const003ToolStripMenuItem,
            this.const004ToolStripMenuItem,
            this.const005ToolStripMenuItem,
            this.const006ToolStripMenuItem,
            this.const007ToolStripMenuItem,
            this.const008ToolStripMenuItem,
            this.const009ToolStripMenuItem,
            this.const010ToolStripMenuItem});
			this.meterModeToolStripMenuItem.Name = "meterModeToolStripMenuItem";
			this.meterModeToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.meterModeToolStripMenuItem.Text = "Meter Mode";
			// 
			// VUMeterToolStripMenuItem
			// 
			this.VUMeterToolStripMenuItem.CheckOnClick = true;
			this.VUMeterToolStripMenuItem.Name = "VUMeterToolStripMenuItem";
			this.VUMeterToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.VUMeterToolStripMenuItem.Text = "VU Meter";
			this.VUMeterToolStripMenuItem.Click += new System.EventHandler(this.VUMeterToolStripMenuItem_Click);
			// 
			// PeakHoldMeterToolStripMenuItem
			// 
			this.PeakHoldMeterToolStripMenuItem.CheckOnClick = true;
			this.PeakHoldMeterToolStripMenuItem.Name = "PeakHoldMeterToolStripMenuItem";
			this.PeakHoldMeterToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.PeakHoldMeterToolStripMenuItem.Text = "Peak Level Meter";
			this.PeakHoldMeterToolStripMenuItem.Click += new System.EventHandler(this.PeakHoldMeterToolStripMenuItem_Click);
			// 
			// DualMeterToolStripMenuItem
			// 
			this.DualMeterToolStripMenuItem.Name = "DualMeterToolStripMenuItem";
			this.DualMeterToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.DualMeterToolStripMenuItem.Text = "Dual Needle Meter";
			this.DualMeterToolStripMenuItem.Click += new System.EventHandler(this.DualMeterToolStripMenuItem_Click);
			// 
			// const001ToolStripMenuItem
			// 
			this.const001ToolStripMenuItem.Name = "const001ToolStripMenuItem";
			this.const001ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const001ToolStripMenuItem.Text = "Const001";
			this.const001ToolStripMenuItem.Click += new System.EventHandler(this.const001ToolStripMenuItem_Click);
			// 
			// const002ToolStripMenuItem
			// 
			this.const002ToolStripMenuItem.Name = "const002ToolStripMenuItem";
			this.const002ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const002ToolStripMenuItem.Text = "Const002";
			this.const002ToolStripMenuItem.Click += new System.EventHandler(this.const002ToolStripMenuItem_Click);
			// 
			// const003ToolStripMenuItem
			// 
			this.const003ToolStripMenuItem.Name = "const003ToolStripMenuItem";
			this.const003ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const003ToolStripMenuItem.Text = "Const003";
			this.const003ToolStripMenuItem.Click += new System.EventHandler(this.const003ToolStripMenuItem_Click);
			// 
			// const004ToolStripMenuItem
			// 
			this.const004ToolStripMenuItem.Name = "const004ToolStripMenuItem";
			this.const004ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const004ToolStripMenuItem.Text = "Const004";
			this.const004ToolStripMenuItem.Click += new System.EventHandler(this.const004ToolStripMenuItem_Click);
			// 
			// const005ToolStripMenuItem
			// 
			this.const005ToolStripMenuItem.Name = "const005ToolStripMenuItem";
			this.const005ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const005ToolStripMenuItem.Text = "Const005";
			this.const005ToolStripMenuItem.Click += new System.EventHandler(this.const005ToolStripMenuItem_Click);
			// 
			// const006ToolStripMenuItem
			// 
			this.const006ToolStripMenuItem.Name = "const006ToolStripMenuItem";
			this.const006ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const006ToolStripMenuItem.Text = "Const006";
			this.const006ToolStripMenuItem.Click += new System.EventHandler(this.const006ToolStripMenuItem_Click);
			// 
			// const007ToolStripMenuItem
			// 
			this.const007ToolStripMenuItem.Name = "const007ToolStripMenuItem";
			this.const007ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const007ToolStripMenuItem.Text = "Const007";
			this.const007ToolStripMenuItem.Click += new System.EventHandler(this.const007ToolStripMenuItem_Click);
			// 
			// const008ToolStripMenuItem
			// 
			this.const008ToolStripMenuItem.Name = "const008ToolStripMenuItem";
			this.const008ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const008ToolStripMenuItem.Text = "Const008";
			this.const008ToolStripMenuItem.Click += new System.EventHandler(this.const008ToolStripMenuItem_Click);
			// 
			// const009ToolStripMenuItem
			// 
			this.const009ToolStripMenuItem.Name = "const009ToolStripMenuItem";
			this.const009ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const009ToolStripMenuItem.Text = "Const009";
			this.const009ToolStripMenuItem.Click += new System.EventHandler(this.const009ToolStripMenuItem_Click);
			// 
			// const010ToolStripMenuItem
			// 
			this.const010ToolStripMenuItem.Name = "const010ToolStripMenuItem";
			this.const010ToolStripMenuItem.Size = new System.Drawing.Size(243, 30);
			this.const010ToolStripMenuItem.Text = "Const010";
			this.const010ToolStripMenuItem.Click += new System.EventHandler(this.const010ToolStripMenuItem_Click);
			// 
			// verticalToolStripMenuItem
			// 
			this.verticalToolStripMenuItem.Name = "verticalToolStripMenuItem";
			this.verticalToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.verticalToolStripMenuItem.Text = "Display Mode Change";
			this.verticalToolStripMenuItem.Click += new System.EventHandler(this.verticalToolStripMenuItem_Click);
			// 
			// alwaysOnTopToolStripMenuItem
			// 
			this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
			this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.alwaysOnTopToolStripMenuItem.Text = "Always OnTop";
			this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
			// 
			// minimizeToolStripMenuItem
			// 
			this.minimizeToolStripMenuItem.Name = "minimizeToolStripMenuItem";
			this.minimizeToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.minimizeToolStripMenuItem.Text = "Minimize";
			this.minimizeToolStripMenuItem.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(256, 6);
			// 
			// constructionToolStripMenuItem
			// 
			this.constructionToolStripMenuItem.Name = "constructionToolStripMenuItem";
			this.constructionToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.constructionToolStripMenuItem.Text = "Construction...";
			this.constructionToolStripMenuItem.Click += new System.EventHandler(this.constructionToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.helpToolStripMenuItem.Text = "About...";
			this.helpToolStripMenuItem.Click += new System.EventHandler(this.aboutStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(259, 30);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// picBox_LeftCase
			// 
			this.picBox_LeftCase.BackColor = System.Drawing.Color.White;
			this.picBox_LeftCase.Image = ((System.Drawing.Image)(resources.GetObject("picBox_LeftCase.Image")));
			this.picBox_LeftCase.Location = new System.Drawing.Point(0, 300);
			this.picBox_LeftCase.Margin = new System.Windows.Forms.Padding(0);
			this.picBox_LeftCase.Name = "picBox_LeftCase";
			this.picBox_LeftCase.Size = new System.Drawing.Size(500, 40);
			this.picBox_LeftCase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBox_LeftCase.TabIndex = 10;
			this.picBox_LeftCase.TabStop = false;
			this.picBox_LeftCase.Click += new System.EventHandler(this.picBox_LeftCase_Click);
			// 
			// picBox_RightCase
			// 
			this.picBox_RightCase.BackColor = System.Drawing.Color.White;
			this.picBox_RightCase.Image = ((System.Drawing.Image)(resources.GetObject("picBox_RightCase.Image")));
			this.picBox_RightCase.Location = new System.Drawing.Point(750, 300);
			this.picBox_RightCase.Margin = new System.Windows.Forms.Padding(0);
			this.picBox_RightCase.Name = "picBox_RightCase";
			this.picBox_RightCase.Size = new System.Drawing.Size(500, 40);
			this.picBox_RightCase.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBox_RightCase.TabIndex = 11;
			this.picBox_RightCase.TabStop = false;
			this.picBox_RightCase.Click += new System.EventHandler(this.picBox_RightCase_Click);
			// 
			// gaugeRch
			// 
			this.gaugeRch.BackColor = System.Drawing.Color.White;
			this.gaugeRch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gaugeRch.BaseArcColor = System.Drawing.Color.DimGray;
			this.gaugeRch.BaseArcRadius = 250;
			this.gaugeRch.BaseArcStart = 45;
			this.gaugeRch.BaseArcSweep = 90;
			this.gaugeRch.BaseArcWidth = 1;
			this.gaugeRch.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
			this.gaugeRch.Center = new System.Drawing.Point(250, 310);
			this.gaugeRch.DummySignal = false;
			this.gaugeRch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gaugeRch.GaugeinUse = false;
			this.gaugeRch.LEDAlgorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeRch.LEDType = 0;
			this.gaugeRch.LEDUse = false;
			this.gaugeRch.LevelTextSignType = VUMeter_for_Windows.AGauge.LevelTextSignEnum.ON;
			this.gaugeRch.Location = new System.Drawing.Point(750, 0);
			this.gaugeRch.Margin = new System.Windows.Forms.Padding(4);
			this.gaugeRch.MaxValue = 100F;
			this.gaugeRch.MinValue = 0F;
			this.gaugeRch.Name = "gaugeRight";
			this.gaugeRch.Needle1Algorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeRch.Needle1CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.gaugeRch.Needle1Color = System.Drawing.Color.Maroon;
			this.gaugeRch.Needle1GaugeColor = System.Drawing.Color.DimGray;
			this.gaugeRch.Needle1GaugeFontColor = System.Drawing.Color.DimGray;
			this.gaugeRch.Needle1GaugeFontSize = 14F;
			this.gaugeRch.Needle1OmitRate = 0;
			this.gaugeRch.Needle1Radius = 280;
			this.gaugeRch.Needle1RedZoneColor = System.Drawing.Color.Red;
			this.gaugeRch.Needle1RedZoneEnabled = true;
			this.gaugeRch.Needle1RedZoneEndValue = 100F;
			this.gaugeRch.Needle1RedZoneInnerRadius = 150;
			this.gaugeRch.Needle1RedZoneOuterRadius = 160;
			this.gaugeRch.Needle1RedZoneStartValue = 64F;
			this.gaugeRch.Needle1ScaleLinesInterColor = System.Drawing.Color.Black;
			this.gaugeRch.Needle1ScaleLinesInterInnerRadius = 250;
			this.gaugeRch.Needle1ScaleLinesInterOuterRadius = 240;
			this.gaugeRch.Needle1ScaleLinesInterWidth = 1;
			this.gaugeRch.Needle1ScaleLinesMajorInnerRadius = 230;
			this.gaugeRch.Needle1ScaleLinesMajorOuterRadius = 250;
			this.gaugeRch.Needle1ScaleLinesMajorWidth = 1;
			this.gaugeRch.Needle1ScaleLinesMinorColor = System.Drawing.Color.Black;
			this.gaugeRch.Needle1ScaleLinesMinorInnerRadius = 230;
			this.gaugeRch.Needle1ScaleLinesMinorOuterRadius = 250;
			this.gaugeRch.Needle1ScaleLinesMinorWidth = 1;
			this.gaugeRch.Needle1ScaleNumbersRadius = 275;
			this.gaugeRch.Needle1Type = VUMeter_for_Windows.AGauge.NeedleTypeEnum.Straight;
			this.gaugeRch.Needle1Use = true;
			this.gaugeRch.Needle1Width = 1;
			this.gaugeRch.Needle2Algorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeRch.Needle2CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeRch.Needle2Color = System.Drawing.Color.Red;
			this.gaugeRch.Needle2GaugeColor = System.Drawing.Color.Black;
			this.gaugeRch.Needle2GaugeFontColor = System.Drawing.Color.Black;
			this.gaugeRch.Needle2GaugeFontSize = 12F;
			this.gaugeRch.Needle2OmitRate = 0;
			this.gaugeRch.Needle2Radius = 80;
			this.gaugeRch.Needle2RedZoneColor = System.Drawing.Color.Red;
			this.gaugeRch.Needle2RedZoneEnabled = true;
			this.gaugeRch.Needle2RedZoneEndValue = 100F;
			this.gaugeRch.Needle2RedZoneInnerRadius = 150;
			this.gaugeRch.Needle2RedZoneOuterRadius = 160;
			this.gaugeRch.Needle2RedZoneStartValue = 64F;
			this.gaugeRch.Needle2ScaleLinesInterColor = System.Drawing.Color.Black;
			this.gaugeRch.Needle2ScaleLinesInterInnerRadius = 233;
			this.gaugeRch.Needle2ScaleLinesInterOuterRadius = 250;
			this.gaugeRch.Needle2ScaleLinesInterWidth = 1;
			this.gaugeRch.Needle2ScaleLinesMajorInnerRadius = 237;
			this.gaugeRch.Needle2ScaleLinesMajorOuterRadius = 250;
			this.gaugeRch.Needle2ScaleLinesMajorWidth = 1;
			this.gaugeRch.Needle2ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.gaugeRch.Needle2ScaleLinesMinorInnerRadius = 239;
			this.gaugeRch.Needle2ScaleLinesMinorOuterRadius = 246;
			this.gaugeRch.Needle2ScaleLinesMinorWidth = 1;
			this.gaugeRch.Needle2ScaleNumbersRadius = 220;
			this.gaugeRch.Needle2Type = VUMeter_for_Windows.AGauge.NeedleTypeEnum.Straight;
			this.gaugeRch.Needle2Use = true;
			this.gaugeRch.Needle2Width = 2;
			this.gaugeRch.NoMatchRangeColor = System.Drawing.Color.DarkRed;
			this.gaugeRch.NoMatchRedZone2NeedleN = 0;
			this.gaugeRch.PeakdBMaxRange = 6;
			this.gaugeRch.PeakdBMinRange = -60;
			this.gaugeRch.PeakIndicatorFrameColor = System.Drawing.Color.Black;
			this.gaugeRch.PeakIndicatorLocation = new System.Drawing.Point(340, 20);
			this.gaugeRch.PeakIndicatorOffColor = System.Drawing.Color.Red;
			this.gaugeRch.PeakIndicatorOffDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeRch.PeakIndicatorOnColor = System.Drawing.Color.Empty;
			this.gaugeRch.PeakIndicatorOnDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeRch.PeakIndicatorSize = new System.Drawing.Size(20, 20);
			this.gaugeRch.PeakIndicatorStatus = 0;
			this.gaugeRch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.gaugeRch.RotateDirection = VUMeter_for_Windows.AGauge.RotateDirectionEnum.CW;
			this.gaugeRch.ScaleLinesMajorStepValue = 20F;
			this.gaugeRch.ScaleLinesMinorNumOf = 3;
			this.gaugeRch.ScaleNumbersAngle = 0;
			this.gaugeRch.ScaleNumbersFormat = "0";
			this.gaugeRch.ScaleNumbersStartScaleLine = 1;
			this.gaugeRch.ScaleNumbersStepScaleLines = 2;
			this.gaugeRch.ScaleRate = 20F;
			this.gaugeRch.Size = new System.Drawing.Size(750, 300);
			this.gaugeRch.Strobe = false;
			this.gaugeRch.StrobeBGnd = false;
			this.gaugeRch.TabIndex = 1;
			this.gaugeRch.Text = "gaugeRight";
			this.gaugeRch.Value = 0F;
			this.gaugeRch.Value2 = 0F;
			this.gaugeRch.ValueThold = 0F;
			this.gaugeRch.VUdBMaxRange = 3;
			this.gaugeRch.VUdBMinRange = -20;
			this.gaugeRch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeRight_MouseDown);
			// 
			// gaugeLch
			// 
			this.gaugeLch.BackColor = System.Drawing.Color.White;
			this.gaugeLch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.gaugeLch.BaseArcColor = System.Drawing.Color.Black;
			this.gaugeLch.BaseArcRadius = 255;
			this.gaugeLch.BaseArcStart = 225;
			this.gaugeLch.BaseArcSweep = 90;
			this.gaugeLch.BaseArcWidth = 1;
			this.gaugeLch.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
			this.gaugeLch.Center = new System.Drawing.Point(250, 310);
			this.gaugeLch.DummySignal = false;
			this.gaugeLch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gaugeLch.GaugeinUse = false;
			this.gaugeLch.LEDAlgorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeLch.LEDType = 0;
			this.gaugeLch.LEDUse = false;
			this.gaugeLch.LevelTextSignType = VUMeter_for_Windows.AGauge.LevelTextSignEnum.ON;
			this.gaugeLch.Location = new System.Drawing.Point(0, -4);
			this.gaugeLch.Margin = new System.Windows.Forms.Padding(4);
			this.gaugeLch.MaxValue = 100F;
			this.gaugeLch.MinValue = 0F;
			this.gaugeLch.Name = "gaugeLeft";
			this.gaugeLch.Needle1Algorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeLch.Needle1CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
			this.gaugeLch.Needle1Color = System.Drawing.Color.Black;
			this.gaugeLch.Needle1GaugeColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle1GaugeFontColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle1GaugeFontSize = 14F;
			this.gaugeLch.Needle1OmitRate = 0;
			this.gaugeLch.Needle1Radius = 300;
			this.gaugeLch.Needle1RedZoneColor = System.Drawing.Color.Red;
			this.gaugeLch.Needle1RedZoneEnabled = true;
			this.gaugeLch.Needle1RedZoneEndValue = 100F;
			this.gaugeLch.Needle1RedZoneInnerRadius = 250;
			this.gaugeLch.Needle1RedZoneOuterRadius = 260;
			this.gaugeLch.Needle1RedZoneStartValue = 64F;
			this.gaugeLch.Needle1ScaleLinesInterColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle1ScaleLinesInterInnerRadius = 250;
			this.gaugeLch.Needle1ScaleLinesInterOuterRadius = 275;
			this.gaugeLch.Needle1ScaleLinesInterWidth = 1;
			this.gaugeLch.Needle1ScaleLinesMajorInnerRadius = 265;
			this.gaugeLch.Needle1ScaleLinesMajorOuterRadius = 255;
			this.gaugeLch.Needle1ScaleLinesMajorWidth = 2;
			this.gaugeLch.Needle1ScaleLinesMinorColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle1ScaleLinesMinorInnerRadius = 261;
			this.gaugeLch.Needle1ScaleLinesMinorOuterRadius = 253;
			this.gaugeLch.Needle1ScaleLinesMinorWidth = 1;
			this.gaugeLch.Needle1ScaleNumbersRadius = 285;
			this.gaugeLch.Needle1Type = VUMeter_for_Windows.AGauge.NeedleTypeEnum.Straight;
			this.gaugeLch.Needle1Use = true;
			this.gaugeLch.Needle1Width = 1;
			this.gaugeLch.Needle2Algorithm = VUMeter_for_Windows.Construction.NeedleAlgorithmEnum.PEAKLEVEL;
			this.gaugeLch.Needle2CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeLch.Needle2Color = System.Drawing.Color.Red;
			this.gaugeLch.Needle2GaugeColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle2GaugeFontColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle2GaugeFontSize = 12F;
			this.gaugeLch.Needle2OmitRate = 0;
			this.gaugeLch.Needle2Radius = 300;
			this.gaugeLch.Needle2RedZoneColor = System.Drawing.Color.Red;
			this.gaugeLch.Needle2RedZoneEnabled = true;
			this.gaugeLch.Needle2RedZoneEndValue = 100F;
			this.gaugeLch.Needle2RedZoneInnerRadius = 250;
			this.gaugeLch.Needle2RedZoneOuterRadius = 260;
			this.gaugeLch.Needle2RedZoneStartValue = 64F;
			this.gaugeLch.Needle2ScaleLinesInterColor = System.Drawing.Color.Black;
			this.gaugeLch.Needle2ScaleLinesInterInnerRadius = 233;
			this.gaugeLch.Needle2ScaleLinesInterOuterRadius = 250;
			this.gaugeLch.Needle2ScaleLinesInterWidth = 1;
			this.gaugeLch.Needle2ScaleLinesMajorInnerRadius = 237;
			this.gaugeLch.Needle2ScaleLinesMajorOuterRadius = 250;
			this.gaugeLch.Needle2ScaleLinesMajorWidth = 1;
			this.gaugeLch.Needle2ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.gaugeLch.Needle2ScaleLinesMinorInnerRadius = 239;
			this.gaugeLch.Needle2ScaleLinesMinorOuterRadius = 246;
			this.gaugeLch.Needle2ScaleLinesMinorWidth = 1;
			this.gaugeLch.Needle2ScaleNumbersRadius = 220;
			this.gaugeLch.Needle2Type = VUMeter_for_Windows.AGauge.NeedleTypeEnum.Straight;
			this.gaugeLch.Needle2Use = true;
			this.gaugeLch.Needle2Width = 2;
			this.gaugeLch.NoMatchRangeColor = System.Drawing.Color.DarkRed;
			this.gaugeLch.NoMatchRedZone2NeedleN = 0;
			this.gaugeLch.PeakdBMaxRange = 6;
			this.gaugeLch.PeakdBMinRange = -60;
			this.gaugeLch.PeakIndicatorFrameColor = System.Drawing.Color.Maroon;
			this.gaugeLch.PeakIndicatorLocation = new System.Drawing.Point(230, 40);
			this.gaugeLch.PeakIndicatorOffColor = System.Drawing.Color.DarkRed;
			this.gaugeLch.PeakIndicatorOffDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeLch.PeakIndicatorOnColor = System.Drawing.Color.Red;
			this.gaugeLch.PeakIndicatorOnDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.gaugeLch.PeakIndicatorSize = new System.Drawing.Size(20, 20);
			this.gaugeLch.PeakIndicatorStatus = -1;
			this.gaugeLch.RotateDirection = VUMeter_for_Windows.AGauge.RotateDirectionEnum.CW;
			this.gaugeLch.ScaleLinesMajorStepValue = 20F;
			this.gaugeLch.ScaleLinesMinorNumOf = 9;
			this.gaugeLch.ScaleNumbersAngle = 0;
			this.gaugeLch.ScaleNumbersFormat = "0";
			this.gaugeLch.ScaleNumbersStartScaleLine = 1;
			this.gaugeLch.ScaleNumbersStepScaleLines = 2;
			this.gaugeLch.ScaleRate = 50F;
			this.gaugeLch.Size = new System.Drawing.Size(750, 300);
			this.gaugeLch.Strobe = false;
			this.gaugeLch.StrobeBGnd = false;
			this.gaugeLch.TabIndex = 0;
			this.gaugeLch.Text = "gaugeLeft";
			this.gaugeLch.Value = 0F;
			this.gaugeLch.Value2 = 0F;
			this.gaugeLch.ValueThold = 0F;
			this.gaugeLch.VUdBMaxRange = 3;
			this.gaugeLch.VUdBMinRange = -20;
			this.gaugeLch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeLeft_MouseDown);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.ClientSize = new System.Drawing.Size(1500, 360);
			this.ContextMenuStrip = this.contextMenuStrip1;
			this.ControlBox = false;
			this.Controls.Add(this.picBox_RightCase);
			this.Controls.Add(this.picBox_LeftCase);
			this.Controls.Add(this.gaugeRch);
			this.Controls.Add(this.gaugeLch);
			this.ForeColor = System.Drawing.Color.Black;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "Form1";
			this.Opacity = 0;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "VUMeter for Wndows";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.Color.Crimson;
			this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
			this.Move += new System.EventHandler(this.Form1_Move);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picBox_LeftCase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBox_RightCase)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
