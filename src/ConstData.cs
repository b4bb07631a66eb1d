/*
 * Holds one meter's settings as a plain object that XmlSerializer can write to and read from XML.
 * ConsArray wraps many such entries in a list whose items are typed as ConstData. Types the
 * serializer cannot store directly (Version, Color, Font, Bitmap) are marked XmlIgnore and paired
 * with a shadow property of type string, int or byte[], which takes the original element name. On
 * save, the serializer calls the shadow getters, which convert the live objects. On load, it calls
 * the shadow setters, which rebuild those objects, so code should read the typed properties only
 * after deserialization finishes.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;


namespace VUMeter_for_Windows
{
    // 構成ファイル内の配列を示すクラス
    public class ConsArray
    {
        // ソースコード上では、「XmlArrayItem(typeof(ConstData))」の部分は、
        // 「XmlArrayItem(typeof(VUMeter_for_Windows.ConstData))」と指定するのと等価
        [XmlArrayItem(typeof(ConstData))]
        public System.Collections.ArrayList ClassList = new System.Collections.ArrayList();
    }


    // 構成ファイルのデータを示すクラス
    public class ConstData
    {
        // このファイルでこのVUメータの定義に使用したVUメータのバージョン
        [XmlIgnore]  // シリアライズで使用しないフィールドの指定
        public Version ExeVersion {
            // Plain auto-property used by the rest of the program; the XML copy goes through
            // VersionString.
            get;
            set;
        }

        /// <summary>
        /// Stores the version as text, because XmlSerializer cannot write a Version object; the
        /// element keeps the name ExeVersion.
        /// </summary>
        [XmlElement("ExeVersion")]
        public string VersionString {
            get {
                return ExeVersion.ToString();
            }
            set {
                // A missing element reaches here as null and is skipped, so ExeVersion keeps
                // whatever value it held before.
                if (value != null) {
                    Version version = new Version(value);
                    ExeVersion = version;
                }
            }
        }


        // メータ種類の名称
        public string MeterName { get; set; }


        // gaugeのフォームインスタンスの使用状況  //2020/09/18
        public bool GaugeinUse { get; set; }


        // パネルの拡大縮小比
        public int panelCaseRate { get; set; }

        // パネルの拡大縮小比率 実数
        public float panelCaseRatef {
            // Read-only, so the serializer skips it; it is recomputed from panelCaseRate each time
            // it is read.
            get {
                // Dividing by 100f gives a float result rather than integer division: a rate of
                // 150 becomes 1.5, and 75 becomes 0.75 instead of 0.
                return panelCaseRate / 100f;
            }  
        }

        // Gaugeのアーク開始角度
        public int BaseArcStart { get; set; }

        // Gaugeのアーク移動角度
        public int BaseArcSweep { get; set; }

        // Gaugeの中心x座標
        public int Center_x { get; set; }

        // Gaugeの中心y座標
        public int Center_y { get; set; }


        // ピークLEDのアーク開始角度
        public int BaseArcStartRchOfs  { get;  set; }

        // ピークLEDのアーク移動角度
        public int BaseArcSweepRchOfs { get;  set; }

        // ピークLEDの中心x座標
        public int Center_xRchOfs { get; set; }

        // ピークLEDの中心y座標
        public int Center_yRchOfs { get; set; }

        // ピークホールドインジケーターのx座標
        public int PeakLevelInd_xRchOfs { get; set; }

        // ピークホールドインジケーターのy座標
        public int PeakLevelInd_yRchOfs { get; set; }


        // Gauge1のニードル回転方向
        public AGauge.RotateDirectionEnum RotateDirection { get; set; }

        // Gauge2.のニードル回転方向
        public AGauge.RotateDirectionEnum RotateDirectionRch { get; set; }


        // Gauge1のメータ文字の文字色(インターフェース用)
        [XmlIgnore]
        public Color Gauge1Color { get; set; }

        // Gauge1のメータ文字の文字色
        [XmlElement("Gauge1Color")]
        public int Gauge1ColorIntValue {
            // ToArgb packs alpha, red, green and blue into one 32-bit int, so alpha survives the
            // round trip; for example, opaque red is stored as 0xFFFF0000, which prints as -65536.
            get { return Gauge1Color.ToArgb(); }
            // FromArgb restores all four channels but returns an unnamed color, so a loaded color
            // has the same ARGB value as a named one without being equal to it under Color.Equals.
            set { Gauge1Color = Color.FromArgb(value); }
        }


        // Gauge2のメータ文字の文字色(インターフェース用)
        [XmlIgnore]
        public Color Gauge2Color { get; set; }

        // Gauge2のメータ文字の文字色
        [XmlElement("Gauge2Color")]
        public int Gauge2ColorIntValue {
            // Same ARGB packing as Gauge1ColorIntValue, here for Gauge2's scale text.
            get { return Gauge2Color.ToArgb(); }
            set { Gauge2Color = Color.FromArgb(value); }
        }


        // Gauge1のメータ文字の文字 font size
        public float Gauge1FontSize { get; set; }

        // Gauge2のメータ文字の文字 font size
        public float Gauge2FontSize { get; set; }


        // Gauge1のレッドゾーンの色(インターフェース用)
        [XmlIgnore]
        public Color Gauge1RedZoneColor { get; set; }

        // Gauge1のレッドゾーンの色
        [XmlElement("Gauge1RedZoneColor")]
        public int Gauge1RedZoneColorIntValue {
            // Red-zone color round-trips through its ARGB int, alpha included.
            get { return Gauge1RedZoneColor.ToArgb(); }
            set { Gauge1RedZoneColor = Color.FromArgb(value); }
        }


        // Gauge2のレッドゾーンの色(インターフェース用)
        [XmlIgnore]
        public Color Gauge2RedZoneColor { get; set; }

        // Gauge2のレッドゾーンの色
        [XmlElement("Gauge2RedZoneColor")]
        public int Gauge2RedZoneColorIntValue {
            // Same ARGB int round trip, here for Gauge2's red zone.
            get { return Gauge2RedZoneColor.ToArgb(); }
            set { Gauge2RedZoneColor = Color.FromArgb(value); }
        }



        // Gauge1の計算アルゴリズム
        public Construction.NeedleAlgorithmEnum Needle1Algorithm { get; set; }

        // Gauge2の計算アルゴリズム
        public Construction.NeedleAlgorithmEnum Needle2Algorithm { get; set; }


        // Gauge1の使用状況
        public bool Needle1Use { get; set; }

        // Gauge2の使用状況
        public bool Needle2Use { get; set; }


        // Gauge1ニードルの長さ
        public int Needle1Radius { get; set; }

        // Gauge2ニードルの長さ
        public int Needle2Radius { get; set; }


        // Gauge1ニードルの色(インターフェース用)
        [XmlIgnore]
        public Color Needle1Color { get; set; }

        // Gauge1ニードルの色
        [XmlElement("Needle1Color")]
        public int Needle1ColorIntValue {
            // Needle color is kept as an ARGB int, so a semi-transparent needle keeps its alpha.
            get { return Needle1Color.ToArgb(); }
            set { Needle1Color = Color.FromArgb(value); }
        }


        // Gauge1ニードル中心の色(インターフェース用)
        [XmlIgnore]
        public Color Needle1CenterColor { get; set; }

        // Gauge1ニードル中心の色
        [XmlElement("Needle1CenterColor")]
        public int Needle1CenterColorIntValue {
            // Needle hub color uses the same ARGB int conversion.
            get { return Needle1CenterColor.ToArgb(); }
            set { Needle1CenterColor = Color.FromArgb(value); }
        }


        // Gauge2ニードルの色(インターフェース用)
        [XmlIgnore]
        public Color Needle2Color { get; set; }

        // Gauge2ニードルの色
        [XmlElement("Needle2Color")]
        public int Needle2ColorIntValue {
            // Gauge2 needle color, stored as an ARGB int.
            get { return Needle2Color.ToArgb(); }
            set { Needle2Color = Color.FromArgb(value); }
        }


        // Gauge2ニードル中心の色(インターフェース用)
        [XmlIgnore]
        public Color Needle2CenterColor { get; set; }

        // Gauge2ニードル中心の色
        [XmlElement("Needle2CenterColor")]
        public int Needle2CenterColorIntValue {
            // Gauge2 needle hub color, stored as an ARGB int.
            get { return Needle2CenterColor.ToArgb(); }
            set { Needle2CenterColor = Color.FromArgb(value); }
        }


        // Gauge1ニードルの幅
        public int Needle1Width { get; set; }

        // Gauge2ニードルの幅
        public int Needle2Width { get; set; }


        // Gauge1ニードルの形式
        public AGauge.NeedleTypeEnum Needle1Type { get; set; }

        // Gauge2ニードルの形式
        public AGauge.NeedleTypeEnum Needle2Type { get; set; }


        // Gauge1ニードル中心のニードル長 パーセント
        public int Needle1OmitRate { get; set; }

        // Gauge2ニードル中心のニードル長 パーセント
        public int Needle2OmitRate { get; set; }



        // ピークレベルインジケータの使用状況
        public bool pLEDInUse { get; set; }

        // 算出アルゴリズム
        public Construction.NeedleAlgorithmEnum LEDAlgorithm { get; set; }


        // ピークレベルインジケータの種類
        public int PeakLevelIndType { get; set; }

        // ピークレベルインジケータのx座標
        public int PeakLevelInd_x { get; set; }

        // ピークレベルインジケータのy座標
        public int PeakLevelInd_y { get; set; }

        // ピークレベルインジケータのサイズ
        public int PeakLevelInd_size { get; set; }


        // ピークレベルインジケータのオン色
        [XmlIgnore]
        public Color PeakIndicatorOnColor { get; set; }

        // ピークレベルインジケータのオン色
        [XmlElement("PeakIndicatorOnColor")]
        public int PeakIndicatorOnColorIntValue {
            // Indicator on, off and frame colors all use this same int conversion pattern.
            get { return PeakIndicatorOnColor.ToArgb(); }
            set { PeakIndicatorOnColor = Color.FromArgb(value); }
        }


        // ピークレベルインジケータのオフ色
        [XmlIgnore]
        public Color PeakIndicatorOffColor { get; set; }

        // ピークレベルインジケータのオフ色
        [XmlElement("PeakIndicatorOffColor")]
        public int PeakIndicatorOffColorIntValue {
            get { return PeakIndicatorOffColor.ToArgb(); }
            set { PeakIndicatorOffColor = Color.FromArgb(value); }
        }


        // ピークレベルインジケータの外枠色
        [XmlIgnore]
        public Color PeakIndicatorFrameColor { get; set; }

        // ピークレベルインジケータの外枠色
        [XmlElement("PeakIndicatorFrameColor")]
        public int PeakIndicatorFrameColorIntValue {
            get { return PeakIndicatorFrameColor.ToArgb(); }
            set { PeakIndicatorFrameColor = Color.FromArgb(value); }
        }


        // サンプル数  //2020/09/16
        public int sampleCount { get; set; }


        // ピークホールド表示範囲
        public int peakValue { get; set; }

        // ピークホールド表示時間
        public int peakHold { get; set; }

        // ピークホールド表示消去勾配
        public int peakRelease { get; set; }


        // ピークホールドインジケーターの不透明度
        public int opacityRate { get; set; }

        // ピークホールドインジケーターのスケール
        public int scaleRate { get; set; }



        // VUメータの最大レベル
        public int VUdBMaxRange { get; set; }

        // PPMの最大レベル
        public int PeakdBMaxRange { get; set; }

        // VUメータの最小レベル
        public int VUdBMinRange { get; set; }

        // PPMの最小レベル
        public int PeakdBMinRange { get; set; }


        // VUメーターのレベルゼロ点オフセット
        public double dBLevelOffset { get; set; }


        // レベル文字の表示形式
        public AGauge.LevelTextSignEnum LevelTextSign { get; set; }


        // Gauge1ゲージフォント色设定(インターフェース用)
        [XmlIgnore]
        public Color Needle1GaugeFontColor { get; set; }

        // Gauge1ゲージフォント色
        [XmlElement("Needle1GaugeFontColor")]
        public int Needle1GaugeFontColorIntValue {
            // Scale font color for Gauge1, kept as an ARGB int.
            get { return Needle1GaugeFontColor.ToArgb(); }
            set { Needle1GaugeFontColor = Color.FromArgb(value); }
        }

        // Gauge2ゲージフォント色设定(インターフェース用)
        [XmlIgnore]
        public Color Needle2GaugeFontColor { get; set; }

        // Gauge2ゲージフォント色
        [XmlElement("Needle2GaugeFontColor")]
        public int Needle2GaugeFontColorIntValue {
            // Scale font color for Gauge2, kept as an ARGB int.
            get { return Needle2GaugeFontColor.ToArgb(); }
            set { Needle2GaugeFontColor = Color.FromArgb(value); }
        }


        // ゲージフォント设定(インターフェース用)
        [XmlIgnore]
        public Font GaugeFont { get; set; }

        // ゲージフォント
        [XmlElement("GaugeFont")]
        public string GaugeFontAsString
        {
            // Font has no parameterless constructor, so it cannot be serialized as an element; it
            // is turned into the text form produced by its type converter.
            get { return ConvertToString(GaugeFont); }
            // Rebuilds the Font from that text; text the converter cannot parse throws during
            // loading.
            set { GaugeFont = ConvertFromString<Font>(value); }
        }

        /// <summary>
        /// Uses the converter for the static type T, not the runtime type of value; that suits Font
        /// because its converter is chosen from typeof(Font).
        /// </summary>
        public static string ConvertToString<T>(T value)
        {
            return System.ComponentModel.TypeDescriptor.GetConverter(typeof(T)).ConvertToString(value);
        }

        /// <summary>
        /// Parsing is delegated entirely to the converter, and the result is cast to T.
        /// </summary>
        public static T ConvertFromString<T>(string value)
        {
            return (T)System.ComponentModel.TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(value);
        }


        // 「スケールに対する数値表記の角度(度)」 -359～+359  //2020/11/07
        public int ScaleNumbersAngle { get; set; }


        /// <summary>
        /// True makes the meter background transparent.
        /// </summary>
        public bool isTransparent { get; set; }      // 不透明度(trueで透明)

        /// <summary>
        /// Point has settable X and Y, so the serializer writes it directly as nested X and Y
        /// elements.
        /// </summary>
        public Point location { get; set; }


        /// <summary>
        /// True selects the horizontal meter layout.
        /// </summary>
        public bool isHorizon { get; set; }     // 横向きメータフラグ


        /// <summary>
        /// True keeps the meter window above other windows.
        /// </summary>
        public bool isTopmost { get; set; }    // 最前面フラグ


        // パネルの種類 //2020/09/16
        public Construction.PanelTypeEnum PanelType { get; set; }

        // VUメータの入力切り替え(GS,SW,Web)　 //2020/09/16
        public Construction.SignalSelectEnum SignalSelect { get; set; }


        // Webサーバーの受信間隔 //2020/09/20
        public int ServerDelay { get; set; }


        // サンプル数 //2020/09/18
        public int WebSampleCount { get; set; }


        // Webサーバーの指示位置
        public string ServerURL { get; set; }




        // パネル画像のパス(Windows専用) //2020/08/15
        public string PanelFilePath { get; set; }


        // パネル画像のビットマップ(文字列記憶用　シリアライズは画像情報を記憶) //2020/08/15
        [XmlIgnore]
        public Bitmap BitmapPanel { get; set; }

        // パネル画像のビットマップ
        [XmlElement("BitmapPanel")]
        public byte[] BitmapPanelByteArray {
            get {
                // Null check: with no panel image, the getter returns null and the serializer
                // omits the element.
                if (BitmapPanel is object)
                {
                    // The converter is looked up by the runtime type, which is the image converter
                    // for a Bitmap; it encodes the image into a byte array.
                    var c = System.ComponentModel.TypeDescriptor.GetConverter(BitmapPanel.GetType());
                    // XmlSerializer writes this byte array as base64 text inside the BitmapPanel
                    // element.
                    return (byte[])c.ConvertTo(BitmapPanel, typeof(byte[]));
                }
                else
                {
                    return null;
                }
            } 
            // Decodes the stored bytes back into a bitmap when the file is loaded.
            set {       
                if (value != null) {
                    // The MemoryStream is not disposed, because GDI+ needs the stream to stay open
                    // for as long as a bitmap created from it is in use.
                    BitmapPanel = new Bitmap(new System.IO.MemoryStream(value));
                } else {
                    // A missing element clears any earlier panel image rather than leaving it in
                    // place.
                    BitmapPanel = null;
                }
            }
        }
    }
}
