/*
 * Draws an analog meter control with up to two needles, a scale for each, red-zone bands and a
 * peak lamp, all placed around the point Center. The parts that do not move (background image,
 * red-zone bands, tick lines, arcs and labels) are painted once into the cached gaugeBitmap, and
 * OnPaint rebuilds that bitmap only while drawGaugeBackground is true; the lamp and needles are
 * drawn over a copy of the bitmap on every paint. Most layout setters set that flag and repaint
 * only in the designer, so at run time a caller sets StrobeBGnd to rebuild the bitmap, and sets
 * Strobe or calls Refresh to redraw the needles after changing Value or Value2. Each needle's
 * scale is drawn either with evenly spaced values or from a decibel table, chosen by that needle's
 * algorithm setting. Both needles map values between MinValue and MaxValue onto the arc that
 * starts at BaseArcStart and runs BaseArcSweep degrees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
    [ToolboxBitmap(typeof(AGauge), "AGauge.bmp")]
    [DefaultEvent("ValueInRangeChanged"), Description("Displays a value on an analog gauge. Raises an event if the value enters one of the definable ranges.")]
    public class AGauge : Control
    {
        private const byte ZERO = 0;

        
        private const byte NUMOFCAPS = 5;
        private const byte NUMOFRANGES = 5;

        #region Enumerations
        /// <summary>
        /// CW maps rising values from BaseArcStart toward the end of the sweep. CCW measures needle
        /// angles back from the far end, flips decibel tick positions, and makes the linear scale
        /// print 100 minus each label value.
        /// </summary>
        public enum RotateDirectionEnum
        {
            CW,
            CCW
        };

        /// <summary>
        /// Selects which set of radius, width and font-size properties a scale routine reads: OUTER
        /// takes the Needle1 properties, and any other member, INNER or NOTINUSE, takes the Needle2
        /// ones.
        /// </summary>
        public enum GaugePatternEnum {
            NOTINUSE,
            OUTER,
            INNER,
        }
        /// <summary>
        /// LEDType itself is stored as an int; OnPaint draws a circle for 0 and a rectangle for
        /// every other value, which matches Circle and Square by position.
        /// </summary>
        public enum LEDTypeEnum
        {
            Circle,
            Square
        };

        /// <summary>
        /// WriteNeedle draws Straight, Spade, Straight2 and Spade2; Heart has no case there, so a
        /// needle set to it is not drawn. The two "2" types add a filled cap at the center and
        /// start the shaft behind it, and isCenterCapWrite treats every type except Straight and
        /// Spade as capped.
        /// </summary>
        public enum NeedleTypeEnum
        {
            Straight,
            Spade,
            Straight2 = 10,
            Spade2 = 11,
            Heart = 90,
        };

        /// <summary>
        /// DrawGauge reads Needle1Algorithm and Needle2Algorithm during a rebuild to choose, for
        /// each needle, an evenly spaced scale or a decibel-table scale; a change shows only after
        /// the next rebuild.
        /// </summary>
        public Construction.NeedleAlgorithmEnum Needle1Algorithm { get; set; } = Construction.NeedleAlgorithmEnum.PEAKLEVEL;
        public Construction.NeedleAlgorithmEnum Needle2Algorithm { get; set; } = Construction.NeedleAlgorithmEnum.PEAKLEVEL;
        public Construction.NeedleAlgorithmEnum LEDAlgorithm { get; set; } = Construction.NeedleAlgorithmEnum.PEAKLEVEL;

        /// <summary>
        /// ON labels decibel scales with signed text. SIDEON and OFF both use unsigned text, and
        /// SIDEON also places a "-" and a "+" mark just beyond the ends of the scale through
        /// DrawSign.
        /// </summary>
        public enum LevelTextSignEnum
        {
            ON,
            SIDEON,
            OFF
        };
        public LevelTextSignEnum LevelTextSignType { get; set; }= LevelTextSignEnum.ON;

        #endregion

        #region Member-Variables
        /// <summary>
        /// Starts true, so the first paint builds gaugeBitmap. OnPaint clears it only after a
        /// complete rebuild; setters in the designer, OnResize and StrobeBGnd set it again.
        /// </summary>
        private       bool      drawGaugeBackground = true;
        /// <summary>
        /// Cached image of everything except the needles and the lamp. It is sized to the control
        /// at the moment it is built, and each rebuild disposes the old one before making a new
        /// one.
        /// </summary>
        private       Bitmap    gaugeBitmap;
        /// <summary>
        /// Needle 1 value, clamped to the range that is current when it is set; m_valueOld keeps
        /// the value from before the latest change.
        /// </summary>
        private       float     m_value = 0f;
        private       float     m_valueOld = 0f;
        private       float     m_value2 = 0f;
        private       float     m_value2Old = 0f;
        /// <summary>
        /// Lamp colours. Each dark variant is recomputed by CalcDarkColor whenever its base colour
        /// is set, and is used for the rings drawn inside the lamp.
        /// </summary>
        private       Color     m_PeakIndicatorOnColor = Color.Transparent;
        private       Color     m_PeakIndicatorOnDarkColor = Color.Transparent;
        private       Color     m_PeakIndicatorOffColor = Color.Transparent;
        private       Color     m_PeakIndicatorOffDarkColor = Color.Transparent;
        private       Color     m_PeakIndicatorFrameColor = Color.Transparent;
        private       Point     m_PeakIndicatorLocation = new Point(0, 0);
        private       Size      m_PeakIndicatorSize = new Size(20, 20);
        /// <summary>
        /// The lamp is drawn lit only when this equals 1 or DummySignal is true; the starting -1,
        /// and any other value, draws it unlit.
        /// </summary>
        private       int       m_PeakIndicatorStatus = -1;
        /// <summary>
        /// Clamped like Value. It is drawn only in dummy-signal mode, as an extra needle, and only
        /// when LEDUse is true.
        /// </summary>
        private       float     m_valueThold = 0f;
        private       Color[]   m_CapColor = new Color[] { Color.Black, Color.Black, Color.Black, Color.Black, Color.Black };
        private       Point[]   m_CapPosition = new Point[] { new Point(10, 10), new Point(10, 10), new Point(10, 10), new Point(10, 10), new Point(10, 10) };
        /// <summary>
        /// Pivot of both needles and the center of every scale ring, arc and red-zone band, in
        /// client coordinates.
        /// </summary>
        private       Point     m_Center = new Point(100, 100);
        private       float     m_MinValue = -100.0f;
        private       float     m_MaxValue = 400.0f;
        /// <summary>
        /// Width of the value range, kept equal to m_MaxValue - m_MinValue by both range setters
        /// (500 with these defaults). Every value-to-angle conversion divides by it, and the range
        /// setters refuse any value that would make it zero or negative.
        /// </summary>
        private       float     m_MaxminusMinValue = 400 - (-100);
        private       Color     m_BaseArcColor = Color.Gray;
        private       int       m_BaseArcRadius = 80;
        /// <summary>
        /// Angles follow GDI+ conventions: degrees clockwise from the positive x axis, with y
        /// pointing down. A start of 135 and a sweep of 270 run the scale from lower left, over the
        /// top at 270, to lower right at 405, which is 45.
        /// </summary>
        private       int       m_BaseArcStart = 135;
        private       int       m_BaseArcSweep = 270;
        private       int       m_BaseArcWidth = 1;
        /// <summary>
        /// Number of minor lines between two major lines. When it is odd, the middle one is drawn
        /// as an inter line with its own radii and width; with 9 that is the 5th line.
        /// </summary>
        private       int       m_ScaleLinesMinorNumOf = 9;
        /// <summary>
        /// Value distance between major lines. DrawLinearScale advances by it on each pass, so it
        /// must stay positive, and the setter enforces that.
        /// </summary>
        private       float     m_ScaleLinesMajorStepValue = 50.0f;
        private       Color     m_Needle1ScaleLinesInterColor = Color.Black;
        private       Color     m_Needle2ScaleLinesInterColor = Color.Black;
        /// <summary>
        /// Needle1 line settings serve the outer scale and Needle2 settings the inner one. Each
        /// inner/outer radius pair bounds the ring that a tick line is clipped to, so a tick spans
        /// exactly that ring.
        /// </summary>
        private       int       m_Needle1ScaleLinesInterInnerRadius = 73;
        private       int       m_Needle2ScaleLinesInterInnerRadius = 233;
        private       int       m_Needle1ScaleLinesInterOuterRadius = 80;
        private       int       m_Needle2ScaleLinesInterOuterRadius = 250;
        private       int       m_Needle1ScaleLinesInterWidth = 1;
        private       int       m_Needle2ScaleLinesInterWidth = 1;
        private       Color     m_Needle1ScaleLinesMinorColor = Color.Gray;
        private       Color     m_Needle2ScaleLinesMinorColor = Color.Gray;
        private       int       m_Needle1ScaleLinesMinorInnerRadius = 75;
        private       int       m_Needle2ScaleLinesMinorInnerRadius = 239;
        private       int       m_Needle1ScaleLinesMinorOuterRadius = 80;
        private       int       m_Needle2ScaleLinesMinorOuterRadius = 246;
        private       int       m_Needle1ScaleLinesMinorWidth = 1;
        private       int       m_Needle2ScaleLinesMinorWidth = 1;
        private       Color     m_Needle1ScaleLinesMajorColor = Color.Black;
        private       Color     m_Needle2ScaleLinesMajorColor = Color.Black;
        private       int       m_Needle1ScaleLinesMajorInnerRadius = 72;
        private       int       m_Needle2ScaleLinesMajorInnerRadius = 237;
        private       int       m_Needle1ScaleLinesMajorOuterRadius = 76;
        private       int       m_Needle2ScaleLinesMajorOuterRadius = 250;
        private       int       m_Needle1ScaleLinesMajorWidth = 1;
        private       int       m_Needle2ScaleLinesMajorWidth = 1;

        /// <summary>
        /// Multiplier for the Spade and Spade2 head sizes, and half the pen width of the
        /// dummy-signal arcs; the default of 20 gives those arcs a 40-pixel pen.
        /// </summary>
        private float m_ScaleRate = 20;

        private       int       m_Needle1ScaleNumbersRadius = 95;
        private       int       m_Needle2ScaleNumbersRadius = 73;
        private       Color     m_Needle1GaugeFontColor = Color.Black;
        private       Color     m_Needle2GaugeFontColor = Color.Black;

        /// <summary>
        /// Topmost and bottommost rows with ink when the digits 0-9 are rendered in Font.
        /// FindFontBounds sets them at each rebuild, and the label routines use them to centre text
        /// vertically on its anchor point.
        /// </summary>
        private float fontBoundY1;
        private float fontBoundY2;

        private       int       m_ScaleNumbersStartScaleLine = 0;
        private       int       m_ScaleNumbersStepScaleLines = 1;
        private       int       m_ScaleNumbersAngle = 0;
        /// <summary>
        /// Format string passed to float.ToString for linear-scale labels only; decibel scales
        /// print their label tables as they are.
        /// </summary>
        private       string    m_ScaleNumbersFormat;
        private       RotateDirectionEnum m_RotateDirection = RotateDirectionEnum.CW;
        private       Color     m_Needle1GaugeColor = Color.Black;
        private       Color     m_Needle2GaugeColor = Color.Black;
        private       float     m_Needle1GaugeFontSize = 14f;
        private       float     m_Needle2GaugeFontSize = 12f;
        private       Color     m_Needle1RedZoneColor = Color.Red;
        private       Color     m_Needle2RedZoneColor = Color.Red;
        private       Color     m_NoMatchRedZoneColor = Color.DarkRed;
        /// <summary>
        /// With both radii at 0 a red-zone band has no area, so an enabled zone stays invisible
        /// until its radii are set.
        /// </summary>
        private       int       m_Needle1RedZoneInnerRadius = 0;
        private       int       m_Needle2RedZoneInnerRadius = 0;
        private       int       m_Needle1RedZoneOuterRadius = 0;
        private       int       m_Needle2RedZoneOuterRadius = 0;
        private       int       m_Needle1Radius = 80;
        private       int       m_Needle2Radius = 80;
        /// <summary>
        /// Percentage of the needle radius left empty at the center for Straight and Spade needles;
        /// 25 with radius 80 starts the shaft 20 pixels from Center.
        /// </summary>
        private       int       m_Needle1OmitRate = 0;
        private       int       m_Needle2OmitRate = 0;
        private       Color     m_Needle1Color = Color.Gray;
        private       Color     m_Needle2Color = Color.DimGray;
        private       Color     m_Needle1CenterColor = Color.Gray;
        private       Color     m_Needle2CenterColor = Color.DimGray;
        private       int       m_Needle1Width = 2;
        private       int       m_Needle2Width = 2;
        private       NeedleTypeEnum m_Needle1Type = NeedleTypeEnum.Straight;
        private       NeedleTypeEnum m_Needle2Type = NeedleTypeEnum.Straight;

        private       bool      m_Needle1Use = true;
        private       bool      m_Needle2Use = false;
        /// <summary>
        /// Value limits of the red zone. DrawGauge turns only Needle 1's pair into angles and uses
        /// them for both bands; Needle 2's start value only decides which inner linear labels take
        /// the red colour.
        /// </summary>
        private       float m_Needle1RedZoneStartValue = 70;
        private       float m_Needle2RedZoneStartValue = 70;
        private       float m_Needle1RedZoneEndValue = 100;
        private float m_Needle2RedZoneEndValue = 100;
        private       bool      m_Needle1RedZoneEnabled = false;
        private       bool      m_Needle2RedZoneEnabled = false;
 
        /// <summary>
        /// A value of 1 or 2 repaints that needle's red-zone band in m_NoMatchRedZoneColor after
        /// the enabled bands are drawn; any other value adds nothing.
        /// </summary>
        private       int       m_NoMatchRedZone2NeedleN = 0;
        private       bool      m_LEDUse = false;
        /// <summary>
        /// 0 selects LEDDrawCircle; any other value selects LEDDrawRectangle.
        /// </summary>
        private       int       m_LEDType = 0;
        /// <summary>
        /// Nothing in this class ever sets these to true, so the Strobe and StrobeBGnd setters act
        /// on every assignment.
        /// </summary>
        private       bool      m_StrobeBGndReflesh = false;
        private       bool      m_StrobeReflesh = false;

        /// <summary>
        /// Decibel limits for the decibel scales: the Peak pair serves PEAKLEVELDB and the VU pair
        /// serves VUDB and RMSDB. Table entries outside a pair are skipped, and the pair's ends fix
        /// the positions 0 and 100 along the scale.
        /// </summary>
        private int m_PeakMaxDecibel = 5;
        private int m_PeakMinDecibel = -64;
        private int m_VUMaxDecibel = 3;
        private int m_VUMinDecibel = -22;
        
        //Calc00-1,2
        private double[] DecibelindextblVU = new double[] {
               -20d ,
               -10d ,
                -7d ,
                -5d ,
                -3d ,
                -2d ,
                -1d ,
                0d,
                1d,
                2d,
                3d,
                4d,
                5d ,
                6d ,
                9999d
        };

        //Calc00-1,2
        private double[] DecibelindextblPeak72= new double[] {
               -70d ,
               -60d ,
               -50d ,
               -40d ,
               -30d ,
               -20d ,
               -15d ,
               -10d ,
                -6d ,
                -3d ,
                 0d,
                20d,
                 2d,
                 3d ,
                 4d ,
                 5d ,
                 6d ,
                 7d ,
                 8d ,
                 9d ,
                 10d ,
                9999d
        };
        /// <summary>
        /// Label text for each entry of DecibelindextblVU, index for index. DrawDecibelScale reads
        /// both arrays with one index, so the two arrays must keep the same length and order and
        /// end with the 9999 entry that stops its loop.
        /// </summary>
        private string[] strtblVU = {
              "-20",      //NEEDLELEVEL
              "-10",      //NEEDLELEVEL
              "-7",       //NEEDLELEVEL
              "-5",
              "-3",       //NEEDLELEVEL
              "-2",       //NEEDLELEVEL
              "-1",
              "0",        //NEEDLELEVEL
              "1",       //NEEDLELEVEL
              "2",       //NEEDLELEVEL
              "3",
              "4",        //NEEDLELEVEL
              "5",        //NEEDLELEVEL
              "6",    //NEEDLELEVEL
              "9999"
        };
        /// <summary>
        /// The same labels without minus signs, used when LevelTextSignType is not ON. DrawGauge
        /// copies either table into a 15-element array, so neither table may grow past 15 entries.
        /// </summary>
        private string[] strtblabsVU = {
              "20",      //NEEDLELEVEL
              "10",      //NEEDLELEVEL
              "7",       //NEEDLELEVEL
              "5",
              "3",       //NEEDLELEVEL
              "2",       //NEEDLELEVEL
              "1",
              "0",        //NEEDLELEVEL
              "1",       //NEEDLELEVEL
              "2",       //NEEDLELEVEL
              "3",
              "4",        //NEEDLELEVEL
              "5",        //NEEDLELEVEL
              "6",    //NEEDLELEVEL
              "9999"
        };
        /// <summary>
        /// Labels matching DecibelindextblPeak72 index for index. DrawGauge copies the numbers into
        /// 22 slots, may replace the first entry, and sets alternate entries from index 11 to 19 to
        /// 20, so which of these labels appear depends on PeakdBMinRange and PeakdBMaxRange.
        /// </summary>
        private string[] strtblPeak72 = {
              "-70",      //NEEDLELEVEL
              "-60",      //NEEDLELEVEL
              "-50",       //NEEDLELEVEL
              "-40",
              "-30",       //NEEDLELEVEL
              "-20",       //NEEDLELEVEL
              "-15",
              "-10",        //NEEDLELEVEL
              "-6",       //NEEDLELEVEL
              "-3",       //NEEDLELEVEL
              "0",
              "20",        //NEEDLELEVEL
              "2",        //NEEDLELEVEL
              "3",    //NEEDLELEVEL
              "4",
              "5",
              "6",
              "7",
              "8",
              "9",
              "10",
              "9999"
        };
        /// <summary>
        /// Unsigned counterpart of strtblPeak72, chosen when LevelTextSignType is SIDEON or OFF; it
        /// must stay at 22 entries to fit DrawGauge's copy.
        /// </summary>
        private string[] strtblabsPeak72 = {
              "70",      //NEEDLELEVEL
              "60",      //NEEDLELEVEL
              "50",       //NEEDLELEVEL
              "40",
              "30",       //NEEDLELEVEL
              "20",       //NEEDLELEVEL
              "15",
              "10",        //NEEDLELEVEL
              "6",       //NEEDLELEVEL
              "3",       //NEEDLELEVEL
              "0",
              "20",        //NEEDLELEVEL
              "2",        //NEEDLELEVEL
              "3",    //NEEDLELEVEL
              "4",
              "5",
              "6",
              "7",
              "8",
              "9",
              "10",
              "9999"
        };
        #endregion

        #region Constructor

        /// <summary>
        /// SupportsTransparentBackColor lets BackColor carry alpha, and OptimizedDoubleBuffer
        /// composes each paint off screen before showing it. No bitmap is built here; the first
        /// OnPaint builds it because drawGaugeBackground starts true.
        /// </summary>
        public AGauge()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Marks the background for a rebuild only in the designer. Value and Value2 use it because
        /// needles are drawn outside the bitmap; at run time it does nothing.
        /// </summary>
        private void drawGaugebgndifDesignMode()
        {
            if (this.DesignMode)
            {
                drawGaugeBackground = true;
            }
        }

        /// <summary>
        /// Repaints only in the designer, for lamp settings that are drawn on every paint; at run
        /// time the caller must set Strobe or call Refresh.
        /// </summary>
        private void refreshifDesignMode()
        {
            if (this.DesignMode)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Used by the setters of anything painted into gaugeBitmap. Outside the designer it does
        /// nothing, so a run-time change shows only after StrobeBGnd, a resize, or another rebuild.
        /// </summary>
        private void drawGaugebgndAndRefreshifDesignMode()
        {
            if (this.DesignMode)
            {
                drawGaugeBackground = true;
                this.Refresh();
            }
        }

        #endregion

        #region Member-Properties

        //ovrmod
        public new bool AllowDrop
        {
            // AllowDrop, AutoSize, ForeColor and ImeMode are hidden by bool properties that always
            // read false and ignore assignments. Code that reaches the control through a Control
            // reference still uses the base members.
            get
            {
                return false;
            }
            set
            { }
        }
        public bool AutoSize
        {
            get
            {
                return false;
            }
            set
            { }
        }
        public new bool ForeColor
        {
            get
            {
                return false;
            }
            set
            { }
        }
        public new bool ImeMode
        {
            get
            {
                return false;
            }
            set
            { }
        }

        //mod
        public override Font Font
        {
            get { return base.Font; }
            // Font supplies the family and style of every label, and the digit bounds measured by
            // FindFontBounds; the label size comes from the GaugeFontSize properties. The rebuild
            // here happens only in the designer.
            set { 
                base.Font=value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        public override ImageLayout BackgroundImageLayout 
        {
            get { return base.BackgroundImageLayout; }
            // Layout of BackgroundImage is applied only while OnPaint rebuilds the bitmap, so at
            // run time it takes effect on the next rebuild.
            set { 
                base.BackgroundImageLayout=value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The value.")]
        public float Value {
            get
            {
                return this.m_value;   
            }
            // The equality test compares the raw argument before clamping. With range -100..400,
            // Value = 500 stores 400; assigning 500 again stores 400 again and records 400 as
            // m_valueOld. No repaint is requested at run time.
            set
            {
                if (this.m_value != value)
                {
                    m_valueOld = m_value;
                    this.m_value = Math.Min(Math.Max(value, m_MinValue), m_MaxValue);
                        drawGaugebgndifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The value.")]
        public float Value2
        {
            get
            {
                return this.m_value2;
            }
            // Same clamping as Value, against the shared MinValue and MaxValue; the second needle
            // has no range of its own.
            set
            {
                if (this.m_value2 != value)
                {
                    m_value2Old = m_value2;
                    this.m_value2 = Math.Min(Math.Max(value, m_MinValue), m_MaxValue);
                    drawGaugebgndifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The value threshold.")]
        public float ValueThold
        {
            get
            {
                return this.m_valueThold;
            }
            // Clamped to the range that is current at the time; unlike Value, it also rebuilds and
            // repaints in the designer.
            set
            {
                if (this.m_valueThold != value)
                {
                    this.m_valueThold = Math.Min(Math.Max(value, m_MinValue), m_MaxValue);
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }
        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("drawGaugeBackground Request. set this to a value true.")]
        public bool StrobeBGnd
        {
            get
            {
                return this.m_StrobeBGndReflesh;
            }
            set
            {
                // m_StrobeBGndReflesh is never set true, so every assignment, true or false, marks
                // the background for a rebuild and repaints at once.
                if (! this.m_StrobeBGndReflesh)
                {
                    this.m_StrobeBGndReflesh = false;
                    drawGaugeBackground = true;
                    this.Refresh();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Reflesh() Request. set this to a value true.")]
        public bool Strobe
        {
            get
            {
                return this.m_StrobeReflesh;
            }
            // Repaints without rebuilding gaugeBitmap. Because the flag is never true, every
            // assignment calls Refresh, which repaints at once; this is the run-time way to show
            // new Value and Value2 settings.
            set
            {
                if (!this.m_StrobeReflesh)
                {
                    this.m_StrobeReflesh = false;
                    this.Refresh();
                }
            }
        }
        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Dummy Signal Request. (needle:0 needle2:100) set this to a value true.")]
        public bool DummySignal { get; set; }

        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("GaugeDraw. set this to a value true.")]
        public bool GaugeinUse { get; set; }

        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Peak Indicator On Color.")]
        public Color PeakIndicatorOnColor {
            get{
                return this.m_PeakIndicatorOnColor;
            }
            // Also replaces the dark colour with CalcDarkColor of the new value, so a custom
            // PeakIndicatorOnDarkColor must be assigned after this property to take effect.
            set{
                this.m_PeakIndicatorOnColor = value;
                this.m_PeakIndicatorOnDarkColor = CalcDarkColor(this.m_PeakIndicatorOnColor);
                refreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Peak Indicator On Dark Color.")]
        public Color PeakIndicatorOnDarkColor {
            get{
                return this.m_PeakIndicatorOnDarkColor;
            }
            set{
                this.m_PeakIndicatorOnDarkColor = value;
                refreshifDesignMode();
            }
        }
        
        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Peak Indicator Off Color.")]
        public Color PeakIndicatorOffColor {
            get{
                return this.m_PeakIndicatorOffColor;
            }
            // Recomputes the off-state dark colour in the same way, so PeakIndicatorOffDarkColor
            // must be assigned after this property.
            set{
                this.m_PeakIndicatorOffColor = value;
                this.m_PeakIndicatorOffDarkColor = CalcDarkColor(this.m_PeakIndicatorOffColor);
                refreshifDesignMode();
            }
        }
        
        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Peak Indicator Off Dark Color.")]
        public Color PeakIndicatorOffDarkColor {
            get{
                return this.m_PeakIndicatorOffDarkColor;
            }
            set{
                this.m_PeakIndicatorOffDarkColor = value;
                refreshifDesignMode();
            }
        }
        
        [Browsable(true),
        Category("AGauge"),
        RefreshProperties(RefreshProperties.All),
        Description("Peak Indicator Frame Color.")]
        public Color PeakIndicatorFrameColor {
            get{
                return this.m_PeakIndicatorFrameColor;
            }
            set{
                this.m_PeakIndicatorFrameColor = value;
                refreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Peak Indicator Display Point.")]
        public Point PeakIndicatorLocation {
            get{
                return this.m_PeakIndicatorLocation;
            }
            set{
                // Top-left corner of the lamp's box in client coordinates; together with
                // PeakIndicatorSize it bounds the body, rings and frame.
                this.m_PeakIndicatorLocation = value;
                refreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Peak Indicator Display Size.")]
        public Size PeakIndicatorSize {
            get{
                return this.m_PeakIndicatorSize;
            }
            set{
                this.m_PeakIndicatorSize = value;
                refreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Peak Indicator Status.")]
        public int PeakIndicatorStatus {
            get{
                return this.m_PeakIndicatorStatus;
            }
            // Stores the value without range checks; only 1 lights the lamp. At run time a change
            // shows at the next paint.
            set
            {
                if (this.m_PeakIndicatorStatus != value)
                {
                    this.m_PeakIndicatorStatus = value;
                    refreshifDesignMode();
                }
            }
        }

        [Browsable(false)]
                public Point[] CapsPosition
        {
            // Returns the field's array object itself, so changes made to its elements alter the
            // control's own array.
            get
            {
                return m_CapPosition;
            }
            set
            {
                m_CapPosition = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The center of the gauge (in the control's client area).")]
        public Point Center
        {
            get
            {
                return m_Center;
            }
            // Both needles and every scale pivot on this point, so moving it in the designer
            // rebuilds everything.
            set
            {
                if (m_Center != value)
                {
                    m_Center = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The minimum value to show on the scale.")]
        public float MinValue
        {
            get
            {
                return m_MinValue;
            }
            // A value at or above MaxValue is silently ignored, which keeps m_MaxminusMinValue
            // positive. Value, Value2 and ValueThold are not clamped again, so a value now outside
            // the range is drawn past the end of the arc.
            set
            {
                if (m_MinValue != value)
                {
                    if (value < m_MaxValue)
                    {
                        m_MinValue = value;
                        m_MaxminusMinValue = m_MaxValue - m_MinValue;
                        drawGaugebgndAndRefreshifDesignMode();
                    }
                }
            }
        }
        
        [Browsable(true),
        Category("AGauge"),
        Description("The maximum value to show on the scale.")]
        public float MaxValue
        {
            get
            {
                return m_MaxValue;
            }
            // Mirror of MinValue: with MinValue -100, MaxValue = -100 is ignored, while MaxValue =
            // 100 sets the span to 200.
            set
            {
                if (m_MaxValue != value)
                {
                    if (value > m_MinValue)
                    {
                        m_MaxValue = value;
                        m_MaxminusMinValue = m_MaxValue - m_MinValue;
                        drawGaugebgndAndRefreshifDesignMode();
                    }
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the base arc.")]
        public Color BaseArcColor
        {
            get
            {
                return this.m_BaseArcColor;
            }
            set
            {
                if (this.m_BaseArcColor != value)
                {
                    this.m_BaseArcColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The radius of the base arc.")]
        public int BaseArcRadius
        {
            get
            {
                return this.m_BaseArcRadius;
            }
            set
            {
                if (this.m_BaseArcRadius != value)
                {
                    this.m_BaseArcRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The start angle of the base arc.")]
        public int BaseArcStart
        {
            get
            {
                return this.m_BaseArcStart;
            }
            // Start angle in degrees; OnPaint hands it to every scale and needle routine on each
            // paint and rebuild.
            set
            {
                if (this.m_BaseArcStart != value)
                {
                    this.m_BaseArcStart = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The sweep angle of the base arc.")]
        public int BaseArcSweep
        {
            get
            {
                return this.m_BaseArcSweep;
            }
            // Sets the degrees per value unit: a value moves BaseArcSweep / (MaxValue - MinValue)
            // degrees per unit, 0.54 with the defaults. The red-zone angles and the dummy-signal
            // arcs use it as well.
            set
            {
                if (this.m_BaseArcSweep != value)
                {
                    this.m_BaseArcSweep = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the base arc.")]
        public int BaseArcWidth
        {
            get
            {
                return this.m_BaseArcWidth;
            }
            set
            {
                if (this.m_BaseArcWidth != value)
                {
                    this.m_BaseArcWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public Color Needle1ScaleLinesInterColor
        {
            get
            {
                return this.m_Needle1ScaleLinesInterColor;
            }
            set
            {
                if (this.m_Needle1ScaleLinesInterColor != value)
                {
                    this.m_Needle1ScaleLinesInterColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public Color Needle2ScaleLinesInterColor
        {
            get
            {
                return this.m_Needle2ScaleLinesInterColor;
            }
            set
            {
                if (this.m_Needle2ScaleLinesInterColor != value)
                {
                    this.m_Needle2ScaleLinesInterColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The inner radius of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public int Needle1ScaleLinesInterInnerRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesInterInnerRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesInterInnerRadius != value)
                {
                    this.m_Needle1ScaleLinesInterInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public int Needle1ScaleLinesInterOuterRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesInterOuterRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesInterOuterRadius != value)
                {
                    this.m_Needle1ScaleLinesInterOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public int Needle1ScaleLinesInterWidth
        {
            get
            {
                return this.m_Needle1ScaleLinesInterWidth;
            }
            set
            {
                if (this.m_Needle1ScaleLinesInterWidth != value)
                {
                    this.m_Needle1ScaleLinesInterWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the inter scale lines which are the middle scale lines for an uneven number of minor scale lines.")]
        public int Needle2ScaleLinesInterWidth
        {
            get
            {
                return this.m_Needle2ScaleLinesInterWidth;
            }
            set
            {
                if (this.m_Needle2ScaleLinesInterWidth != value)
                {
                    this.m_Needle2ScaleLinesInterWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The number of minor scale lines.")]
        public int ScaleLinesMinorNumOf
        {
            get
            {
                return this.m_ScaleLinesMinorNumOf;
            }
            // No bound is enforced; 0 or less draws no minor lines, and DrawLinearScale spaces the
            // lines by dividing each major gap into this count plus one.
            set
            {
                if (this.m_ScaleLinesMinorNumOf != value)
                {
                    this.m_ScaleLinesMinorNumOf = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the minor scale lines.")]
        public Color Needle1ScaleLinesMinorColor
        {
            get
            {
                return this.m_Needle1ScaleLinesMinorColor;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMinorColor != value)
                {
                    this.m_Needle1ScaleLinesMinorColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the minor scale lines.")]
        public Color Needle2ScaleLinesMinorColor
        {
            get
            {
                return this.m_Needle2ScaleLinesMinorColor;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMinorColor != value)
                {
                    this.m_Needle2ScaleLinesMinorColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The inner radius of the minor scale lines.")]
        public int Needle1ScaleLinesMinorInnerRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesMinorInnerRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMinorInnerRadius != value)
                {
                    this.m_Needle1ScaleLinesMinorInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the minor scale lines.")]
        public int Needle1ScaleLinesMinorOuterRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesMinorOuterRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMinorOuterRadius != value)
                {
                    this.m_Needle1ScaleLinesMinorOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the minor scale lines.")]
        public int Needle1ScaleLinesMinorWidth
        {
            get
            {
                return this.m_Needle1ScaleLinesMinorWidth;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMinorWidth != value)
                {
                    this.m_Needle1ScaleLinesMinorWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the minor scale lines.")]
        public int Needle2ScaleLinesMinorWidth
        {
            get
            {
                return this.m_Needle2ScaleLinesMinorWidth;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMinorWidth != value)
                {
                    this.m_Needle2ScaleLinesMinorWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The step value of the major scale lines.")]
        public float ScaleLinesMajorStepValue
        {
            get
            {
                return this.m_ScaleLinesMajorStepValue;
            }
            // Zero or negative steps are ignored, because DrawLinearScale adds this step on each
            // pass and would otherwise never leave its loop.
            set
            {
                if ((this.m_ScaleLinesMajorStepValue != value) && (value > 0))
                {
                    this.m_ScaleLinesMajorStepValue = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The inner radius of the major scale lines.")]
        public int Needle1ScaleLinesMajorInnerRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesMajorInnerRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMajorInnerRadius != value)
                {
                    this.m_Needle1ScaleLinesMajorInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle1ScaleLinesMajorOuterRadius
        {
            get
            {
                return this.m_Needle1ScaleLinesMajorOuterRadius;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMajorOuterRadius != value)
                {
                    this.m_Needle1ScaleLinesMajorOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the major scale lines.")]
        public int Needle1ScaleLinesMajorWidth
        {
            get
            {
                return this.m_Needle1ScaleLinesMajorWidth;
            }
            set
            {
                if (this.m_Needle1ScaleLinesMajorWidth != value)
                {
                    this.m_Needle1ScaleLinesMajorWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the major scale lines.")]
        public int Needle2ScaleLinesMajorWidth
        {
            get
            {
                return this.m_Needle2ScaleLinesMajorWidth;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMajorWidth != value)
                {
                    this.m_Needle2ScaleLinesMajorWidth = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major Inner scale lines.")]
        public int Needle2ScaleLinesMajorInnerRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesMajorInnerRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMajorInnerRadius != value)
                {
                    this.m_Needle2ScaleLinesMajorInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major Inner scale lines.")]
        public int Needle2ScaleLinesMajorOuterRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesMajorOuterRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMajorOuterRadius != value)
                {
                    this.m_Needle2ScaleLinesMajorOuterRadius = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }


        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle2ScaleLinesMinorInnerRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesMinorInnerRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMinorInnerRadius != value)
                {
                    this.m_Needle2ScaleLinesMinorInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle2ScaleLinesMinorOuterRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesMinorOuterRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesMinorOuterRadius != value)
                {
                    this.m_Needle2ScaleLinesMinorOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle2ScaleLinesInterOuterRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesInterOuterRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesInterOuterRadius != value)
                {
                    this.m_Needle2ScaleLinesInterOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle2ScaleLinesInterInnerRadius
        {
            get
            {
                return this.m_Needle2ScaleLinesInterInnerRadius;
            }
            set
            {
                if (this.m_Needle2ScaleLinesInterInnerRadius != value)
                {
                    this.m_Needle2ScaleLinesInterInnerRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }


        [Browsable(true),
        Category("AGauge"),
        Description("Current Scale Rate.")]
        public float ScaleRate
        {
            get
            {
                return this.m_ScaleRate;
            }
            // Scales the Spade head and the dummy-signal arc pen, both drawn on every paint; the
            // rebuild requested here only affects the designer view.
            set
            {
                if (this.m_ScaleRate != value)
                {
                    this.m_ScaleRate = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 start value of the range.")]
        public float Needle1RedZoneStartValue
        {
            get
            {
                return this.m_Needle1RedZoneStartValue;
            }
            // Assigned without an equality check or validation; an end value below the start gives
            // DrawGauge a negative sweep angle.
            set
            {
                this.m_Needle1RedZoneStartValue = value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle2 start value of the range.")]
        public float Needle2RedZoneStartValue
        {
            get
            {
                return this.m_Needle2RedZoneStartValue;
            }
            set
            {
                this.m_Needle2RedZoneStartValue = value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 start value of the range.")]
        public float Needle1RedZoneEndValue
        {
            get
            {
                return this.m_Needle1RedZoneEndValue;
            }
            set
            {
                // The end value is used only as end minus start, to form the sweep angle of both
                // red-zone bands.
                this.m_Needle1RedZoneEndValue = value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 inner radius of the range.")]
        public float Needle2RedZoneEndValue
        {
            get
            {
                return this.m_Needle2RedZoneEndValue;
            }
            set
            {
                this.m_Needle2RedZoneEndValue = value;
                drawGaugebgndAndRefreshifDesignMode();
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 inner radius of the range.")]
        public int Needle1RedZoneInnerRadius
        {
            get
            {
                return this.m_Needle1RedZoneInnerRadius;
            }
            set
            {
                // Together with the outer radius, this bounds the ring that DrawRedZoneSub fills
                // for this needle's band.
                if (this.m_Needle1RedZoneInnerRadius != value)
                    {
                        this.m_Needle1RedZoneInnerRadius = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle2 inner radius of the range.")]
        public int Needle2RedZoneInnerRadius
        {
            get
            {
                return this.m_Needle2RedZoneInnerRadius;
            }
            set
            {
                if (this.m_Needle2RedZoneInnerRadius != value)
                {
                    this.m_Needle2RedZoneInnerRadius = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 outer radius of the range.")]
        public int Needle1RedZoneOuterRadius
        {
            get
            {
                return this.m_Needle1RedZoneOuterRadius;
            }
            set
            {
                if (this.m_Needle1RedZoneOuterRadius != value)
                {
                    this.m_Needle1RedZoneOuterRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The Needle1 outer radius of the range.")]
        public int Needle2RedZoneOuterRadius
        {
            get
            {
                return this.m_Needle2RedZoneOuterRadius;
            }
            set
            {
                if (this.m_Needle2RedZoneOuterRadius != value)
                {
                    this.m_Needle2RedZoneOuterRadius = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }


        [Browsable(true),
        Category("AGauge"),
        Description("Needle1 Gauge Color.")]
        public Color Needle1GaugeColor
        {
            get
            {
                return this.m_Needle1GaugeColor;
            }
            set
            {
                if (this.m_Needle1GaugeColor != value)
                {
                    this.m_Needle1GaugeColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Needle2 Gauge Color.")]
        public Color Needle2GaugeColor
        {
            get
            {
                return this.m_Needle2GaugeColor;
            }
            set
            {
                if (this.m_Needle2GaugeColor != value)
                {
                    this.m_Needle2GaugeColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Draw Needle1 RedZone Enabled.")]
        public bool Needle1RedZoneEnabled
        {
            get
            {
                return this.m_Needle1RedZoneEnabled;
            }
            // Read during the rebuild by DrawRedZone; both bands use the angles derived from
            // Needle 1's start and end values.
            set
            {
                if (this.m_Needle1RedZoneEnabled != value)
                {
                    this.m_Needle1RedZoneEnabled = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Draw Needle2 RedZone Enabled.")]
        public bool Needle2RedZoneEnabled
        {
            get
            {
                return this.m_Needle2RedZoneEnabled;
            }
            set
            {
                if (this.m_Needle2RedZoneEnabled != value)
                {
                    this.m_Needle2RedZoneEnabled = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Draw Needle No Match RedZone Enabled.")]
        public int NoMatchRedZone2NeedleN
        {
            get
            {
                return this.m_NoMatchRedZone2NeedleN;
            }
            set
            {
                if (this.m_NoMatchRedZone2NeedleN != value)
                {
                    this.m_NoMatchRedZone2NeedleN = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The radius of the scale numbers.")]
        public int Needle1ScaleNumbersRadius
        {
            get
            {
                return this.m_Needle1ScaleNumbersRadius;
            }
            set
            {
                if (this.m_Needle1ScaleNumbersRadius != value)
                {
                    this.m_Needle1ScaleNumbersRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The outer radius of the major scale lines.")]
        public int Needle2ScaleNumbersRadius
        {
            get
            {
                return this.m_Needle2ScaleNumbersRadius;
            }
            set
            {
                if (this.m_Needle2ScaleNumbersRadius != value)
                {
                    this.m_Needle2ScaleNumbersRadius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the scale numbers.")]
        public Color Needle1GaugeFontColor
        {
            get
            {
                return this.m_Needle1GaugeFontColor;
            }
            set
            {
                if (this.m_Needle1GaugeFontColor != value)
                {
                    this.m_Needle1GaugeFontColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the scale numbers.")]
        public Color Needle2GaugeFontColor
        {
            get
            {
                return this.m_Needle2GaugeFontColor;
            }
            set
            {
                if (this.m_Needle2GaugeFontColor != value)
                {
                    this.m_Needle2GaugeFontColor = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The format of the scale numbers.")]
        public string ScaleNumbersFormat
        {
            get
            {
                return this.m_ScaleNumbersFormat;
            }
            set
            {
                // Applies only to the linear scale; decibel scales print their table strings
                // unchanged.
                if (this.m_ScaleNumbersFormat != value)
                {
                    this.m_ScaleNumbersFormat = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The number of the scale line to start writing numbers next to.")]
        public int ScaleNumbersStartScaleLine
        {
            get
            {
                return this.m_ScaleNumbersStartScaleLine;
            }
            set
            {
                if (this.m_ScaleNumbersStartScaleLine != value)
                {
                    // Values below 1 are stored as 1.
                    this.m_ScaleNumbersStartScaleLine = Math.Max(value,1);
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The number of scale line steps for writing numbers.")]
        public int ScaleNumbersStepScaleLines
        {
            get
            {
                return this.m_ScaleNumbersStepScaleLines;
            }
            set
            {
                if (this.m_ScaleNumbersStepScaleLines != value)
                {
                    // Values below 1 are stored as 1, so the step is never zero.
                    this.m_ScaleNumbersStepScaleLines = Math.Max(value,1);
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The angle relative to the tangent of the base arc at a scale line that is used to rotate numbers. set to 0 for no rotation or e.g. set to 90.")]
        public int ScaleNumbersAngle
        {
            get
            {
                return this.m_ScaleNumbersAngle;
            }
            set
            {
                // 0 leaves labels upright. Any other value rotates each label by 90 plus this
                // angle (plus 180 for CCW), plus the tick angle; 90 at a tick at 270 degrees
                // rotates by 180 + 270 = 450, which is 90.
                if (this.m_ScaleNumbersAngle != value)
                {
                    this.m_ScaleNumbersAngle = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The direction of the needle, (CW / CCW)")]
        public RotateDirectionEnum RotateDirection
        {
            get
            {
                return this.m_RotateDirection;
            }
            set
            {
                if (this.m_RotateDirection != value)
                {
                    // Affects needle angles on every paint and the scale layout at the next
                    // rebuild; both must agree, which is why the designer rebuilds here.
                    this.m_RotateDirection = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Gauge1 Font Size")]
        public float Needle1GaugeFontSize
        {
            get
            {
                return this.m_Needle1GaugeFontSize;
            }
            set
            {
                if (this.m_Needle1GaugeFontSize != value)
                {
                    // Point size of this scale's labels. The family and style still come from
                    // Font, and the vertical centring uses bounds measured in Font's own size.
                    this.m_Needle1GaugeFontSize = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Gauge2 Font Size")]
        public float Needle2GaugeFontSize
        {
            get
            {
                return this.m_Needle2GaugeFontSize;
            }
            set
            {
                if (this.m_Needle2GaugeFontSize != value)
                {
                    this.m_Needle2GaugeFontSize = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the RedZone1.")]
        public Color Needle1RedZoneColor
        {
            get
            {
                return this.m_Needle1RedZoneColor;
            }
            set
            {
                // No rebuild is requested even in the designer. The band, and the darkened label
                // colour derived from it, live in gaugeBitmap, so the change appears after the
                // next rebuild.
                this.m_Needle1RedZoneColor = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The color of the RedZone2.")]
        public Color Needle2RedZoneColor
        {
            get
            {
                return this.m_Needle2RedZoneColor;
            }
            set
            {
                this.m_Needle2RedZoneColor = value;
            }
        }


        [Browsable(true),
        Category("AGauge"),
        Description("The color of the not matched RedZone.")]
        public Color NoMatchRangeColor
        {
            get
            {
                return this.m_NoMatchRedZoneColor;
            }
            set
            {
                // Like the red-zone colours, this is baked into gaugeBitmap and shows only after a
                // rebuild.
                this.m_NoMatchRedZoneColor = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The type of the needle, currently only type 0 and 1 are supported.")]
        public NeedleTypeEnum Needle1Type
        {
            get
            {
                return this.m_Needle1Type;
            }
            set
            {
                if (this.m_Needle1Type != value)
                {
                    // Choosing Straight or Spade also lets the dummy-signal display draw its inner
                    // arc at the omit radius, since isCenterCapWrite returns false only for those
                    // two types.
                    this.m_Needle1Type = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The type of the needle, currently only type 0 and 1 are supported.")]
        public NeedleTypeEnum Needle2Type
        {
            get
            {
                return this.m_Needle2Type;
            }
            set
            {
                if (this.m_Needle2Type != value)
                {
                    this.m_Needle2Type = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The radius of the needle.")]
        public int Needle1Radius
        {
            get
            {
                return this.m_Needle1Radius;
            }
            set
            {
                if (this.m_Needle1Radius != value)
                {
                    // Length in pixels from Center to the needle tip. A Spade head is cut from
                    // this length, so a small radius with a large ScaleRate moves the tip back
                    // past the center.
                    this.m_Needle1Radius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The radius of the needle2.")]
        public int Needle2Radius
        {
            get
            {
                return this.m_Needle2Radius;
            }
            set
            {
                if (this.m_Needle2Radius != value)
                {
                    this.m_Needle2Radius = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Omit Rate(%) of the needle1.")]
        public int Needle1OmitRate
        {
            get
            {
                return this.m_Needle1OmitRate;
            }
            set
            {
                if (this.m_Needle1OmitRate != value)
                {
                    // Not range-checked. Straight and Spade needles read it as a percentage of the
                    // radius, and the dummy-signal inner arc uses it when it is above 2.
                    this.m_Needle1OmitRate = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }
        [Browsable(true),
        Category("AGauge"),
        Description("Omit Rate(%) of the needle2.")]
        public int Needle2OmitRate
        {
            get
            {
                return this.m_Needle2OmitRate;
            }
            set
            {
                if (this.m_Needle2OmitRate != value)
                {
                    this.m_Needle2OmitRate = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The first color of the needle.")]
        public Color Needle1Color
        {
            get
            {
                return this.m_Needle1Color;
            }
            set
            {
                // Needles are drawn on every paint, so no rebuild is needed; the new colour shows
                // at the next repaint.
                this.m_Needle1Color = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The first color of the needle center.")]
        public Color Needle1CenterColor
        {
            get
            {
                return this.m_Needle1CenterColor;
            }
            set
            {
                this.m_Needle1CenterColor = value;
            }
        }
        [Browsable(true),
        Category("AGauge"),
        Description("The first color of the needle2.")]
        public Color Needle2Color
        {
            get
            {
                return this.m_Needle2Color;
            }
            set
            {
                this.m_Needle2Color = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The first color of the needle2 center.")]
        public Color Needle2CenterColor
        {
            get
            {
                return this.m_Needle2CenterColor;
            }
            set
            {
                this.m_Needle2CenterColor = value;
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the needle.")]
        public int Needle1Width
        {
            get
            {
                return this.m_Needle1Width;
            }
            set
            {
                if (this.m_Needle1Width != value)
                {
                    // WriteNeedle draws widths below 1 as 1. For the two "2" types, the width also
                    // sets the cap diameter (6 times the width) and how far the shaft reaches
                    // behind the center (4 times).
                    this.m_Needle1Width = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("The width of the needle.")]
        public int Needle2Width
        {
            get
            {
                return this.m_Needle2Width;
            }
            set
            {
                if (this.m_Needle2Width != value)
                {
                    this.m_Needle2Width = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Select Use needle1.")]
        public bool Needle1Use
        {
            get
            {
                return this.m_Needle1Use;
            }
            set
            {
                if (this.m_Needle1Use != value)
                {
                    // Controls both whether this needle is drawn and, during a rebuild, whether
                    // the outer scale is drawn at all.
                    this.m_Needle1Use = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }
        [Browsable(true),
        Category("AGauge"),
        Description("Select Use needle2.")]
        public bool Needle2Use
        {
            get
            {
                return this.m_Needle2Use;
            }
            set
            {
                if (this.m_Needle2Use != value)
                {
                    // Needle 2 starts disabled; enabling it adds the inner scale at the next
                    // rebuild as well as the second needle.
                    this.m_Needle2Use = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }
        [Browsable(true),
        Category("AGauge"),
        Description("Select Use Peak LED.")]
        public bool LEDUse
        {
            get
            {
                return this.m_LEDUse;
            }
            set
            {
                if (this.m_LEDUse != value)
                {
                    // Only the lamp depends on this, and it is drawn on every paint; in
                    // dummy-signal mode it also adds the threshold needles.
                    this.m_LEDUse = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Select Peak LED Type.")]
        public int LEDType
        {
            get
            {
                return this.m_LEDType;
            }
            set
            {
                if (this.m_LEDType != value)
                {
                    this.m_LEDType = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Peak Max Decibel.")]
        public int PeakdBMaxRange
        {
            get
            {
                return this.m_PeakMaxDecibel;
            }
            // Besides filtering the peak table, its parity decides which entries above 0 dB
            // remain: an even maximum keeps 2, 4, 6, 8 and 10, an odd one keeps 3, 5, 7, 9 and 10,
            // each only up to this maximum. For example, 5 shows 3 and 5, and 6 shows 2, 4 and 6.
            set
            {
                if (this.m_PeakMaxDecibel != value)
                {
                    this.m_PeakMaxDecibel = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("Peak Min Decibel.")]
        public int PeakdBMinRange
        {
            get
            {
                return this.m_PeakMinDecibel;
            }
            // Below -80 the table's lowest entry becomes -80, and below -90 it becomes -90;
            // DrawGauge rebuilds that entry's label from the new number.
            set
            {
                if (this.m_PeakMinDecibel != value)
                {
                    this.m_PeakMinDecibel = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("VU Max Decibel.")]
        public int VUdBMaxRange
        {
            get
            {
                return this.m_VUMaxDecibel;
            }
            set
            {
                // Upper end of the VU decibel scales; DecibelindextblVU entries above it are
                // skipped, and it fixes the position 100 along the scale.
                if (this.m_VUMaxDecibel != value)
                {
                    this.m_VUMaxDecibel = value;
                    drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        [Browsable(true),
        Category("AGauge"),
        Description("VU Min Decibel.")]
        public int VUdBMinRange
        {
            get
            {
                return this.m_VUMinDecibel;
            }
            set
            {
                if (this.m_VUMinDecibel != value)
                {
                    this.m_VUMinDecibel = value;
                drawGaugebgndAndRefreshifDesignMode();
                }
            }
        }

        #endregion

       
        #region Member-Functions
        /// <summary>
        /// Darkens a colour by lowering its largest 8-bit channel by 64 (to no less than 0) in the
        /// packed ARGB value: blue at bit 0, green at bit 8, red at bit 16. Alpha is kept.
        /// </summary>
        private Color CalcDarkColor(Color BaseColor)
        {
            int vArgb    = BaseColor.ToArgb();
            int vArgbRed = (vArgb>>16) & 255;
            int vArgbGrn = (vArgb>> 8) & 255;
            int vArgbBlu = (vArgb    ) & 255; 

            // Picks the largest channel, with ties settled by the order of the tests: equal red
            // and green above blue lowers red, and equal green and blue above red lowers green.
            if (vArgbRed < vArgbGrn)
            	{
                if (vArgbGrn < vArgbBlu)
                {
                    // Blue is the lowest byte, so no shift is needed. Math.Min stops the
                    // subtraction from borrowing into green: blue 40 becomes 0 rather than
                    // wrapping around.
                    vArgb -= Math.Min(64, vArgbBlu); //Blue is Max
                }
                else
                {
                    // Green sits at bit 8; for example (0, 200, 100) becomes (0, 136, 100).
                    vArgb -= Math.Min(64, vArgbGrn) << 8;
                }
                
            }
            else
            {
                if (vArgbRed < vArgbBlu)
                {
                    vArgb -= Math.Min(64, vArgbBlu); //Blue is Max
                }
                else
                {
                    // With red at least green and blue, the red byte is lowered; e.g. (255, 0, 0)
                    // becomes (191, 0, 0).
                    vArgb -= Math.Min(64, vArgbRed) << 16;
                }
            }

            // Rebuilding the colour from the packed int keeps the original alpha byte, which the
            // subtraction never reaches.
            return Color.FromArgb( vArgb );
        }

        /// <summary>
        /// Finds the vertical ink extent of the digits in Font by rendering them black on white and
        /// scanning the pixels. OnPaint calls it at the start of each rebuild, so the label
        /// routines centre their text with fresh bounds.
        /// </summary>
        private void FindFontBounds()
        {
            int i, j;
            bool found;
            Bitmap bitmap;
            Graphics graphics;
            SolidBrush brushWhite = new SolidBrush(Color.White);
            SolidBrush brushBlack = new SolidBrush(Color.Black);

            // A throwaway 5x5 bitmap supplies a Graphics for MeasureString before the real size is
            // known.
            bitmap = new Bitmap(5, 5);
            graphics = Graphics.FromImage(bitmap);
            SizeF mesureSize = graphics.MeasureString("0123456789", this.Font, -1, StringFormat.GenericTypographic);
            graphics.Dispose();
            bitmap.Dispose();
            // Sized from the measured text, truncated to whole pixels. A width or height below one
            // pixel makes this constructor throw, which OnPaint's catch absorbs before the rebuild
            // finishes.
            bitmap = new Bitmap((int)mesureSize.Width, (int)mesureSize.Height);
            graphics = Graphics.FromImage(bitmap);
            graphics.FillRectangle(brushWhite, 0, 0, mesureSize.Width, mesureSize.Height);
            // Drawn with GenericTypographic, the same format the label routines use, so the
            // scanned rows match how labels are placed.
            graphics.DrawString("0123456789", this.Font, brushBlack, 0, 0, StringFormat.GenericTypographic);

            fontBoundY1 = 0;
            fontBoundY2 = 0;
            // Scans from the top; fontBoundY1 becomes the first row holding a pixel whose ARGB value
            // differs from white. It stays 0 when no row qualifies.
            for (i = 0, found = false; ((i < bitmap.Height) && (found == false)); i++)
            {
                for (j = 0; (j < bitmap.Width) && (found == false); j++)
                {
                    if (bitmap.GetPixel(j, i).ToArgb() != brushWhite.Color.ToArgb())
                    {
                        fontBoundY1 = i;
                        found = true;
                    }
                }
            }
            // Scans upward from the bottom row and stops before row 0, so fontBoundY2 stays 0 when
            // no lower row has ink.
            for (i = bitmap.Height - 1, found = false; ((0 < i) && (found == false)); i--)
            {
                for (j = 0; (j < bitmap.Width) && (found == false); j++)
                {
                    if (bitmap.GetPixel(j, i).ToArgb() != brushWhite.Color.ToArgb())
                    {
                        fontBoundY2 = i;
                        found = true;
                    }
                }
            }
            graphics.Dispose();
            bitmap.Dispose();
            brushWhite.Dispose();
            brushBlack.Dispose();
        }


        /// <summary>
        /// Leaving this empty stops the base class from filling the background; the full-size
        /// bitmap that OnPaint copies covers the client area instead.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //Intentionally Free processing
        }

        /// <summary>
        /// Draws one needle for fValue directly onto the paint Graphics. OnPaint calls it for each
        /// enabled needle on every paint, and several times per needle in dummy-signal mode.
        /// </summary>
        private void WriteNeedle(System.Windows.Forms.PaintEventArgs pe,float fValue,
                int iBaseArcStart, Color iNeedleColor, Color iNeedleCenterColor, 
            int iNeedleRadius, int iNeedleWidth, NeedleTypeEnum iNeedleType, int iNeedleOmitRate)
        {
            float angle;
            // Maps the value onto the arc. With the defaults (start 135, sweep 270, range
            // -100..400), 0 gives 135 + 100*270/500 = 189 and 400 gives 405 % 360 = 45. Under CCW,
            // 0 gives 135 + 270 - 54 = 351.
            if (RotateDirection == RotateDirectionEnum.CW)
            {
                angle = (float)((iBaseArcStart + (fValue - m_MinValue) * m_BaseArcSweep / m_MaxminusMinValue) % 360.0);
            }
            else
            {
                angle = (float)((iBaseArcStart + m_BaseArcSweep - (fValue - m_MinValue) * m_BaseArcSweep / m_MaxminusMinValue) % 360.0);
            }
            if (iNeedleWidth < 1) iNeedleWidth = 1;

            // Degrees to radians. With GDI+ y pointing down, Center plus radius times cosine and
            // sine places a point that many degrees clockwise from the x axis.
            double myalpha = angle * 2 * Math.PI * (1 / 360.0);

            Point pFoot;
            Point pTip;

            switch (iNeedleType)
            {
                // The shaft runs from the omit-rate point to the tip; for radius 80, omit 25 and
                // angle 270, it runs from 20 to 80 pixels straight up from Center.
                case NeedleTypeEnum.Straight:
                    pFoot = new Point((int)(Center.X + iNeedleRadius * iNeedleOmitRate * Math.Cos(myalpha) / 100),
                        (int)(Center.Y + iNeedleRadius * iNeedleOmitRate * Math.Sin(myalpha) / 100));

                    pTip = new Point((int)(Center.X + iNeedleRadius * Math.Cos(myalpha)),
                        (int)(Center.Y + iNeedleRadius * Math.Sin(myalpha)));

                    using (Pen needlePen = new Pen(iNeedleColor, iNeedleWidth))
                        pe.Graphics.DrawLine(needlePen, pFoot.X, pFoot.Y, pTip.X, pTip.Y);
                    break;
                case NeedleTypeEnum.Straight2:
                    // The foot lies behind Center by four needle widths, so the shaft passes
                    // through the cap drawn next.
                    pFoot = new Point((int)(Center.X - iNeedleWidth * 4 * Math.Cos(myalpha)),
                        (int)(Center.Y - iNeedleWidth * 4 * Math.Sin(myalpha)));

                    pTip = new Point((int)(Center.X + iNeedleRadius * Math.Cos(myalpha)),
                        (int)(Center.Y + iNeedleRadius * Math.Sin(myalpha)));

                    // Cap diameter is six needle widths, centred on Center; it is filled before
                    // the shaft so the shaft lies on top of it.
                    using (SolidBrush centerBrush = new SolidBrush(iNeedleCenterColor))
                        pe.Graphics.FillEllipse(centerBrush, 
                            Center.X - iNeedleWidth * 3, Center.Y - iNeedleWidth * 3, iNeedleWidth*6, iNeedleWidth*6);
                    using (Pen needlePen = new Pen(iNeedleColor, iNeedleWidth))
                        pe.Graphics.DrawLine(needlePen, pFoot.X, pFoot.Y, pTip.X, pTip.Y);
                    break;
                case NeedleTypeEnum.Spade:
                case NeedleTypeEnum.Spade2:
                    SolidBrush fillBrush = new SolidBrush(iNeedleColor);
                    // Head sizes grow with width and ScaleRate. With width 2 and ScaleRate 1: end
                    // 7.5, begin 6.5, arc radius 3.1, arc pen 3.1, head 10.5, head inner 3.7, so
                    // the shaft stops 11.2 pixels short of the needle radius.
                    float endRadius = (5 + iNeedleWidth) * ScaleRate + 0.5f;
                    float beginRadius = (4 + iNeedleWidth) * ScaleRate + 0.5f;
                    float arcRadius = (1 + iNeedleWidth * 0.8f) * ScaleRate + 0.5f;
                    float arcWidth = (2 + iNeedleWidth * 0.3f) * ScaleRate + 0.5f;
                    float headRadius = (8 + iNeedleWidth) * ScaleRate + 0.5f;
                    float headInnerRadius = (2 + iNeedleWidth * 0.6f) * ScaleRate + 0.5f;
                    // Spade starts its shaft at the omit-rate point like Straight; Spade2 starts
                    // behind Center like Straight2 and gets a cap below.
                    if (iNeedleType == NeedleTypeEnum.Spade)
                    {
                        pFoot = new Point((int)(Center.X + iNeedleRadius * iNeedleOmitRate * Math.Cos(myalpha) / 100),
                                        (int)(Center.Y + iNeedleRadius * iNeedleOmitRate * Math.Sin(myalpha) / 100));
                    }
                    else
                    {
                        pFoot = new Point((int)(Center.X - iNeedleWidth * 4 * Math.Cos(myalpha)),
                            (int)(Center.Y - iNeedleWidth * 4 * Math.Sin(myalpha)));
                    }
                    pTip = new Point((int)(Center.X + (iNeedleRadius - endRadius - headInnerRadius) * Math.Cos(myalpha)),
                        (int)(Center.Y + (iNeedleRadius - endRadius - headInnerRadius) * Math.Sin(myalpha)));

                    Point pBegin = new Point((int)(Center.X + (iNeedleRadius - beginRadius) * Math.Cos(myalpha)),
                                       (int)(Center.Y + (iNeedleRadius - beginRadius) * Math.Sin(myalpha)));

                    Point pHead = new Point((int)(Center.X + (iNeedleRadius - headRadius   ) * Math.Cos(myalpha)),
                                       (int)(Center.Y + (iNeedleRadius - headRadius   ) * Math.Sin(myalpha)));

                    // Outlines a 20-degree pie centred near the needle's end, with a pen as wide
                    // as arcWidth; the start angle of angle - 170 places the opening relative to
                    // the needle direction.
                    using (Pen needlePen = new Pen(iNeedleColor, arcWidth))
                        pe.Graphics.DrawPie(needlePen, 
                            pBegin.X - arcRadius, pBegin.Y - arcRadius, arcRadius*2, arcRadius*2,
                            angle - 170, -20);
                    // A 360-degree pie is a filled disc of radius headInnerRadius, centred on
                    // pHead.
                    pe.Graphics.FillPie(fillBrush, pHead.X - headInnerRadius, pHead.Y - headInnerRadius, 
                        headInnerRadius*2, headInnerRadius*2, angle - 170, 360);

                    if (iNeedleType == NeedleTypeEnum.Spade2)
                    {
                        using (SolidBrush centerBrush = new SolidBrush(iNeedleCenterColor))
                            pe.Graphics.FillEllipse(centerBrush, 
                                Center.X - iNeedleWidth * 3, Center.Y - iNeedleWidth * 3, iNeedleWidth*6, iNeedleWidth*6);
                    }
                    using (Pen needlePen = new Pen(iNeedleColor, iNeedleWidth))
                        pe.Graphics.DrawLine(needlePen, pFoot.X, pFoot.Y, pTip.X, pTip.Y);
                    // The brush is disposed only here, after the last draw that uses it.
                    fillBrush.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Draws the lamp as an ellipse inside the PeakIndicatorLocation/PeakIndicatorSize box: a
        /// filled body, two dark rings when wider than 5 pixels, then a frame. The lamp is lit when
        /// the status is 1 or DummySignal is true.
        /// </summary>
        protected void LEDDrawCircle(System.Windows.Forms.PaintEventArgs pe)
        {
            SolidBrush BrushPeakIndicator;
            if ((this.m_PeakIndicatorStatus == 1) || this.DummySignal)
            {
                BrushPeakIndicator = new SolidBrush(this.m_PeakIndicatorOnColor);
            }
            else
            {
                BrushPeakIndicator = new SolidBrush(this.m_PeakIndicatorOffColor);
            }
            pe.Graphics.FillEllipse(BrushPeakIndicator, this.m_PeakIndicatorLocation.X, this.m_PeakIndicatorLocation.Y, this.m_PeakIndicatorSize.Width, this.m_PeakIndicatorSize.Height);
            BrushPeakIndicator.Dispose();

            Rectangle LEDRect = new Rectangle(this.m_PeakIndicatorLocation.X,this.m_PeakIndicatorLocation.Y,this.m_PeakIndicatorSize.Width,this.m_PeakIndicatorSize.Height);
            
            // Lamps 5 pixels wide or less get no rings, since a pen of Width/8 would round to 0.
            if(this.m_PeakIndicatorSize.Width>5)
            {
                int cx = this.m_PeakIndicatorLocation.X+this.m_PeakIndicatorSize.Width/2;
                int cy = this.m_PeakIndicatorLocation.Y+this.m_PeakIndicatorSize.Height/2;
                int width = this.m_PeakIndicatorSize.Width;

                SolidBrush BrushPeakIndicatorDark;
                Pen PeakIndicatorDarkPen;

                if ((this.m_PeakIndicatorStatus == 1) || this.DummySignal)
                {
                    BrushPeakIndicatorDark = new SolidBrush(this.m_PeakIndicatorOnDarkColor);
                    // Integer division sets the ring pen; a 20-pixel lamp gets a 2-pixel pen.
                    PeakIndicatorDarkPen = new Pen(BrushPeakIndicatorDark, this.m_PeakIndicatorSize.Width / 8);
                    pe.Graphics.DrawEllipse(PeakIndicatorDarkPen, LEDRect);
                    // When lit, the second ring is a circle 2 pixels wider than the lamp around
                    // its center; for a 20x20 lamp at (0,0) that is 22 pixels across from (-1,-1).
                    width += 2;
                    pe.Graphics.DrawEllipse(PeakIndicatorDarkPen, cx - width / 2, cy - width / 2, width, width);
                }
                else
                {
                    BrushPeakIndicatorDark = new SolidBrush(this.m_PeakIndicatorOffDarkColor);
                    PeakIndicatorDarkPen = new Pen(BrushPeakIndicatorDark, this.m_PeakIndicatorSize.Width / 8);
                    pe.Graphics.DrawEllipse(PeakIndicatorDarkPen, LEDRect);
                    // When unlit, the second ring is a circle of the lamp's width around its
                    // center, so for a square box it falls on the first ring.
                    pe.Graphics.DrawEllipse(PeakIndicatorDarkPen, cx - width / 2, cy - width / 2, width, width);
                }
                PeakIndicatorDarkPen.Dispose();
                BrushPeakIndicatorDark.Dispose();
            }

            //Create pen.
            Pen PeakIndicatorFramePen = new Pen(m_PeakIndicatorFrameColor, this.m_PeakIndicatorSize.Width / 40);
            // The frame pen width is Width/40 in integer division: 0 for lamps narrower than 40
            // pixels and 1 up to 79.
            pe.Graphics.DrawEllipse(PeakIndicatorFramePen, LEDRect);
            PeakIndicatorFramePen.Dispose();
        }

        /// <summary>
        /// Same steps and sizes as LEDDrawCircle, with rectangles in place of ellipses.
        /// </summary>
        protected void LEDDrawRectangle(System.Windows.Forms.PaintEventArgs pe)
        {
            SolidBrush BrushPeakIndicator;
                        
            if ((this.m_PeakIndicatorStatus == 1) || this.DummySignal)
            {
                BrushPeakIndicator = new SolidBrush(this.m_PeakIndicatorOnColor);
            }
            else
            {
                BrushPeakIndicator = new SolidBrush(this.m_PeakIndicatorOffColor);
            }
            pe.Graphics.FillRectangle(BrushPeakIndicator, this.m_PeakIndicatorLocation.X, this.m_PeakIndicatorLocation.Y, this.m_PeakIndicatorSize.Width, this.m_PeakIndicatorSize.Height);
            BrushPeakIndicator.Dispose();

            Rectangle LEDRect = new Rectangle(this.m_PeakIndicatorLocation.X,this.m_PeakIndicatorLocation.Y,this.m_PeakIndicatorSize.Width,this.m_PeakIndicatorSize.Height);
                        
            if (this.m_PeakIndicatorSize.Width > 5)
            {
                int cx = this.m_PeakIndicatorLocation.X + this.m_PeakIndicatorSize.Width / 2;
                int cy = this.m_PeakIndicatorLocation.Y + this.m_PeakIndicatorSize.Height / 2;
                int width = this.m_PeakIndicatorSize.Width;

                SolidBrush BrushPeakIndicatorDark;
                Pen PeakIndicatorDarkPen;

                if ((this.m_PeakIndicatorStatus == 1)||this.DummySignal)
                {
                    BrushPeakIndicatorDark = new SolidBrush(this.m_PeakIndicatorOnDarkColor);
                    PeakIndicatorDarkPen = new Pen(BrushPeakIndicatorDark, this.m_PeakIndicatorSize.Width / 8);
                    pe.Graphics.DrawRectangle(PeakIndicatorDarkPen, LEDRect);
                    width += 2;
                    pe.Graphics.DrawRectangle(PeakIndicatorDarkPen, cx - width / 2, cy - width / 2, width, width);
                }
                else
                {
                    BrushPeakIndicatorDark = new SolidBrush(this.m_PeakIndicatorOffDarkColor);
                    PeakIndicatorDarkPen = new Pen(BrushPeakIndicatorDark, this.m_PeakIndicatorSize.Width / 8);
                    pe.Graphics.DrawRectangle(PeakIndicatorDarkPen, LEDRect);
                    pe.Graphics.DrawRectangle(PeakIndicatorDarkPen, cx - width / 2, cy - width / 2, width, width);
                }
                PeakIndicatorDarkPen.Dispose();
                BrushPeakIndicatorDark.Dispose();
            }
            
            //Create pen.
            Pen PeakIndicatorFramePen= new Pen(m_PeakIndicatorFrameColor, this.m_PeakIndicatorSize.Width / 40);
            pe.Graphics.DrawRectangle(PeakIndicatorFramePen, LEDRect);
            PeakIndicatorFramePen.Dispose();
        }

        /// <summary>
        /// Draws one decibel scale from a numeric table and its parallel label table: a clipped
        /// tick, the base arc, the red-zone arc and a label for each entry inside
        /// RangeMin..RangeMax. Positions come from 10^(dB/x20), rescaled so RangeMin lands at 0 and
        /// RangeMax at 100.
        /// </summary>
        private void DrawDecibelScale(Graphics ggr, GraphicsPath gp, GaugePatternEnum gpe,int l_BaseArcStart, Color l_GaugeColor, Color l_ScaleNumbersColor, Color l_RedZoneColor, float l_redZoneStartAngle, float l_redZoneSweepAngle, int RangeMin, int RangeMax, double x20, double[] tbl, string[] strtbl)
        {
            string number = "";
            SizeF stringSize;
            float hepos=0;

            Double vRangeMin, vRangeMax;
            // Both ends are converted the same way as the entries. For VU, with -22..3 and x20 =
            // 20: 10^-1.1 = 0.0794 and 10^0.15 = 1.4125.
            vRangeMin= Math.Pow(10,RangeMin/x20);
            vRangeMax = Math.Pow(10,RangeMax/x20);

        	int majorOuterRadius,minorOuterRadius,majorInnerRadius,minorInnerRadius,arcRadius,numbersRadius,majorWidth;
        	float fontSize;
            
            // The outer scale draws its arc at the major inner radius and the inner scale at its
            // inter outer radius; the other radii pick which ring the ticks occupy.
            if(gpe==GaugePatternEnum.OUTER){
        		majorOuterRadius = Needle1ScaleLinesMajorOuterRadius;
        		minorOuterRadius = Needle1ScaleLinesMinorOuterRadius;
        		majorInnerRadius = Needle1ScaleLinesMajorInnerRadius;
        		minorInnerRadius = Needle1ScaleLinesMinorInnerRadius;
        		arcRadius = Needle1ScaleLinesMajorInnerRadius;
        		numbersRadius = Needle1ScaleNumbersRadius;
                majorWidth = Needle1ScaleLinesMajorWidth;
                fontSize = Needle1GaugeFontSize;
            }else{
        		majorOuterRadius = Needle2ScaleLinesMajorOuterRadius;
        		minorOuterRadius = Needle2ScaleLinesMinorOuterRadius;
        		majorInnerRadius = Needle2ScaleLinesMajorInnerRadius;
        		minorInnerRadius = Needle2ScaleLinesMinorInnerRadius;
        		arcRadius = Needle2ScaleLinesInterOuterRadius;
        		numbersRadius = Needle2ScaleNumbersRadius;
                majorWidth = Needle2ScaleLinesMajorWidth;
                fontSize = Needle2GaugeFontSize;
            }
        	
        	// A new font per call, at the scale's own size, in Font's family and style; it is
        	// disposed at the end of the method.
        	Font MygaugeFont = new Font(this.Font.Name, fontSize, this.Font.Style);

			// The loop has no bound; it ends only at the 9999 entry, so every table passed in must
			// end with that value or the loop reads past the array.
			for (int i = 0;; i++){
                if (tbl[i] == 9999) break;
            
                // Entries outside the decibel range are skipped, which also hides the entries
                // DrawGauge set to 20 whenever the maximum is below 20.
                if (tbl[i] < RangeMin) continue;
                if (tbl[i] > RangeMax) continue;
          
                Double v = Math.Pow(10,tbl[i]/x20);
                
                // Percent position along the scale. With the VU numbers above, 0 dB gives (1 -
                // 0.0794) / 1.3331 * 100 = 69.06 and -20 dB gives 1.55; the angle below adds
                // hepos*sweep/span, so positions fill the whole arc only when the value span is
                // 100.
                hepos = (float)((v-vRangeMin)/(vRangeMax-vRangeMin)*100);
                
                // CCW mirrors the position, so 69.06 becomes 30.94.
                if (RotateDirection == RotateDirectionEnum.CCW)
                {
                    hepos *= -1;
                    hepos += 100;
                }
                
                number = strtbl[i];
                // Clears the previous label's rotation and translation before measuring and
                // clipping for this entry.
                ggr.ResetTransform();
                //Calc the size of the string.
                stringSize = ggr.MeasureString(number, MygaugeFont, -1, StringFormat.GenericTypographic);

                #region DrawScalelines
                // Two ellipses in a path with the default alternate fill mode form a ring between
                // the major inner and outer radii; clipping to it trims the long line below into a
                // tick.
                gp.Reset();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-majorOuterRadius, this.m_Center.Y-majorOuterRadius, 2*majorOuterRadius, 2*majorOuterRadius));
                gp.Reverse();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-majorInnerRadius, this.m_Center.Y-majorInnerRadius, 2*majorInnerRadius, 2*majorInnerRadius));
                gp.Reverse();
                ggr.SetClip(gp);

                // The line runs from Center to twice the outer radius so it always crosses the
                // whole ring whatever the angle.
                using (Pen scalePen = new Pen(l_GaugeColor, majorWidth))
                    ggr.DrawLine(
                        scalePen,
                        this.Center.X,
                        this.Center.Y,
                        (float)(this.Center.X+2*majorOuterRadius*Math.Cos((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue)*2*Math.PI*(1/360.0))),
                        (float)(this.Center.Y+2*majorOuterRadius*Math.Sin((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue)*2*Math.PI*(1/360.0)))
                    ); //draw Major
                
                gp.Reset();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X, this.m_Center.Y, 2*minorOuterRadius, 2*minorOuterRadius));
                gp.Reverse();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X, this.m_Center.Y, 2*minorInnerRadius, 2*minorInnerRadius));
                gp.Reverse();
                #endregion

                gp.Reset();
                // Clipping goes back to the whole client area before the arcs are drawn.
                ggr.SetClip(ClientRectangle);

                #region DrawArc
                // Base arc at arcRadius over the full sweep, then the red-zone part of the same
                // circle is drawn over it in the red-zone colour.
                using (Pen scalePen = new Pen(l_GaugeColor,1))
                    ggr.DrawArc(
                        scalePen,
                        new Rectangle(
                            this.m_Center.X-arcRadius, this.m_Center.Y-arcRadius, 2*arcRadius, 2*arcRadius),
                        l_BaseArcStart,
                        m_BaseArcSweep
                    ); //Draw Mydistanse line.

				//Draw RedZone Link

                using (Pen scalePen = new Pen(l_RedZoneColor,1))
                    ggr.DrawArc(
                        scalePen,
                        new Rectangle(
                            this.m_Center.X-arcRadius, this.m_Center.Y-arcRadius, 2*arcRadius, 2*arcRadius),
                        l_redZoneStartAngle,
                        l_redZoneSweepAngle
                    ); //Draw Mydistanse line.
                #endregion

                gp.Reverse();
                ggr.SetClip(gp);

                ggr.SetClip(ClientRectangle);

                //Using the angle and scale line radius calc the position on the circle.
                //Rotate the numbers if desired.
                if (this.m_ScaleNumbersAngle != 0) //Rotate immediately
                {
                    ggr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // Turns the label toward the arc: 90 plus ScaleNumbersAngle, with 180 more for
                    // CCW so the text is not upside down relative to the needle direction, plus
                    // the tick angle.
                    float myang = 90 + this.m_ScaleNumbersAngle; 
                    if (RotateDirection == RotateDirectionEnum.CCW)
                    {
                        myang += 180;
                    }
                    myang %= 360;
                    ggr.RotateTransform(myang + l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue);
                }
                // Appending the translation applies it after the rotation, so the label turns
                // about its own anchor and then moves to numbersRadius along the tick's angle.
                ggr.TranslateTransform(
                    (float)(this.Center.X+numbersRadius*Math.Cos((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue)*2*Math.PI*(1/360.0))),
                    (float)(this.Center.Y+numbersRadius*Math.Sin((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue)*2*Math.PI*(1/360.0))),
                     MatrixOrder.Append);
                
                Color vInUseColor;
                vInUseColor = l_ScaleNumbersColor;
                // Entries at 0 dB and above take the darkened red-zone colour; lower entries use
                // the scale's number colour.
                if(tbl[i] > -1)
                	vInUseColor = l_RedZoneColor;

                // Offsets centre the text on the anchor: half the measured width left, and the
                // middle of the digit ink rows up.
                using (SolidBrush textBrush = new SolidBrush(vInUseColor))
                    ggr.DrawString(number, MygaugeFont, textBrush,
                                        -stringSize.Width/2, -fontBoundY1 - (fontBoundY2 - fontBoundY1 - 0) / 2, StringFormat.GenericTypographic);
                            
            }
            MygaugeFont.Dispose();
        }

        /// <summary>
        /// Draws a "-" and a "+" just outside the two ends of a decibel scale, using the same
        /// position formula and label placement as DrawDecibelScale but without ticks or arcs.
        /// </summary>
        private void DrawSign(Graphics ggr, GraphicsPath gp, GaugePatternEnum gpe, int l_BaseArcStart, Color l_ScaleNumbersColor, Color l_RedZoneColor)
        {
            // Positions are in decibels, ended by the 9999 sentinel; -80 lies below and 9.2 lies
            // above the fixed range, so both marks fall outside the scale.
            double[] vDisptbl = {
                -80 ,
                9.2f ,
                9999 
            };
            string[] strtbl = {
                  "-"      //NEEDLELEVEL
                , "+"     //NEEDLELEVEL
                , "9999"
            };
            // Fixed limits, independent of the decibel range properties; with x20 = 150 they map
            // 10^(-70/150) = 0.3415 to 0 and 10^(6/150) = 1.0965 to 100.
            int RangeMin=-70;
            int RangeMax=+6;
            
            double x20 = 150;

            string number = "";
            SizeF stringSize;
            float hepos = 0;

            Double vRangeMin, vRangeMax;
            vRangeMin = Math.Pow(10, RangeMin / x20);
            vRangeMax = Math.Pow(10, RangeMax / x20);

            int numbersRadius;
            float  fontSize;

            if (gpe == GaugePatternEnum.OUTER)
            {
                numbersRadius = Needle1ScaleNumbersRadius;
                fontSize = Needle1GaugeFontSize;
            }
            else
            {
                numbersRadius = Needle2ScaleNumbersRadius;
                fontSize = Needle2GaugeFontSize;
            }

            Font MygaugeFont = new Font(this.Font.Name, fontSize, this.Font.Style);

            for (int i = 0; ; i++)
            {
                if (vDisptbl[i] == 9999) break;
                
                Double v = Math.Pow(10, vDisptbl[i] / x20);

                // The "-" at -80 gives (0.2929 - 0.3415) / 0.7550 * 100 = -6.4 and the "+" at 9.2
                // gives 107.3, a few percent beyond each end.
                hepos = (float)((v - vRangeMin) / (vRangeMax - vRangeMin) * 100);

                if (RotateDirection == RotateDirectionEnum.CCW)
                {
                    hepos *= -1;
                    hepos += 100;
                }

                number = strtbl[i];
                ggr.ResetTransform();
                //Calc the size of the string.
                stringSize = ggr.MeasureString(number, MygaugeFont, -1, StringFormat.GenericTypographic);

                //Using the angle and scale line radius calc the position on the circle.
                //Rotate the numbers if desired.
                if (this.m_ScaleNumbersAngle != 0) //Rotate immediately
                {
                    ggr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    float myang = 90 + this.m_ScaleNumbersAngle;
                    if (RotateDirection == RotateDirectionEnum.CCW)
                    {
                        myang += 180;
                    }
                    myang %= 360;
                    ggr.RotateTransform(myang + l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue);
                }
                ggr.TranslateTransform(                   
                    (float)(this.Center.X + numbersRadius * Math.Cos((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue) * 2 * Math.PI * (1 / 360.0))),              
                    (float)(this.Center.Y + numbersRadius * Math.Sin((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue) * 2 * Math.PI * (1 / 360.0))),
                     MatrixOrder.Append);

                Color vInUseColor;
                vInUseColor = l_ScaleNumbersColor;
                // The "+" at 9.2 takes the red-zone colour, and the "-" at -80 takes the number
                // colour.
                if (vDisptbl[i] > -1)
                    vInUseColor = l_RedZoneColor;

                    using (SolidBrush textBrush = new SolidBrush(vInUseColor))
                        ggr.DrawString(number, MygaugeFont,
                                            textBrush,
                                            -stringSize.Width / 2,
                                            -fontBoundY1 - (fontBoundY2 - fontBoundY1 - 0) / 2,
                                        StringFormat.GenericTypographic);
            }
            MygaugeFont.Dispose();
        }

        /// <summary>
        /// Draws one evenly spaced scale: for each major step, a major tick, the minor and inter
        /// ticks up to the next major, the base and red-zone arcs, and a label of the value there.
        /// Each tick is a long line from Center clipped to its ring, as in DrawDecibelScale.
        /// </summary>
        private void DrawLinearScale(Graphics ggr, GraphicsPath gp, GaugePatternEnum gpe,int l_BaseArcStart, float l_RedZoneStart, Color l_GaugeColor, Color l_ScaleNumbersColor, Color l_RedZoneColor, float l_redZoneStartAngle, float l_redZoneSweepAngle)
        {
        	string number = "";
            SizeF stringSize;
            float hepos=0;
            
        	int majorOuterRadius,minorOuterRadius,majorInnerRadius,minorInnerRadius,interOuterRadius,interInnerRadius,arcRadius,minorWidth,numbersRadius,majorWidth,interWidth;
        	float fontSize;
            
            // The outer scale draws its arcs at the major inner radius and the inner scale at its
            // minor outer radius.
            if(gpe==GaugePatternEnum.OUTER){
        		majorOuterRadius = Needle1ScaleLinesMajorOuterRadius;
        		minorOuterRadius = Needle1ScaleLinesMinorOuterRadius;
        		majorInnerRadius = Needle1ScaleLinesMajorInnerRadius;
        		minorInnerRadius = Needle1ScaleLinesMinorInnerRadius;
        		interOuterRadius = Needle1ScaleLinesInterOuterRadius;
        		interInnerRadius = Needle1ScaleLinesInterInnerRadius;
        		arcRadius = Needle1ScaleLinesMajorInnerRadius;
        		minorWidth = Needle1ScaleLinesMinorWidth;
        		numbersRadius = Needle1ScaleNumbersRadius;
        		majorWidth = Needle1ScaleLinesMajorWidth;
        		interWidth = Needle1ScaleLinesInterWidth;
                fontSize = Needle1GaugeFontSize;
            }else{
        		majorOuterRadius = Needle2ScaleLinesMajorOuterRadius;
        		minorOuterRadius = Needle2ScaleLinesMinorOuterRadius;
        		majorInnerRadius = Needle2ScaleLinesMajorInnerRadius;
        		minorInnerRadius = Needle2ScaleLinesMinorInnerRadius;
        		interOuterRadius = Needle2ScaleLinesInterOuterRadius;
        		interInnerRadius = Needle2ScaleLinesInterInnerRadius;
        		arcRadius = Needle2ScaleLinesMinorOuterRadius;
        		minorWidth = Needle2ScaleLinesMinorWidth;
        		numbersRadius = Needle2ScaleNumbersRadius;
        		majorWidth = Needle2ScaleLinesMajorWidth;
        		interWidth = Needle2ScaleLinesInterWidth;
                fontSize = Needle2GaugeFontSize;
            }
        	
        	Font MygaugeFont = new Font(this.Font.Name, fontSize, this.Font.Style);

            // hepos walks from 0 to the value span in major steps, inclusive. With the defaults
            // (span 500, step 50) that is 11 majors, 27 degrees apart; a step that does not divide
            // the span, such as 75, stops at 450.
            for (; hepos <= m_MaxminusMinValue; )
            {
            	// Labels show MinValue plus the offset, so the defaults print -100, -50, ... 400.
            	// Under CCW each becomes 100 minus that, so a 0..100 range reads 100 down to 0.
            	float labelValue = m_MinValue+hepos;
                if (RotateDirection == RotateDirectionEnum.CCW)
                {
                    labelValue *= -1;
                    labelValue += 100;
                }
                // Formatting uses the current culture, because float.ToString is given no culture.
                number = labelValue.ToString( m_ScaleNumbersFormat );
                ggr.ResetTransform();
                //Calc the size of the string.
                stringSize = ggr.MeasureString(number, MygaugeFont, -1, StringFormat.GenericTypographic);

                #region DrawScalelines
                // Ring for the major tick, built the same way as in DrawDecibelScale; it is
                // replaced below by the minor ring.
                gp.Reset();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-majorOuterRadius, this.m_Center.Y-majorOuterRadius, 2*majorOuterRadius, 2*majorOuterRadius));
                gp.Reverse();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-majorInnerRadius, this.m_Center.Y-majorInnerRadius, 2*majorInnerRadius, 2*majorInnerRadius));
                gp.Reverse();
                ggr.SetClip(gp);

                //Draw Major line
                using (Pen scalePen = new Pen(l_GaugeColor, majorWidth))
                    ggr.DrawLine(
                        scalePen,
                        this.Center.X,
                        this.Center.Y,
                        (float)(this.Center.X + 2 * majorOuterRadius * Math.Cos((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue) 
                       * 2 * Math.PI * (1 / 360.0))),
                        (float)(this.Center.Y + 2 * majorOuterRadius * Math.Sin((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue )
                       * 2 * Math.PI * (1 / 360.0)))
                    );
                gp.Reset();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-minorOuterRadius, this.m_Center.Y-minorOuterRadius, 2*minorOuterRadius, 2*minorOuterRadius));
                gp.Reverse();
                gp.AddEllipse(new Rectangle(
                    this.m_Center.X-minorInnerRadius, this.m_Center.Y-minorInnerRadius, 2*minorInnerRadius, 2*minorInnerRadius));
                gp.Reverse();
                ggr.SetClip(gp);

                // No minor lines follow the last major tick, so the scale ends exactly on it.
                if (hepos < m_MaxminusMinValue)
                {
                    // Minor line i sits i * sweep / (span / step * (minor count + 1)) degrees past
                    // the major: with the defaults 270 / (10 * 10) = 2.7 degrees apart, nine lines
                    // between majors 27 degrees apart.
                    for (int i = 1; i <= m_ScaleLinesMinorNumOf; i++)
                    {
                        // For an odd count, the middle line (9 / 2 + 1 = 5th with 9) becomes the
                        // inter line, drawn in its own ring and width.
                        if ((m_ScaleLinesMinorNumOf % 2 == 1) && ((m_ScaleLinesMinorNumOf / 2 + 1) == i))
                        {
                            gp.Reset();
                            gp.AddEllipse(new Rectangle(
                                this.m_Center.X-interOuterRadius, this.m_Center.Y-interOuterRadius, 2*interOuterRadius, 2*interOuterRadius));
                            gp.Reverse();
                            gp.AddEllipse(new Rectangle(
                                this.m_Center.X-interInnerRadius, this.m_Center.Y-interInnerRadius, 2*interInnerRadius, 2*interInnerRadius));
                            gp.Reverse();
                            ggr.SetClip(gp);

                            //Draw scalelinesInter
                            using (Pen scalePen = new Pen(l_GaugeColor,interWidth))
                                ggr.DrawLine(
                                    scalePen,
                                    this.Center.X,
                                    this.Center.Y,
                                    (float)(this.Center.X+2*interOuterRadius*Math.Cos((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue+i*m_BaseArcSweep/(
                                            m_MaxminusMinValue/m_ScaleLinesMajorStepValue*(m_ScaleLinesMinorNumOf+1))
                                            )*2*Math.PI*(1/360.0))),
                                    (float)(this.Center.Y+2*interOuterRadius*Math.Sin((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue+i*m_BaseArcSweep/(
                                            m_MaxminusMinValue/m_ScaleLinesMajorStepValue*(m_ScaleLinesMinorNumOf+1))
                                            )*2*Math.PI*(1/360.0)))
                                );
                            // Restores the minor ring as the clip, since the inter line replaced
                            // it.
                            gp.Reset();
                            gp.AddEllipse(new Rectangle(
                                this.m_Center.X-minorOuterRadius, this.m_Center.Y-minorOuterRadius, 2*minorOuterRadius, 2*minorOuterRadius));
                            gp.Reverse();
                            gp.AddEllipse(new Rectangle(
                                this.m_Center.X-minorInnerRadius, this.m_Center.Y-minorInnerRadius, 2*minorInnerRadius, 2*minorInnerRadius));
                            gp.Reverse();
                            ggr.SetClip(gp);
                        }
                        else
                        {
                            //Draw scalelinesMinor
                            using (Pen scalePen = new Pen(l_GaugeColor, minorWidth))
                                ggr.DrawLine(
                                    scalePen,
                                    this.Center.X,
                                    this.Center.Y,
                                    (float)(this.Center.X+2*minorOuterRadius*Math.Cos((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue+i*m_BaseArcSweep/(
                                            m_MaxminusMinValue/m_ScaleLinesMajorStepValue*(m_ScaleLinesMinorNumOf+1))
                                            )*2*Math.PI*(1/360.0))),
                                    (float)(this.Center.Y+2*minorOuterRadius*Math.Sin((l_BaseArcStart+hepos*m_BaseArcSweep/m_MaxminusMinValue+i*m_BaseArcSweep/(
                                            m_MaxminusMinValue/m_ScaleLinesMajorStepValue*(m_ScaleLinesMinorNumOf+1))
                                            )*2*Math.PI*(1/360.0)))
                                );
                        }
                    }
                }
                #endregion

                gp.Reverse();
                gp.Reset();
                // Clipping goes back to the whole client area before the arcs and the label.
                ggr.SetClip(ClientRectangle);

                #region DrawArc
                using (Pen scalePen = new Pen(l_GaugeColor,1))
                    ggr.DrawArc(
                        scalePen,
                        new Rectangle(
                            this.m_Center.X-arcRadius, this.m_Center.Y-arcRadius, 2*arcRadius, 2*arcRadius),
                        l_BaseArcStart,
                        m_BaseArcSweep
                    ); //Draw Mydistanse line.

				//Draw RedZone Link

                using (Pen scalePen = new Pen(l_RedZoneColor,1))
                    ggr.DrawArc(
                        scalePen,
                        new Rectangle(
                            this.m_Center.X-arcRadius, this.m_Center.Y-arcRadius, 2*arcRadius, 2*arcRadius),
                        l_redZoneStartAngle,
                        l_redZoneSweepAngle
                    ); //Draw Mydistanse line.
                #endregion

                gp.Reverse();
                ggr.SetClip(gp);

                ggr.SetClip(ClientRectangle);

                //Using the angle and scale line radius calc the position on the circle.
                //Rotate the numbers if desired.
                if (this.m_ScaleNumbersAngle != 0) //Rotate immediately
                {
                    ggr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    float myang = 90 + this.m_ScaleNumbersAngle;
                    if (RotateDirection == RotateDirectionEnum.CCW)
                    {
                        myang += 180;
                    }
                    myang %= 360;
                    ggr.RotateTransform(myang + l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue);
                }
                ggr.TranslateTransform(
                    (float)(this.Center.X + numbersRadius * Math.Cos((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue) * 2 * Math.PI * (1 / 360.0))),
                    (float)(this.Center.Y + numbersRadius * Math.Sin((l_BaseArcStart + hepos * m_BaseArcSweep / m_MaxminusMinValue) * 2 * Math.PI * (1 / 360.0))),
                     MatrixOrder.Append);
                
                Color vInUseColor;
                vInUseColor = l_ScaleNumbersColor;
            	// A label takes the red-zone colour at or above the zone start, but only while
            	// that start is below 100; with the defaults (start 70) labels 100 to 400 are red.
            	if(labelValue >= l_RedZoneStart && l_RedZoneStart < 100)
                	vInUseColor = l_RedZoneColor;
                                 
                    // Vertical centring here adds 1 to the ink height before halving, which the
                    // decibel routines do not.
                    using (SolidBrush textBrush = new SolidBrush(vInUseColor))
                        ggr.DrawString(number, MygaugeFont,
                                            textBrush,
                                            -stringSize.Width / 2,
                                            -fontBoundY1 - (fontBoundY2 - fontBoundY1 + 1) / 2,
                                        StringFormat.GenericTypographic);
                            
                        // Advance to the next major position; this step must stay positive for the
                        // loop to end.
                        hepos += m_ScaleLinesMajorStepValue;
                    

            }
            MygaugeFont.Dispose();
        }



        /// <summary>
        /// Returns false only for Straight and Spade. OnPaint's dummy-signal display uses it to add
        /// the inner omit-radius arc for those two types, which have no cap.
        /// </summary>
        private bool isCenterCapWrite(NeedleTypeEnum needletype)
        {
            if (needletype == NeedleTypeEnum.Straight)
            {
                return false;
            }
            else if (needletype == NeedleTypeEnum.Spade)
            {
                return false;
            }
            else return true;
        }


        /// <summary>
        /// Fills the band between innerRadius and outerRadius across the given angles, then resets
        /// the transform and the clip so later drawing is unaffected.
        /// </summary>
        private void DrawRedZoneSub(Graphics ggr, GraphicsPath gp, float StartAngle,float SweepAngle,int outerRadius,int innerRadius, Color clr)
        {
            gp.Reset();
            // Two pies in one path with the default alternate fill mode leave only the region
            // between the radii; each is widened by 0.1 degree on both sides so the clip covers
            // the band's edges.
            gp.AddPie(new Rectangle(
                this.m_Center.X - outerRadius, this.m_Center.Y - outerRadius, 2*outerRadius, 2*outerRadius),
                StartAngle-0.1f,
                SweepAngle+0.2f
                );
            gp.AddPie(new Rectangle(
                this.m_Center.X-innerRadius, this.m_Center.Y-innerRadius, 2*innerRadius, 2*innerRadius),
                StartAngle-0.1f,
                SweepAngle+0.2f
                );
            gp.Reverse();
            ggr.SetClip(gp);

            // Filling the outer pie at the exact angles and clipping it to the ring leaves just
            // the band.
            using (SolidBrush zoneBrush = new SolidBrush(clr))
                ggr.FillPie(zoneBrush,
                                 new Rectangle(
                    this.m_Center.X-outerRadius, this.m_Center.Y-outerRadius, 2*outerRadius, 2*outerRadius),
                    StartAngle + 0,
                    SweepAngle - 0
                    );

  
            ggr.ResetTransform();
            ggr.SetClip(ClientRectangle);
    }

        /// <summary>
        /// Draws the enabled red-zone bands and then the optional no-match band, all at the same
        /// angles, each in its own radii.
        /// </summary>
        private void DrawRedZone(Graphics ggr, GraphicsPath gp, int baseArcStart, float redZoneStartAngle,float redZoneSweepAngle)
        {
            #region DrawRedZone

            if (this.Needle1RedZoneEnabled)
            {
                DrawRedZoneSub(ggr, gp, redZoneStartAngle, redZoneSweepAngle,
                    Needle1RedZoneOuterRadius, Needle1RedZoneInnerRadius, Needle1RedZoneColor);
            }

            // Both bands share the angles derived from Needle 1's start and end values; only the
            // radii and colour differ.
            if (this.Needle2RedZoneEnabled)
            {
                DrawRedZoneSub(ggr, gp, redZoneStartAngle, redZoneSweepAngle,
                    Needle2RedZoneOuterRadius, Needle2RedZoneInnerRadius, Needle2RedZoneColor);
            }

            // Drawn after the enabled bands, so the no-match colour covers an enabled band at the
            // same radii.
            switch (this.NoMatchRedZone2NeedleN)
            {
                case 1:
                    DrawRedZoneSub(ggr, gp, redZoneStartAngle, redZoneSweepAngle,
                        Needle1RedZoneOuterRadius, Needle1RedZoneInnerRadius,NoMatchRangeColor);
                    break;
                case 2:
                    DrawRedZoneSub(ggr, gp, redZoneStartAngle, redZoneSweepAngle,
                        Needle2RedZoneOuterRadius, Needle2RedZoneInnerRadius, NoMatchRangeColor);
                    break;
            }

            #endregion
        }

        /// <summary>
        /// Builds the scales inside gaugeBitmap: red-zone bands first, so that scale lines and
        /// labels are painted over them, then the outer scale for Needle 1 and the inner scale for
        /// Needle 2, each chosen by its algorithm.
        /// </summary>
        private void DrawGauge(Graphics ggr, int baseArcStart)
        {
           
            // Destination arrays sized to the label tables: 15 for the VU tables and 22 for the
            // peak tables; CopyTo needs them at least that large.
            string[] levelstrtbl = new string[15];

            GraphicsPath gp = new GraphicsPath();
            string[] strtbl = new string[22];
            double[] vDisptbl = new double[22];

            float redZoneStartAngle, redZoneSweepAngle;
            // With the defaults (start 135, sweep 270, range -100..400) and a zone of 70..100:
            // start 135 + 170 * 270 / 500 = 226.8 and sweep 30 * 270 / 500 = 16.2.
            redZoneStartAngle = baseArcStart + (Needle1RedZoneStartValue-m_MinValue)*m_BaseArcSweep/m_MaxminusMinValue;
            redZoneSweepAngle =
                 (Needle1RedZoneEndValue   - Needle1RedZoneStartValue) *m_BaseArcSweep /m_MaxminusMinValue;

            // For CCW the start moves back by the full sweep and forward by the zone sweep: 226.8
            // - 270 + 16.2 = -27.
            if (RotateDirection == RotateDirectionEnum.CCW)
            {
                redZoneStartAngle -= m_BaseArcSweep;
                redZoneStartAngle += redZoneSweepAngle;
            }

            DrawRedZone(ggr, gp, baseArcStart, redZoneStartAngle, redZoneSweepAngle);

            // Works on a copy, so the changes below never alter the shared peak table.
            DecibelindextblPeak72.CopyTo(vDisptbl,0);
            if (this.PeakdBMinRange < -90)
            {
                vDisptbl[0] = -90;
            }
            else if(this.PeakdBMinRange < -80)
            {
                vDisptbl[0] = -80;
            }
            else
            {
                //Intentionally
            }


            // ON uses signed labels; SIDEON and OFF use unsigned ones. Either way the first label
            // is rebuilt from the possibly replaced first number.
            if (this.LevelTextSignType == LevelTextSignEnum.ON)
            {
                strtblVU.CopyTo(levelstrtbl, 0);
                strtblPeak72.CopyTo(strtbl, 0);
                strtbl[0]=vDisptbl[0].ToString();
            }
            else
            {
                strtblabsVU.CopyTo(levelstrtbl, 0);
                strtblabsPeak72.CopyTo(strtbl, 0);
                strtbl[0]=Math.Abs(vDisptbl[0]).ToString();
            }

            // Entries set to 20 drop out of any scale whose maximum is below 20. An even maximum
            // clears indices 11 to 19 in odd positions, keeping 2, 4, 6, 8; an odd one clears the
            // even positions, keeping 3, 5, 7, 9; index 20 (10) stays either way.
            if (PeakdBMaxRange % 2 == 0)
            {
                vDisptbl[19] = vDisptbl[17] = vDisptbl[15] = vDisptbl[13] = vDisptbl[11] = 20;
            }
            else
            {
                vDisptbl[18] = vDisptbl[16] = vDisptbl[14] = vDisptbl[12] = 20;
            }

            if (this.Needle1Use)
            {
                Color RedZoneColorDark;
                // Labels in the red zone use a darker shade of the band colour.
                RedZoneColorDark = CalcDarkColor(this.Needle1RedZoneColor);

                // VU, RMS and PEAKLEVEL get the evenly spaced scale; any member not listed here
                // draws no scale.
                switch (Needle1Algorithm)
                {
                    case Construction.NeedleAlgorithmEnum.VU:
                    case Construction.NeedleAlgorithmEnum.RMS:
                    case Construction.NeedleAlgorithmEnum.PEAKLEVEL:
                        DrawLinearScale(ggr, gp, GaugePatternEnum.OUTER,
                            baseArcStart,Needle1RedZoneStartValue,Needle1GaugeColor,
                            Needle1GaugeFontColor,RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle);
                        break;
                    // VUDB and RMSDB use the VU table with divisor 20 and the VU range; SIDEON
                    // adds the sign marks.
                    case Construction.NeedleAlgorithmEnum.VUDB:
                    case Construction.NeedleAlgorithmEnum.RMSDB:
                        DrawDecibelScale(ggr, gp, GaugePatternEnum.OUTER,
                            baseArcStart, Needle1GaugeColor, Needle1GaugeFontColor, RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle,
                            this.VUdBMinRange, this.VUdBMaxRange, 20, DecibelindextblVU, levelstrtbl);
                        if (LevelTextSignType == LevelTextSignEnum.SIDEON)
                        {
                            DrawSign(ggr, gp, GaugePatternEnum.OUTER,
                                baseArcStart, Needle1GaugeFontColor, RedZoneColorDark);
                        }
                        break;
                    // PEAKLEVELDB uses the adjusted peak copy with divisor 150 and the peak range.
                    case Construction.NeedleAlgorithmEnum.PEAKLEVELDB:
                        DrawDecibelScale(ggr, gp, GaugePatternEnum.OUTER,
                            baseArcStart, Needle1GaugeColor, Needle1GaugeFontColor, RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle,
                            this.PeakdBMinRange, this.PeakdBMaxRange, 150, vDisptbl,strtbl);
                        if (LevelTextSignType == LevelTextSignEnum.SIDEON)
                        {
                            DrawSign(ggr, gp, GaugePatternEnum.OUTER,
                                baseArcStart, Needle1GaugeFontColor, RedZoneColorDark);
                        }
                        break;
                }
            }

            // Needle 2 repeats the same choices on the inner radii with its own colours.
            if (this.Needle2Use)
            {
                Color RedZoneColorDark;
                RedZoneColorDark = CalcDarkColor(this.Needle2RedZoneColor);

                switch (Needle2Algorithm)
                {
                    case Construction.NeedleAlgorithmEnum.VU:
                    case Construction.NeedleAlgorithmEnum.RMS:
                    case Construction.NeedleAlgorithmEnum.PEAKLEVEL:
                        DrawLinearScale(ggr, gp, GaugePatternEnum.INNER,
                            baseArcStart,Needle2RedZoneStartValue,Needle2GaugeColor,
                            Needle2GaugeFontColor,RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle);
                        break;
                    case Construction.NeedleAlgorithmEnum.VUDB:
                    case Construction.NeedleAlgorithmEnum.RMSDB:
                        DrawDecibelScale(ggr, gp, GaugePatternEnum.INNER,
                            baseArcStart, Needle2GaugeColor, Needle2GaugeFontColor, RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle,
                            this.VUdBMinRange, this.VUdBMaxRange, 20, DecibelindextblVU, levelstrtbl);
                        if (LevelTextSignType == LevelTextSignEnum.SIDEON)
                        {
                            DrawSign(ggr, gp, GaugePatternEnum.INNER,
                                baseArcStart, Needle2GaugeFontColor, RedZoneColorDark);
                        }
                        break;
                    case Construction.NeedleAlgorithmEnum.PEAKLEVELDB:
                        DrawDecibelScale(ggr, gp, GaugePatternEnum.INNER,
                            baseArcStart, Needle2GaugeColor, Needle2GaugeFontColor, RedZoneColorDark,redZoneStartAngle,redZoneSweepAngle,
                            this.PeakdBMinRange, this.PeakdBMaxRange, 150, vDisptbl, strtbl);
                        if (LevelTextSignType == LevelTextSignEnum.SIDEON)
                        {
                            DrawSign(ggr, gp, GaugePatternEnum.INNER,
                                baseArcStart, Needle2GaugeFontColor, RedZoneColorDark);
                        }
                        break;
                }
            }
        }

        #endregion

        #region Overrided Functions
        //MemberFunctions
        protected override void OnPaint(PaintEventArgs pe)
        {
            // A control smaller than 10 pixels in either direction paints nothing, not even the
            // cached bitmap.
            if (Width < 10 || Height < 10) return;

            int vBaseArcStart = m_BaseArcStart;

            //Do this only, when there are changes!

            try
            {
                if (drawGaugeBackground)
                {
                    // The flag is cleared only once the rebuild is done, so a rebuild that throws
                    // is tried again on the next paint.
                    FindFontBounds();
                    // The old bitmap is disposed before it is replaced, so each rebuild holds only
                    // one.
                    if (gaugeBitmap != null) gaugeBitmap.Dispose();
                    // Sized to the control and taking the paint surface's resolution.
                    gaugeBitmap = new Bitmap(this.Width, this.Height, pe.Graphics);
                    Graphics ggr = System.Drawing.Graphics.FromImage(gaugeBitmap);
                    if (this.BackgroundImage != null)
                    {

                        // Layouts are handled by hand because OnPaintBackground draws nothing; any
                        // other layout value draws no image.
                        switch (this.BackgroundImageLayout)
                        {
                            case ImageLayout.Center:
                                // Integer halves centre the image; a 150-pixel image in a
                                // 200-pixel control starts at 100 - 75 = 25.
                                ggr.DrawImageUnscaled(BackgroundImage, Width / 2 - BackgroundImage.Width / 2, Height / 2 - BackgroundImage.Height / 2);
                                break;
                            case ImageLayout.None:
                                ggr.DrawImageUnscaled(BackgroundImage, 0, 0);
                                break;
                            case ImageLayout.Stretch:
                                ggr.DrawImage(BackgroundImage, 0, 0, Width, Height);
                                break;
                            case ImageLayout.Tile:
                                // Tiles column by column from the top-left until both edges are
                                // passed.
                                for (int i = 0; i < Width; i += BackgroundImage.Width)
                                {
                                    for (int ii = 0; ii < Height; ii += BackgroundImage.Height)
                                    {
                                        ggr.DrawImageUnscaled(BackgroundImage, i, ii);
                                    }
                                }
                                break;
                            case ImageLayout.Zoom:
                                // Fits the image while keeping its aspect ratio, anchored at the
                                // top-left. A 200x100 image in a 100x100 control compares 2 with
                                // 1, takes the else branch and is drawn 100 by 50.
                                if ((float)BackgroundImage.Width / Width < (float)BackgroundImage.Height / Height)
                                {
                                    ggr.DrawImage(BackgroundImage, 0, 0, (float)BackgroundImage.Width * Height / BackgroundImage.Height, Height);
                                }
                                else
                                {
                                    ggr.DrawImage(BackgroundImage, 0, 0, Width, (float)BackgroundImage.Height * Width / BackgroundImage.Width);
                                }
                                break;
                        }
                    }

                    // Smoothing applies only to the cached scales; the needles get their own
                    // settings below.
                    ggr.SmoothingMode = SmoothingMode.HighQuality;
                    ggr.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    // Without GaugeinUse the bitmap holds only the background image.
                    if (this.GaugeinUse)
                    {
                        DrawGauge(ggr, vBaseArcStart);
                    }
                    ggr.Dispose();
                    drawGaugeBackground = false;
                }

                // The cached bitmap replaces all background painting; everything after this is
                // drawn over it on each paint.
                pe.Graphics.DrawImageUnscaled(gaugeBitmap, 0, 0);

                //Set the SmoothingMode and TextRenderHint to get the best possible quality.
                pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // These settings apply to the lamp and needles drawn next.
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            }
            catch { }
            {
                #region LED

                // This block is an ordinary scope after the empty catch, not part of the try. The
                // lamp and needles are therefore drawn on every paint, even when building the
                // background threw; the background is then built again on the next paint.
                if (this.LEDUse)
                {
                    // LEDType 0 draws a circle; any other value draws a rectangle.
                    if (this.LEDType == 0)
                    {
                        LEDDrawCircle(pe);
                    }
                    else
                    {
                        LEDDrawRectangle(pe);
                    }
                }

                #endregion

                #region DrawScalelines
                if (this.DummySignal == false)
                {
                        // Needle 2 is drawn first, so Needle 1 lies on top where the two cross.
                        if (Needle2Use) WriteNeedle(pe, this.m_value2, vBaseArcStart,
                            this.Needle2Color,this.Needle2CenterColor, 
                            this.Needle2Radius, Needle2Width,
                            this.m_Needle2Type, this.Needle2OmitRate);
                        if (Needle1Use) WriteNeedle(pe, this.m_value, vBaseArcStart,
                            this.Needle1Color,this.Needle1CenterColor, 
                            this.Needle1Radius, Needle1Width,
                            this.m_Needle1Type, this.Needle1OmitRate);

                }
                else
                {
                    try
                    {

                        // Test needles at 0 and 100, passing the needle colour as the cap colour
                        // so that the caps of the "2" types match the shaft.
                        if (Needle2Use) WriteNeedle(pe, 0, vBaseArcStart, this.Needle2Color, this.Needle2Color,
                            this.Needle2Radius, Needle2Width, this.m_Needle2Type, this.Needle2OmitRate);
                        if (Needle1Use) WriteNeedle(pe, 0, vBaseArcStart, this.Needle1Color, this.Needle1Color,
                            this.Needle1Radius, Needle1Width, this.m_Needle1Type, this.Needle1OmitRate);
                        if (Needle2Use) WriteNeedle(pe, 100, vBaseArcStart, this.Needle2Color, this.Needle2Color,
                            this.Needle2Radius, Needle2Width, this.m_Needle2Type, this.Needle2OmitRate);
                        if (Needle1Use) WriteNeedle(pe, 100, vBaseArcStart, this.Needle1Color, this.Needle1Color,
                            this.Needle1Radius, Needle1Width, this.m_Needle1Type, this.Needle1OmitRate);

                        // Threshold needles appear only with the lamp enabled.
                        if (this.LEDUse)
                        {
                            if (Needle2Use) WriteNeedle(pe, ValueThold, vBaseArcStart, this.Needle2Color, this.Needle2Color,
                                this.Needle2Radius, Needle2Width, this.m_Needle2Type, this.Needle2OmitRate);
                            if (Needle1Use) WriteNeedle(pe, ValueThold, vBaseArcStart, this.Needle1Color, this.Needle1Color,
                                this.Needle1Radius, Needle1Width, this.m_Needle1Type, this.Needle1OmitRate);
                        }

                        // Thin Straight needles at 50 with no omitted center; with the defaults,
                        // 50 sits at 135 + 150 * 270 / 500 = 216 degrees.
                        if (Needle2Use) WriteNeedle(pe, 50, vBaseArcStart, this.Needle2Color, this.Needle2Color,
                            this.Needle2Radius, 1, NeedleTypeEnum.Straight, 0);
                        if (Needle1Use) WriteNeedle(pe, 50, vBaseArcStart, this.Needle1Color, this.Needle1Color,
                            this.Needle1Radius, 1, NeedleTypeEnum.Straight, 0);

                        // Arcs below span the configured sweep from the start angle.
                        float startAngle = vBaseArcStart;
                        float sweepAngle = BaseArcSweep;

                        Color myNeedleColor = this.Needle1Color;
                        Color myNeedle2Color = this.Needle2Color;
                        //Set pen color
                        if (Needle1Use)
                        {
                            // Only uncapped types draw an inner arc, and only when the omit rate
                            // is above 2 and the radius above 1.
                            if (!isCenterCapWrite(this.Needle1Type))
                            {
                                if (this.Needle1OmitRate > 2 && this.Needle1Radius > 1)
                                {
                                    // Ring radius is (omit + 0.5)% of the needle radius,
                                    // truncated; omit 25 with radius 80 gives 0.255 * 80 = 20.4,
                                    // so 20.
                                    float myalpha = (float)((this.Needle1OmitRate+0.5) / 100);
                                    using (Pen needlePen = new Pen(myNeedleColor, m_ScaleRate*2))
                                        pe.Graphics.DrawArc(needlePen,
                                            new Rectangle(Center.X - (int)(this.Needle1Radius*myalpha), Center.Y - (int)(this.Needle1Radius*myalpha),
                                            2 * (int)(this.Needle1Radius * myalpha), 2 * (int)(this.Needle1Radius * myalpha)),
                                            startAngle, m_BaseArcSweep
                                            );
                                }
                                
                            }
                            // Full arc at the needle radius with a pen twice ScaleRate wide.
                            using (Pen needlePen = new Pen(myNeedleColor, m_ScaleRate*2))
                                pe.Graphics.DrawArc(needlePen,
                                    new Rectangle(Center.X - Needle1Radius, Center.Y - Needle1Radius,
                                    2 * Needle1Radius, 2 * Needle1Radius),
                                    startAngle, m_BaseArcSweep
                                );
                        }

                        if (Needle2Use)
                        {
                            // Same inner-ring sizing as Needle 1, computed once before the loop.
                            float myalpha2 = (float)((this.Needle2OmitRate+0.5) / 100);
                            // Needle 2's arcs are dashed: 3-degree pieces every 4 degrees. With
                            // start 135 and sweep 270, i runs 135, 139, ... 399, giving 67 pieces.
                            for (int i = (int)startAngle; i < (int)(startAngle + sweepAngle - 3); i += 4)
                            {
                                if (!isCenterCapWrite(this.Needle2Type))
                                {
                                    if (this.Needle2OmitRate > 2 && this.Needle2Radius > 1)
                                    {
                                        using (Pen needlePen = new Pen(myNeedle2Color, m_ScaleRate * 2))
                                            pe.Graphics.DrawArc(needlePen,
                                           new Rectangle(Center.X - (int)(this.Needle2Radius * myalpha2), Center.Y - (int)(this.Needle2Radius * myalpha2),
                                            2 * (int)(this.Needle2Radius * myalpha2), 2 * (int)(this.Needle2Radius * myalpha2)),
                                            i, 3
                                            );
                                    }
                                }
                                // Outer dash at the needle radius, drawn for every type.
                                using (Pen needlePen = new Pen(myNeedle2Color, m_ScaleRate * 2))
                                    pe.Graphics.DrawArc(needlePen,
                                       new Rectangle(Center.X - Needle2Radius, Center.Y - Needle2Radius,
                                       2 * Needle2Radius, 2 * Needle2Radius),
                                       i, 3
                                   );
                            }
                        }                  
 
                    }
                    catch { }
                }
                #endregion
            }
        }

        /// <summary>
        /// The bitmap is sized to the control, so a resize marks it stale; Refresh then repaints at
        /// once and rebuilds it at the new size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.drawGaugeBackground = true;
            base.OnResize(e);
            this.Refresh();
        }

        /// <summary>
        /// Sets a white BackColor between SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AGauge
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
