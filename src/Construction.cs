/*
 * Core of the meter design dialog: it holds the meter designs in AryLst, loads and saves them as
 * one XML file, and exposes values and one-shot request flags that Form1 polls. Control handlers
 * change the selected ConstData and call procStrobe, which parks a request code in m_StrobeReflesh
 * until Form1 reads StrobeReflesh, which clears it. Loading runs OldVersionSupport and
 * RangeChkcurDat on every design, and the range check reads control limits, so InitializeComponent
 * has to run first. Helpers map enums to combo indexes, scale panel images to a 500-pixel meter
 * width and read panel images with their side-car design files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// メーター設計ダイアログ: 宣言、コンストラクタ、Form1 とのやり取り、補助関数
	/// </summary>
	public partial class Construction : System.Windows.Forms.Form
	{
		#region enum
		// 並び順は Form1.selectCalcSignal (値 - 1) と cBoxLEDAlgCtl (インデックス + 1) が前提とする
		public enum NeedleAlgorithmEnum
		{
			/// <summary>
			/// NONE is 0, so the other members start at 1; getAlgIndex subtracts 1 to reach a combo
			/// index and maps NONE to -1.
			/// </summary>
			NONE,
			VU,
			RMS,
			PEAKLEVEL,
			VUDB,
			RMSDB,
			PEAKLEVELDB
		}

		public enum PanelTypeEnum
		{
			/// <summary>
			/// The type selects the approximate layout table and, for TYPELR, doubles the standard
			/// width in CalcImageShrinkRate.
			/// </summary>
			COMMON,
			TYPELR,
			TYPEUD
		}

		// FIXED12: デバイス ch1-2, PRIORITY34: 4ch あれば ch3-4, WEB12: Web レベルサーバー
		public enum SignalSelectEnum
		{
			FIXED12,
			PRIORITY34,
			WEB12
		}

		// 前の語が Lch、後の語が Rch の回転方向
		public enum RotateDirPatternEnum
		{
			/// <summary>
			/// Values 0..3 are also the cBoxCWCCWCtl indexes that the toRotateDirPatternEnum
			/// helpers split into left and right directions.
			/// </summary>
			CW,
			CCW,
			CWCCW,
			CCWCW
		}

		public enum panelIndexSymbol
		{
			/// <summary>
			/// Slots 0..2 of AryLst hold the VU, peak level and dual needle designs, in the order
			/// LoadConsData creates them.
			/// </summary>
			IDX_VUBUILTIN = 0,
			IDX_PKBUILTIN = 1,
			IDX_DNBUILTIN = 2
		}
		#endregion

		#region 近似配置パターン
		/// <summary>
		/// 近似配置の1パターン。中心・LED はパネル幅、高さに対する比率。
		/// </summary>
		private struct ApproxTbl
		{
			/// <summary>
			/// idx is -1 only in the closing row of each table; SetApproxData wraps to row 0 when
			/// it reaches that row.
			/// </summary>
			public int idx;
			public int Dir;             // RotateDirPatternEnum のインデックス
			/// <summary>
			/// Centre rates multiply the panel bitmap width and height to give the x0/y0 span used
			/// for centre and radius.
			/// </summary>
			public double CenterXrate;
			public double CenterYrate;
			public int BaseARC;         // 45/135/225/315
			/// <summary>
			/// LED rates multiply x0 and y0, not the full bitmap size.
			/// </summary>
			public float LEDX;
			public float LEDY;

			/// <summary>
			/// Stores the direction as its int index, the form in which SetApproxData passes Dir to
			/// the combo and helpers.
			/// </summary>
			public ApproxTbl(int idx, RotateDirPatternEnum dir, double cx, double cy, int arc, float ledx, float ledy)
			{
				this.idx = idx;
				this.Dir = (int)dir;
				this.CenterXrate = cx;
				this.CenterYrate = cy;
				this.BaseARC = arc;
				this.LEDX = ledx;
				this.LEDY = ledy;
			}
		}

		// COMMON: 1枚のパネルに1メーター
		private ApproxTbl[] ApxTbl = {
			new ApproxTbl(0, RotateDirPatternEnum.CW, 0.9, 1.0, 225, 0.1f, 0.1f),
			new ApproxTbl(1, RotateDirPatternEnum.CW, 1.0, 1.0, 315, 0.85f, 0.1f),
			new ApproxTbl(2, RotateDirPatternEnum.CW, 0.6, 1.0, 45, 0.85f, 0.1f),
			new ApproxTbl(3, RotateDirPatternEnum.CW, 1.0, 1.0, 135, 0.1f, 0.1f),
			new ApproxTbl(-1, RotateDirPatternEnum.CW, 0, 0, 0, 0, 0)
		};
		// TYPELR: 左右に2メーター
		private ApproxTbl[] ApxLRTbl = {
			new ApproxTbl(0, RotateDirPatternEnum.CW, 0.45, 1.0, 225, 0.05f, 0.1f),
			new ApproxTbl(1, RotateDirPatternEnum.CWCCW, 0.45, 1.0, 225, 0.05f, 0.1f),
			new ApproxTbl(-1, RotateDirPatternEnum.CW, 0, 0, 0, 0, 0)
		};
		// TYPEUD: 上下に2メーター
		private ApproxTbl[] ApxUDTbl = {
			new ApproxTbl(0, RotateDirPatternEnum.CW, 0.48, 0.5, 225, 0.05f, 0.1f),
			new ApproxTbl(1, RotateDirPatternEnum.CWCCW, 1.0, 0.5, 315, 0.05f, 0.1f),
			new ApproxTbl(-1, RotateDirPatternEnum.CW, 0, 0, 0, 0, 0)
		};
		/// <summary>
		/// Row index into whichever table SetApproxData is given; shared by all three tables and
		/// set back to 0 by ResetApxIdx.
		/// </summary>
		private int m_ApxIx = 0;
		#endregion

		#region 定数
		// procStrobe の要求コード: 1000 未満は「メーター (値 - 1) を表示」
		public const int DEF_MeterName = 1051;
		public const int DEF_responseTime = 1063;
		public const int DEF_peakThreshold = 1170;
		public const int DEF_peakHold = 1171;
		public const int DEF_peakDumpingFactor = 1172;
		public const int DEF_opacityRate = 1173;
		public const int DEF_scaleRate = 1174;
		// 以下は Form1 でメーターを再描画させる
		private const int DEF_gaugeInUseCkCtl = 1100;
		private const int DEF_rotateDirectionCtl = 1101;
		private const int DEF_initApproximate = 1102;
		private const int DEF_Needle1OmitRateCtl = 1103;
		private const int DEF_Needle2OmitRateCtl = 1104;
		private const int DEF_panelcaseRateCtl = 1105;
		private const int DEF_useTransparent = 1106;
		private const int DEF_Needle1RadiusCtl = 1107;
		private const int DEF_Needle2RadiusCtl = 1108;
		private const int DEF_LEDAlgorithm = 1109;
		private const int DEF_VUDBRange = 1110;
		private const int DEF_PeakDBRange = 1111;
		private const int DEF_dBLevelOffset = 1112;
		private const int DEF_GaugeDraw = 1113;
		private const int DEF_PanelTypeCtl = 1114;
		private const int DEF_baseArcStartRchCtl = 1115;
		private const int DEF_baseArcSweepRchCtl = 1116;
		private const int DEF_needleCenterXRchCtl = 1117;
		private const int DEF_needleCenterYRchCtl = 1118;
		private const int DEF_FontAngleCtl = 1119;
		private const int DEF_peakLEDXRchCtl = 1120;
		private const int DEF_peakLEDYRchCtl = 1121;
		private const int DEF_SignalSourceCtl = 1122;
		private const int DEF_LevelTextSignCtl = 1123;
		private const int DEF_ServerURL = 1124;
		private const int DEF_ServerDelay = 1125;
		private const int DEF_WebSampleCount = 1126;
		/// <summary>
		/// At 1024 this code is above 1000 like the other request codes, so Form1 does not read it
		/// as a show-meter request.
		/// </summary>
		private const int DEF_Needle2ColorCtl = 1024;

		// 矢印ボタンの自動リピート種別
		private const int DEF_RptBtnNeedleDown = 11;
		/// <summary>
		/// The tens digit picks the target (1 needle, 2 peak LED, 3 right needle, 4 right LED) and
		/// the units digit the direction (1 down, 2 up, 3 left, 4 right).
		/// </summary>
		private const int DEF_RptBtnNeedleUp = 12;
		private const int DEF_RptBtnNeedleLeft = 13;
		private const int DEF_RptBtnNeedleRight = 14;
		private const int DEF_RptBtnPeakDown = 21;
		private const int DEF_RptBtnPeakUp = 22;
		private const int DEF_RptBtnPeakLeft = 23;
		private const int DEF_RptBtnPeakRight = 24;
		private const int DEF_RptBtnNeedleRchDown = 31;
		private const int DEF_RptBtnNeedleRchUp = 32;
		private const int DEF_RptBtnNeedleRchLeft = 33;
		private const int DEF_RptBtnNeedleRchRight = 34;
		private const int DEF_RptBtnPeakRchDown = 41;
		private const int DEF_RptBtnPeakRchUp = 42;
		private const int DEF_RptBtnPeakRchLeft = 43;
		private const int DEF_RptBtnPeakRchRight = 44;

		// 既定値
		private const int DEF_ResponseTimeDefault = 300;
		private const string DEF_GaugeFontDefault = "Microsoft Sans Serif";
		private const float DEF_GaugeFontSizeDefault = 14f;
		private static readonly Color DEF_LEDOnColorDefault = Color.Red;
		private static readonly Color DEF_LEDOffColorDefault = Color.DarkRed;
		private static readonly Color DEF_LEDFrameColorDefault = Color.Maroon;
		private static readonly Color DEF_Needle1GaugeFontColorDefault = Color.Black;
		private static readonly Color DEF_Needle2GaugeFontColorDefault = Color.Black;
		private static readonly Color DEF_Gauge1ColorDefault = Color.Black;
		private static readonly Color DEF_Gauge2ColorDefault = Color.Black;
		private static readonly Color DEF_Gauge1RedZoneColorDefault = Color.Red;
		private static readonly Color DEF_Gauge2RedZoneColorDefault = Color.Red;
		#endregion

		#region Form1 から参照する値
		// 13 メーター分の設計 (0-2 内蔵, 3-12 ユーザー)
		public ConsArray AryLst = new ConsArray();

		/// <summary>
		/// Scale from panel image to standard meter width; SizePanelX and SizePanelY are the image
		/// size times this rate, rounded to nearest.
		/// </summary>
		public float ImageShrinkRate = 1.0f;
		public int SizePanelX;
		public int SizePanelY;
		/// <summary>
		/// The selected meter's panel image; SetApproxData and the mirror helpers measure against
		/// its size.
		/// </summary>
		public Bitmap currentBitmapPanel;
		public double dBLevelOffset;
		public int ResponseTime4Timer;
		public int peakHold4prcTimerInt;
		public int peakDump4prcTimerInt;
		public SignalSelectEnum SignalSelect;
		public NeedleAlgorithmEnum Needle1Algorithm;
		public NeedleAlgorithmEnum Needle2Algorithm;
		public NeedleAlgorithmEnum LEDAlgorithm;
		public int VUdBMaxRange;
		public int VUdBMinRange;
		public int PeakdBMaxRange;
		public int PeakdBMinRange;
		public int ScaleNumbersRotation;
		public int ServerDelay;
		public int WebSampleCount;

		/// <summary>
		/// Stays -1 until MessageOut stores a tick count for that message line.
		/// </summary>
		public int MessageTimems_ch1 = -1;
		public int MessageTimems_ch2 = -1;

		public bool NeedleAdjustLchState;
		public bool NeedleAdjustRchState;

		/// <summary>
		/// While true, procStrobe drops every request; SetApproxData holds it during bulk control
		/// updates.
		/// </summary>
		private bool m_DisableStrobe = false;
		private int m_StrobeReflesh = 0;
		private bool m_hit100 = false;
		private bool m_NeedleAdjustLchStrobe = false;
		private bool m_NeedleAdjustRchStrobe = false;
		private bool m_followWindow = true;
		private int m_RptBtn = 0;
		private int m_RptTime = 0;

		// 選択中メーターの設計
		private ConstData CurDat()
		{
			// Looked up on each call, so the properties below address whichever meter is selected
			// at that moment; the constructor selects item 0 so an index is in place.
			return (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		}

		public int scaleRate
		{
			get { return CurDat().scaleRate; }
			set { CurDat().scaleRate = value; }
		}

		public float scaleRatef
		{
			// Percent to factor: scaleRate 60 gives 0.6.
			get { return scaleRate / 100f; }
		}

		public int opacityRate
		{
			get { return CurDat().opacityRate; }
			set { CurDat().opacityRate = value; }
		}

		public int thresholdValue
		{
			// The threshold is kept in the design's peakValue field.
			get { return CurDat().peakValue; }
			set { CurDat().peakValue = value; }
		}

		// 以下は読み出すと消える要求 (Form1 の 15ms 周期ごとに読まれるため)
		public int StrobeReflesh
		{
			// Read-and-clear: a second read returns 0 until procStrobe stores a new code. Only one
			// code is held, so a newer request overwrites one not yet read.
			get { int val = m_StrobeReflesh; m_StrobeReflesh = 0; return val; }
		}

		public bool hit100
		{
			// The boolean flags follow the same rule: the getter returns the flag and resets it to
			// false.
			get { bool val = m_hit100; m_hit100 = false; return val; }
			set { m_hit100 = value; }
		}

		public bool NeedleAdjustLchStrobe
		{
			get { bool val = m_NeedleAdjustLchStrobe; m_NeedleAdjustLchStrobe = false; return val; }
			set { m_NeedleAdjustLchStrobe = value; }
		}

		public bool NeedleAdjustRchStrobe
		{
			get { bool val = m_NeedleAdjustRchStrobe; m_NeedleAdjustRchStrobe = false; return val; }
			set { m_NeedleAdjustRchStrobe = value; }
		}

		// メイン画面に追従するか (スケールのトラックバー操作中は止める)
		public bool followWindow
		{
			// Both the flag set in code and the checkbox must be on.
			get { return m_followWindow && cBoxfollowWindowCtl.CheckState == CheckState.Checked; }
			set { m_followWindow = value; }
		}

		public string consMessage
		{
			get { return lblMessage1Ctl.Text; }
			set { lblMessage1Ctl.Text = value; }
		}

		public string consMessage2
		{
			get { return lblMessage2Ctl.Text; }
			set { lblMessage2Ctl.Text = value; }
		}
		#endregion

		public Construction()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// CreateDirectory does nothing when the folder already exists.
			Directory.CreateDirectory(PanelDesignFolder());
			// LoadConsData runs after InitializeComponent because RangeChkcurDat reads the
			// controls' Minimum, Maximum and item counts.
			LoadConsData();
			for (int i = 0; i < AryLst.ClassList.Count; i++)
			{
				// Items are added in AryLst order so a combo index equals a list index.
				meterSelectCtl.Items.Add(MeterListText(i));
			}
			cBoxfollowWindowCtl.CheckState = Properties.Settings.Default.FollowMainWindow;
			FormClosing += Construction_FormClosing;
			// Selecting item 0 last means any selection handler sees the loaded designs and a
			// filled combo.
			meterSelectCtl.SelectedIndex = 0;
		}

		/// <summary>
		/// ウィンドウから閉じたときは隠すだけ (Form1 は同じインスタンスを表示し直す)
		/// </summary>
		private void Construction_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a user close turns into hiding; closes for other reasons, such as system
			// shutdown, go ahead.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		public void HideDlg()
		{
			Hide();
		}

		/// <summary>
		/// Form1 への要求。isStrobe が false のときは Form1 側で反映済み。
		/// </summary>
		public void procStrobe(int mode, bool isStrobe)
		{
			// The disable flag is checked first, so a suppressed call drops the request even when
			// isStrobe is true; with isStrobe false nothing is stored.
			if (m_DisableStrobe)
			{
				return;
			}
			if (isStrobe)
			{
				m_StrobeReflesh = mode;
			}
		}

		public void MessageOut(int ch, string msg, int ticks)
		{
			// Any channel other than 1 goes to the second label and timer.
			if (ch == 1)
			{
				consMessage = msg;
				MessageTimems_ch1 = ticks;
			}
			else
			{
				consMessage2 = msg;
				MessageTimems_ch2 = ticks;
			}
		}

		#region 設計ファイル
		private static string PanelDesignFolder()
		{
			// Both this folder and the parameter file sit under the user's local application data
			// folder.
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Pal8000\PanelDesign";
		}

		private static string ConsFilePath()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Pal8000\VU_Parameter.xml";
		}

		private static Version ExeVersion()
		{
			return Assembly.GetExecutingAssembly().GetName().Version;
		}

		/// <summary>
		/// 13 メーター分の設計をすべて保存する
		/// </summary>
		public void SaveConsData()
		{
			// Designs without a version are stamped with the running assembly's version before
			// saving.
			foreach (ConstData curDat in AryLst.ClassList)
			{
				if (curDat.ExeVersion == null)
				{
					curDat.ExeVersion = ExeVersion();
				}
			}
			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ConsArray));
				// FileMode.Create truncates any existing file; a write error is only reported, and
				// AryLst in memory stays as it is.
				using (FileStream stream = new FileStream(ConsFilePath(), FileMode.Create))
				{
					serializer.Serialize(stream, AryLst);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("VU Parameter File Write Error." + ConsFilePath() + ":" + e.Message);
			}
		}

		/// <summary>
		/// 保存した設計を読む。無いか読めないときは既定の 13 メーターを作る。
		/// </summary>
		private void LoadConsData()
		{
			try
			{
				// A missing file, unreadable XML or a wrong count all land in the catch, which
				// discards what was read and rebuilds the defaults.
				XmlSerializer serializer = new XmlSerializer(typeof(ConsArray));
				using (FileStream fs = new FileStream(ConsFilePath(), FileMode.Open))
				{
					AryLst = (ConsArray)serializer.Deserialize(fs);
				}
				// The count must equal Form1.DEF_MaxMenuArray; throwing here sends a short or long
				// file to the default rebuild.
				if (AryLst.ClassList.Count != Form1.DEF_MaxMenuArray)
				{
					throw new InvalidDataException();
				}
				for (int i = 0; i < AryLst.ClassList.Count; i++)
				{
					ConstData curDat = (ConstData)AryLst.ClassList[i];
					bool isModified = false;
					// Repairs change the listed object in place, as ConstData is a class; they
					// reach disk on the next SaveConsData.
					OldVersionSupport(ref curDat, ref isModified);
					RangeChkcurDat(ref curDat, ref isModified);
				}
			}
			catch (Exception)
			{
				AryLst = new ConsArray();
				AryLst.ClassList.Add(DefaultConsData("VU Meter", NeedleAlgorithmEnum.VU, NeedleAlgorithmEnum.NONE));
				AryLst.ClassList.Add(DefaultConsData("Peak Level Meter", NeedleAlgorithmEnum.PEAKLEVEL, NeedleAlgorithmEnum.NONE));
				AryLst.ClassList.Add(DefaultConsData("Dual Needle Meter", NeedleAlgorithmEnum.VU, NeedleAlgorithmEnum.PEAKLEVEL));
				// Adds DEF_MaxMenuArray - DEF_UserModeBase user meters after the three built-ins;
				// with the 0-2 built-in and 3-12 user split noted at AryLst, that is Meter1 to
				// Meter10.
				for (int i = 1; i <= Form1.DEF_MaxMenuArray - Form1.DEF_UserModeBase; i++)
				{
					AryLst.ClassList.Add(DefaultConsData("Meter" + i.ToString(), NeedleAlgorithmEnum.VU, NeedleAlgorithmEnum.NONE));
				}
			}
		}

		/// <summary>
		/// 既定の設計 (500x340 のパネルに目盛りを描く)
		/// </summary>
		private ConstData DefaultConsData(string name, NeedleAlgorithmEnum needle1Alg, NeedleAlgorithmEnum needle2Alg)
		{
			ConstData curDat = new ConstData();
			curDat.ExeVersion = ExeVersion();
			curDat.MeterName = name;
			curDat.GaugeinUse = true;
			curDat.panelCaseRate = 10;
			curDat.BaseArcStart = 225;
			curDat.BaseArcSweep = 90;
			// Centre (250, 320) lies at the horizontal middle near the bottom of the 500x340
			// default panel.
			curDat.Center_x = 250;
			curDat.Center_y = 320;
			curDat.RotateDirection = AGauge.RotateDirectionEnum.CW;
			curDat.RotateDirectionRch = AGauge.RotateDirectionEnum.CW;
			curDat.Gauge1Color = DEF_Gauge1ColorDefault;
			curDat.Gauge2Color = DEF_Gauge2ColorDefault;
			curDat.Gauge1FontSize = DEF_GaugeFontSizeDefault;
			// 14 * 0.7 = 9.8, the same second gauge font size SetApproxData writes.
			curDat.Gauge2FontSize = DEF_GaugeFontSizeDefault * 0.7f;
			curDat.Gauge1RedZoneColor = DEF_Gauge1RedZoneColorDefault;
			curDat.Gauge2RedZoneColor = DEF_Gauge2RedZoneColorDefault;
			curDat.Needle1Algorithm = needle1Alg;
			curDat.Needle2Algorithm = needle2Alg;
			curDat.Needle1Use = true;
			// The second needle is enabled only when it has an algorithm.
			curDat.Needle2Use = (needle2Alg != NeedleAlgorithmEnum.NONE);
			curDat.Needle1Radius = 260;
			curDat.Needle2Radius = 190;
			curDat.Needle1Color = Color.Black;
			// Centre colours come from CalcNeedleCenterColor: black gives 0xFF303030, red
			// 0xFFCF3030.
			curDat.Needle1CenterColor = CalcNeedleCenterColor(curDat.Needle1Color);
			curDat.Needle2Color = Color.Red;
			curDat.Needle2CenterColor = CalcNeedleCenterColor(curDat.Needle2Color);
			curDat.Needle1Width = 2;
			curDat.Needle2Width = 2;
			curDat.Needle1Type = AGauge.NeedleTypeEnum.Straight;
			curDat.Needle2Type = AGauge.NeedleTypeEnum.Straight;
			curDat.pLEDInUse = true;
			curDat.LEDAlgorithm = NeedleAlgorithmEnum.PEAKLEVEL;
			curDat.PeakLevelIndType = 0;
			curDat.PeakLevelInd_x = 40;
			curDat.PeakLevelInd_y = 30;
			curDat.PeakLevelInd_size = 16;
			curDat.PeakIndicatorOnColor = DEF_LEDOnColorDefault;
			curDat.PeakIndicatorOffColor = DEF_LEDOffColorDefault;
			curDat.PeakIndicatorFrameColor = DEF_LEDFrameColorDefault;
			curDat.sampleCount = DEF_ResponseTimeDefault;
			curDat.peakValue = 70;
			curDat.peakHold = 500;
			curDat.peakRelease = 100;
			curDat.opacityRate = 100;
			curDat.scaleRate = 60;
			curDat.VUdBMaxRange = 3;
			curDat.VUdBMinRange = -20;
			curDat.PeakdBMaxRange = 6;
			curDat.PeakdBMinRange = -60;
			curDat.dBLevelOffset = 0.0;
			curDat.LevelTextSign = AGauge.LevelTextSignEnum.ON;
			curDat.Needle1GaugeFontColor = DEF_Needle1GaugeFontColorDefault;
			curDat.Needle2GaugeFontColor = DEF_Needle2GaugeFontColorDefault;
			curDat.GaugeFont = new Font(DEF_GaugeFontDefault, DEF_GaugeFontSizeDefault, FontStyle.Regular);
			curDat.location = new Point(20, 20);
			curDat.isHorizon = true;
			curDat.PanelType = PanelTypeEnum.COMMON;
			curDat.SignalSelect = SignalSelectEnum.FIXED12;
			curDat.ServerDelay = 120;
			curDat.WebSampleCount = 3;
			curDat.ServerURL = "";
			return curDat;
		}

		/// <summary>
		/// 古いファイルに無い項目を補う
		/// </summary>
		private void OldVersionSupport(ref ConstData curDat, ref bool isModified)
		{
			// A full default is built only to borrow values; a null or zero field counts as
			// missing, so a stored 0 for ServerDelay, WebSampleCount or sampleCount becomes 120, 3
			// or 300.
			ConstData def = DefaultConsData("", NeedleAlgorithmEnum.VU, NeedleAlgorithmEnum.NONE);
			if (curDat.ExeVersion == null)
			{
				curDat.ExeVersion = def.ExeVersion;
				isModified = true;
			}
			if (curDat.MeterName == null)
			{
				curDat.MeterName = def.MeterName;
				isModified = true;
			}
			if (curDat.ServerURL == null)
			{
				curDat.ServerURL = def.ServerURL;
				isModified = true;
			}
			if (curDat.ServerDelay == 0)
			{
				curDat.ServerDelay = def.ServerDelay;
				isModified = true;
			}
			if (curDat.WebSampleCount == 0)
			{
				curDat.WebSampleCount = def.WebSampleCount;
				isModified = true;
			}
			if (curDat.GaugeFont == null)
			{
				curDat.GaugeFont = def.GaugeFont;
				isModified = true;
			}
			if (curDat.sampleCount == 0)
			{
				curDat.sampleCount = def.sampleCount;
				isModified = true;
			}
		}

		/// <summary>
		/// 各値を ArrayToCtl が書き込むコントロールの範囲に収める
		/// </summary>
		private void RangeChkcurDat(ref ConstData curDat, ref bool isModified)
		{
			// Every value is clamped to the control it will later be written into, since a
			// NumericUpDown rejects a Value outside its Minimum and Maximum.
			curDat.panelCaseRate = RangeChk(curDat.panelCaseRate, panelCaseRateCtl, ref isModified);
			curDat.BaseArcStart = RangeChk(curDat.BaseArcStart, baseArcStartCtl, ref isModified);
			curDat.BaseArcSweep = RangeChk(curDat.BaseArcSweep, baseArcSweepCtl, ref isModified);
			curDat.Center_x = RangeChk(curDat.Center_x, needleCenterXCtl, ref isModified);
			curDat.Center_y = RangeChk(curDat.Center_y, needleCenterYCtl, ref isModified);
			curDat.BaseArcStartRchOfs = RangeChk(curDat.BaseArcStartRchOfs, baseArcStartRchOfsCtl, ref isModified);
			curDat.BaseArcSweepRchOfs = RangeChk(curDat.BaseArcSweepRchOfs, baseArcSweepRchOfsCtl, ref isModified);
			curDat.Center_xRchOfs = RangeChk(curDat.Center_xRchOfs, needleCenterXRchOfsCtl, ref isModified);
			curDat.Center_yRchOfs = RangeChk(curDat.Center_yRchOfs, needleCenterYRchOfsCtl, ref isModified);
			curDat.PeakLevelInd_xRchOfs = RangeChk(curDat.PeakLevelInd_xRchOfs, peakLEDXRchOfsCtl, ref isModified);
			curDat.PeakLevelInd_yRchOfs = RangeChk(curDat.PeakLevelInd_yRchOfs, peakLEDYRchOfsCtl, ref isModified);
			curDat.Needle1Radius = RangeChk(curDat.Needle1Radius, needle1RadiusCtl, ref isModified);
			curDat.Needle2Radius = RangeChk(curDat.Needle2Radius, needle2RadiusCtl, ref isModified);
			curDat.Needle1Width = RangeChk(curDat.Needle1Width, needle1WidthCtl, ref isModified);
			curDat.Needle2Width = RangeChk(curDat.Needle2Width, needle2WidthCtl, ref isModified);
			curDat.Needle1OmitRate = RangeChk(curDat.Needle1OmitRate, nUDNeedle1OmitRateCtl, ref isModified);
			curDat.Needle2OmitRate = RangeChk(curDat.Needle2OmitRate, nUDNeedle2OmitRateCtl, ref isModified);
			curDat.PeakLevelInd_x = RangeChk(curDat.PeakLevelInd_x, peakLEDXCtl, ref isModified);
			curDat.PeakLevelInd_y = RangeChk(curDat.PeakLevelInd_y, peakLEDYCtl, ref isModified);
			curDat.PeakLevelInd_size = RangeChk(curDat.PeakLevelInd_size, peakLEDSizeCtl, ref isModified);
			// Combo-backed values clamp to 0..Items.Count - 1; with five items, for example, a
			// stored 7 becomes 4.
			curDat.PeakLevelIndType = RangeChk(curDat.PeakLevelIndType, 0, peakLEDTypeCtl.Items.Count - 1, ref isModified);
			curDat.sampleCount = RangeChk(curDat.sampleCount, nUDResponseTimeCtl, ref isModified);
			curDat.WebSampleCount = RangeChk(curDat.WebSampleCount, nUDWebSampleCntCtl, ref isModified);
			curDat.ServerDelay = RangeChk(curDat.ServerDelay, HTTPDelayUpDCtl, ref isModified);
			curDat.scaleRate = RangeChk(curDat.scaleRate, tbarScaleRateCtl.Minimum, tbarScaleRateCtl.Maximum, ref isModified);
			curDat.opacityRate = RangeChk(curDat.opacityRate, tbaropacityRateCtl.Minimum, tbaropacityRateCtl.Maximum, ref isModified);
			curDat.peakValue = RangeChk(curDat.peakValue, tbarpeakThresholdCtl.Minimum, tbarpeakThresholdCtl.Maximum, ref isModified);
			curDat.peakRelease = RangeChk(curDat.peakRelease, tbarDumpingFactorCtl.Minimum, tbarDumpingFactorCtl.Maximum, ref isModified);
			curDat.VUdBMaxRange = RangeChk(curDat.VUdBMaxRange, nudVUDBRangeMaxCtl, ref isModified);
			curDat.VUdBMinRange = RangeChk(curDat.VUdBMinRange, nudVUDBRangeMinCtl, ref isModified);
			curDat.PeakdBMaxRange = RangeChk(curDat.PeakdBMaxRange, nudPeakRangeMaxCtl, ref isModified);
			curDat.PeakdBMinRange = RangeChk(curDat.PeakdBMinRange, nudPeakRangeMinCtl, ref isModified);
			// dBLevelOffset is a double, so it is clamped here directly instead of through the int
			// RangeChk.
			double offset = Math.Max((double)nudLevelOffsetCtl.Minimum, Math.Min((double)nudLevelOffsetCtl.Maximum, curDat.dBLevelOffset));
			if (offset != curDat.dBLevelOffset)
			{
				curDat.dBLevelOffset = offset;
				isModified = true;
			}
			// The angle is clamped to 0..360: 400 becomes 360 and -10 becomes 0.
			curDat.ScaleNumbersAngle = RangeChk(curDat.ScaleNumbersAngle, 0, 360, ref isModified);
			// Enum fields are clamped as ints to their combos' index range and cast back.
			curDat.LevelTextSign = (AGauge.LevelTextSignEnum)RangeChk((int)curDat.LevelTextSign, 0, cBoxTextFlagCtl.Items.Count - 1, ref isModified);
			curDat.PanelType = (PanelTypeEnum)RangeChk((int)curDat.PanelType, 0, cBoxPanelTypeCtl.Items.Count - 1, ref isModified);
			curDat.SignalSelect = (SignalSelectEnum)RangeChk((int)curDat.SignalSelect, 0, cBoxSignalSrcCtl.Items.Count - 1, ref isModified);
		}

		private int RangeChk(int val, NumericUpDown ctl, ref bool isModified)
		{
			return RangeChk(val, (int)ctl.Minimum, (int)ctl.Maximum, ref isModified);
		}

		private int RangeChk(int val, int min, int max, ref bool isModified)
		{
			// Max(min, Min(max, val)): with 0..100, 150 gives 100 and raises isModified, while 50
			// passes unchanged and leaves the flag as it was; the flag is only ever set here,
			// never cleared.
			int res = Math.Max(min, Math.Min(max, val));
			if (res != val)
			{
				isModified = true;
			}
			return res;
		}
		#endregion

		#region 補助関数
		// メーター選択リストの表示名
		private string MeterListText(int PanelNo)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[PanelNo];
			// Built-in slots show the bare name; user slots are numbered from 1, so with user
			// meters starting at 3, slot 4 reads Meter2 followed by the name.
			if (PanelNo < Form1.DEF_UserModeBase)
			{
				return curDat.MeterName;
			}
			return "Meter" + (PanelNo - Form1.DEF_UserModeBase + 1).ToString() + " : " + curDat.MeterName;
		}

		private CheckState bool2CheckState(bool val)
		{
			return val ? CheckState.Checked : CheckState.Unchecked;
		}

		// cBoxLEDAlgCtl のインデックス + 1 の逆
		private int getAlgIndex(NeedleAlgorithmEnum alg)
		{
			// VU (1) maps to 0; NONE maps to -1.
			return (int)alg - 1;
		}

		// needle1TypeCtl の項目順
		private static readonly AGauge.NeedleTypeEnum[] NeedleTypeItems = {
			AGauge.NeedleTypeEnum.Straight,
			AGauge.NeedleTypeEnum.Spade,
			AGauge.NeedleTypeEnum.Straight2,
			AGauge.NeedleTypeEnum.Spade2,
			AGauge.NeedleTypeEnum.Heart
		};

		private int NeedleTypeEnum2Index(AGauge.NeedleTypeEnum type)
		{
			// A type missing from the list gives IndexOf -1, clamped to 0 (Straight).
			return Math.Max(0, Array.IndexOf(NeedleTypeItems, type));
		}

		// AGauge.WriteNeedle で OmitRate を使う形だけ true
		private bool isEnableOmitRate(int PanelNo, AGauge.NeedleTypeEnum type)
		{
			// Only Straight and Spade return true.
			return type == AGauge.NeedleTypeEnum.Straight || type == AGauge.NeedleTypeEnum.Spade;
		}

		/// <summary>
		/// パネル画像を標準メーター幅 (1メーター 500px, TYPELR は左右2メーター) に合わせる倍率
		/// </summary>
		private float CalcImageShrinkRate(int width, int height, PanelTypeEnum PanelType)
		{
			// Only the width counts: a 1000-pixel COMMON image gives 500 / 1000 = 0.5, and a
			// 1000-pixel TYPELR image gives 1000 / 1000 = 1.0.
			float stdWidth = 500f;
			if (PanelType == PanelTypeEnum.TYPELR)
			{
				stdWidth *= 2;
			}
			return stdWidth / width;
		}

		// パネル画像と保存・読込はユーザーメーターのみ
		private void SetCtlIfBuiltinPanelNotUse(bool isUserPanel)
		{
			panelBmpCtl.Enabled = isUserPanel;
			btnSavePanelCfgCtl.Enabled = isUserPanel;
			btnLoadPanelCfgCtl.Enabled = isUserPanel;
		}

		// 目盛りを描かないときは目盛りの設定を使えない
		private void SetCtlIfDrawGaugeNotUse(bool GaugeinUse)
		{
			grpGaugeCtl.Enabled = GaugeinUse;
		}

		private void SetifSaveButtonEnable()
		{
			// Save is enabled only for user slots, index DEF_UserModeBase and above.
			btnSavePanelCfgCtl.Enabled = meterSelectCtl.SelectedIndex >= Form1.DEF_UserModeBase;
		}

		private void setWebFrameCount()
		{
			// Integer division of the delay by the HTTP interval, never below 1 frame: a delay
			// shorter than one interval still gives 1.
			Form1.cWebClient.FrameCount = Math.Max(1, ServerDelay / Form1.CONSTHTTPInterval);
		}

		private void setWebSampleCount()
		{
			CWebClient.WebSampleCount = WebSampleCount;
		}

		// Web が選ばれ URL が正しいときだけ受信する
		private void checkWebReady(SignalSelectEnum signalSelect, string url)
		{
			// Anything else, including WEB12 with a URL that fails iscorrctURI, stops the client.
			if (signalSelect == SignalSelectEnum.WEB12 && iscorrctURI(url))
			{
				Form1.cWebClient.SvrURL = url;
				Form1.cWebClient.Start();
			}
			else
			{
				Form1.cWebClient.Stop();
			}
		}

		private string Mid(string str, int start)
		{
			// The Visual Basic Mid is 1-based: the character at position start is the first one
			// returned.
			return Microsoft.VisualBasic.Strings.Mid(str, start);
		}

		private string Mid(string str, int start, int length)
		{
			return Microsoft.VisualBasic.Strings.Mid(str, start, length);
		}

		private int ClipifMaxMinOver(float value, ref NumericUpDown ctl)
		{
			// Clamped in decimal to the control's range, then truncated toward zero by the int
			// cast: 12.7 with range 0..100 gives 12, and 150 gives 100.
			decimal val = Math.Max(ctl.Minimum, Math.Min(ctl.Maximum, (decimal)value));
			ctl.Value = (int)val;
			return (int)ctl.Value;
		}

		/// <summary>
		/// ColorPickDlg で色を選び、OK ならボタンの色にする
		/// </summary>
		private bool ColorSetCommon(ColorPickDlg.ColorPickItemEnum item, ref Button btn)
		{
			// The dialog receives every colour of the selected design as well as the button's own
			// colour, and opens just under the button's lower-left corner in screen coordinates.
			ConstData curDat = CurDat();
			ColorPickDlg dlg = new ColorPickDlg();
			dlg.m_Item = item;
			dlg.m_Color = btn.BackColor;
			dlg.m_Needle1Color = curDat.Needle1Color;
			dlg.m_Center1Color = curDat.Needle1CenterColor;
			dlg.m_Gauge1Color = curDat.Gauge1Color;
			dlg.m_Font1Color = curDat.Needle1GaugeFontColor;
			dlg.m_RedZone1Color = curDat.Gauge1RedZoneColor;
			dlg.m_Needle2Color = curDat.Needle2Color;
			dlg.m_Center2Color = curDat.Needle2CenterColor;
			dlg.m_Gauge2Color = curDat.Gauge2Color;
			dlg.m_Font2Color = curDat.Needle2GaugeFontColor;
			dlg.m_RedZone2Color = curDat.Gauge2RedZoneColor;
			dlg.m_LEDOnColor = curDat.PeakIndicatorOnColor;
			dlg.m_LEDOffColor = curDat.PeakIndicatorOffColor;
			dlg.m_LEDEdgeColor = curDat.PeakIndicatorFrameColor;
			dlg.m_DlgPos = btn.PointToScreen(new Point(0, btn.Height));
			bool isSelected = (dlg.ShowDialog() == DialogResult.OK);
			// The design itself is not changed here; a true result tells the caller the button now
			// holds the chosen colour.
			if (isSelected)
			{
				btn.BackColor = dlg.m_Color;
			}
			dlg.Dispose();
			return isSelected;
		}

		/// <summary>
		/// 選択中のユーザーメーターのパネル画像を選ぶ。isLoadCons のとき、
		/// 画像の横に &lt;画像&gt;.VUCons.xml があれば、その設計も読み込む。
		/// </summary>
		/// <returns>1: 選択した</returns>
		private int BmpPanelSelect(bool isLoadCons)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Image File|*.gif;*.jpg;*.png;*.bmp|All File|*.*";
			dialog.FileName = "";
			dialog.InitialDirectory = PanelDesignFolder();
			dialog.RestoreDirectory = true;
			dialog.CheckFileExists = true;
			dialog.CheckPathExists = true;
			dialog.Title = "Select Panel Image File";
			dialog.FilterIndex = 1;
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return 0;
			}
			// The image is read first; the paired design file is loaded only when that read
			// returned 1 and isLoadCons is set.
			int result = BmpImageRead(dialog.FileName, true, Path.GetFileName(dialog.FileName));
			// The design file name is the full image name plus .VUCons.xml, the suffix
			// ValidImageFilePath strips to find the image again.
			string consFile = dialog.FileName + ".VUCons.xml";
			if (result == 1 && isLoadCons && File.Exists(consFile))
			{
				// The image path is passed so getConsfromVUConsFile keeps it instead of deriving
				// one from the XML name.
				getConsfromVUConsFile(consFile, dialog.FileName);
			}
			return result;
		}

		/// <summary>
		/// 画像を選択中のユーザーメーターのパネルとして読み込む
		/// </summary>
		/// <returns>1: 読み込んだ</returns>
		private int BmpImageRead(string imgFileNamePath, bool isMessage, string fileName)
		{
			ConstData curDat = CurDat();
			try
			{
				Bitmap Bmp;
				// ファイルを開いたままにしない
				using (FileStream fs = File.OpenRead(imgFileNamePath))
				using (Bitmap src = new Bitmap(fs))
				{
					// Bmp is a copy that outlives the source bitmap and stream, both disposed by
					// the usings.
					Bmp = new Bitmap(src);
				}
				// The same Bmp object becomes both the design's panel and currentBitmapPanel; the
				// background gets its own copy, and the previous background is disposed first.
				curDat.BitmapPanel = Bmp;
				curDat.PanelFilePath = imgFileNamePath;
				currentBitmapPanel = Bmp;
				if (panelBmpCtl.BackgroundImage != null) panelBmpCtl.BackgroundImage.Dispose();
				panelBmpCtl.BackgroundImage = new Bitmap(Bmp);
				// A 1000x680 COMMON image, for example, gives rate 0.5 and a scaled size of
				// 500x340.
				ImageShrinkRate = CalcImageShrinkRate(Bmp.Width, Bmp.Height, curDat.PanelType);
				SizePanelX = (int)(0.5 + Bmp.Width * ImageShrinkRate);
				SizePanelY = (int)(0.5 + Bmp.Height * ImageShrinkRate);
				// The approximate-layout cycle restarts at row 0 for the new image.
				ResetApxIdx();
			}
			catch (Exception ex)
			{
				// On a read failure 0 is returned and no redraw request is sent.
				MessageBox.Show("File Read Error." + imgFileNamePath + ":" + ex.Message);
				return 0;
			}
			if (isMessage)
			{
				MessageOut(1, "Read " + fileName, 100);
			}
			// Requests a redraw so Form1 picks up the new panel.
			procStrobe(DEF_GaugeDraw, true);
			return 1;
		}
		#endregion
	}
}
