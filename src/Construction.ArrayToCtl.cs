/*
 * Fills every control of the Construction form, and the form's working fields, from one meter's
 * design held in AryLst.ClassList at the given panel index. Selecting a meter in meterSelectCtl
 * runs this load, refreshes the save button and strobes that meter; meterSelectChanged lets other
 * code pick a meter by index. Stored values that are missing or out of range (panel image, peak
 * hold, font, location) are replaced by defaults written back into the same design, so loading can
 * modify it. Control writes made here raise the change handlers in the CtlToArray part.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VUMeter_for_Windows
{
    public
    partial class Construction : System.Windows.Forms.Form
    {
    private void ArrayToCtl(Int32 PanelNo)
        {
            // The flag stays raised while every control below is written and is lowered only at
            // the end; those writes raise the controls' change handlers, each of which calls
            // procStrobe.
            m_DisableStrobe = true;
            
            bool isSetDefImageFile = false;
            var xcurDat = (ConstData)AryLst.ClassList[PanelNo];
            // The three IDX_ builtin indices show their embedded gauge images; any other index
            // uses the image stored with the meter.
            switch (PanelNo)
            {
                case (int)panelIndexSymbol.IDX_VUBUILTIN:
                    currentBitmapPanel = Properties.Resources.VUGaugeT500;
                    break;
                case (int)panelIndexSymbol.IDX_PKBUILTIN:
                    currentBitmapPanel = Properties.Resources.PKGaugeT500;
                    break;
                case (int)panelIndexSymbol.IDX_DNBUILTIN:
                    currentBitmapPanel = Properties.Resources.DNGaugeT500;
                    break;
                default:
                    //未使用のメーターは　標準PANELパターンを適用するが、BitmapPanel にパネルがあれば、パターン区分は共通とする
                    isSetDefImageFile = true;
                    // Without a stored image, or if reading it throws, the meter falls back to the
                    // UndefinedPanel resource and its stored panel type is forced to COMMON.
                    try
                    {
                        if (xcurDat.BitmapPanel != null)
                        {
                            currentBitmapPanel = xcurDat.BitmapPanel;
                        }
                        else
                        {
                            xcurDat.PanelType = PanelTypeEnum.COMMON;
                            currentBitmapPanel = Properties.Resources.UndefinedPanel;
                        }
                    }
                    catch
                    {
                        xcurDat.PanelType = PanelTypeEnum.COMMON;
                        currentBitmapPanel = Properties.Resources.UndefinedPanel;
                    }
                    break;
            }
            
            //編集対象のパネルに適した設定可能項目を表示
            cBoxPanelTypeCtl.SelectedIndex = (int)xcurDat.PanelType;
            // The panel type enum was used directly as the combo index on the line above, so
            // PanelTypeEnum must keep the item order Common, Left / Right, Up / Down.
            SetCtlIfBuiltinPanelNotUse(isSetDefImageFile);
            SetCtlIfDrawGaugeNotUse(xcurDat.GaugeinUse);
            //メーターパネル
            if (panelBmpCtl.BackgroundImage != null) panelBmpCtl.BackgroundImage.Dispose();
            // The old preview image was disposed just above; the new Bitmap is a separate copy, so
            // disposing it on the next load leaves the resource or stored image in
            // currentBitmapPanel intact.
            panelBmpCtl.BackgroundImage = new Bitmap(currentBitmapPanel, currentBitmapPanel.Width, currentBitmapPanel.Height);
            ImageShrinkRate = CalcImageShrinkRate(currentBitmapPanel.Width, currentBitmapPanel.Height, xcurDat.PanelType);
            // The scaled size rounds half up: width 333 at rate 0.5 gives 0.5 + 166.5 = 167.
            SizePanelX = (int)(0.5 + currentBitmapPanel.Width * ImageShrinkRate);
            SizePanelY = (int)(0.5 + currentBitmapPanel.Height * ImageShrinkRate);

            //メーター基本部分設定画面
            meterNameCtl.Text = xcurDat.MeterName;
            gaugeInUseCkCtl.CheckState = bool2CheckState(xcurDat.GaugeinUse);
            // The L and R directions are folded into one of the four combo items CW, CCW, L CW / R
            // CCW and L CCW / R CW.
            cBoxCWCCWCtl.SelectedIndex = CWCCW2RotateIndex(xcurDat.RotateDirection, xcurDat.RotateDirectionRch);

            //ニードル設定
            needle1InUseCkCtl.CheckState = bool2CheckState(xcurDat.Needle1Use);
            needle2InUseCkCtl.CheckState = bool2CheckState(xcurDat.Needle2Use);
            Needle1Algorithm = xcurDat.Needle1Algorithm;
            Needle2Algorithm = xcurDat.Needle2Algorithm;


            //baseArc start sweep
            baseArcStartCtl.Value = xcurDat.BaseArcStart;
            baseArcSweepCtl.Value = xcurDat.BaseArcSweep;
            //メーターニードル中心座標
            needleCenterXCtl.Value = xcurDat.Center_x;
            needleCenterYCtl.Value = xcurDat.Center_y;
            //Rch種々データオフセット設定
            peakLEDXRchOfsCtl.Value = xcurDat.PeakLevelInd_xRchOfs;
            peakLEDYRchOfsCtl.Value = xcurDat.PeakLevelInd_yRchOfs;
            baseArcStartRchOfsCtl.Value = xcurDat.BaseArcStartRchOfs;
            baseArcSweepRchOfsCtl.Value = xcurDat.BaseArcSweepRchOfs;
            needleCenterXRchOfsCtl.Value = xcurDat.Center_xRchOfs;
            needleCenterYRchOfsCtl.Value = xcurDat.Center_yRchOfs;

            // These two lines write the same values as the first two R-ch offset lines above a
            // second time.
            peakLEDXRchOfsCtl.Value = xcurDat.PeakLevelInd_xRchOfs;
            peakLEDYRchOfsCtl.Value = xcurDat.PeakLevelInd_yRchOfs;

            //ﾆｰﾄﾞﾙ半径
            needle1RadiusCtl.Value = xcurDat.Needle1Radius;
            needle2RadiusCtl.Value = xcurDat.Needle2Radius;
            // Needle Algorithm 初期設定
            cBoxNeedle1AlgCtl.SelectedIndex = getAlgIndex(xcurDat.Needle1Algorithm);
            // Like the line above, this index is turned back into the enum by the algorithm
            // handler as index + 1, so getAlgIndex and that handler must stay inverse for a value
            // to survive a load.
            cBoxNeedle2AlgCtl.SelectedIndex = getAlgIndex(xcurDat.Needle2Algorithm);
            //ﾆｰﾄﾞﾙﾍｯﾄﾞ表示色、中心色
            needle1ColorBtnCtl.BackColor = xcurDat.Needle1Color;
            needle1CenterColorBtnCtl.BackColor = xcurDat.Needle1CenterColor;
            needle2ColorBtnCtl.BackColor = xcurDat.Needle2Color;
            needle2CenterColorBtnCtl.BackColor = xcurDat.Needle2CenterColor;
            //Lch種々色情報
            Needle1GaugeColorCtl.BackColor = xcurDat.Gauge1Color;
            Needle2GaugeColorCtl.BackColor = xcurDat.Gauge2Color;
            Needle1GaugeFontColorCtl.BackColor = xcurDat.Needle1GaugeFontColor;
            Needle2GaugeFontColorCtl.BackColor = xcurDat.Needle2GaugeFontColor;
            Needle1RedZoneColorCtl.BackColor = xcurDat.Gauge1RedZoneColor;
            Needle2RedZoneColorCtl.BackColor = xcurDat.Gauge2RedZoneColor;
            //ﾆｰﾄﾞﾙ線幅wight
            needle1WidthCtl.Value = xcurDat.Needle1Width;
            needle2WidthCtl.Value = xcurDat.Needle2Width;
            //ﾆｰﾄﾞﾙの形
            needle1TypeCtl.SelectedIndex = NeedleTypeEnum2Index(xcurDat.Needle1Type);
            // The omit-rate box is enabled per panel and needle type; NeedleTypeEnum2Index and the
            // NeedleTypeItems table used by the type handlers map in opposite directions between
            // needle type and combo index.
            nUDNeedle1OmitRateCtl.Enabled = isEnableOmitRate(PanelNo, xcurDat.Needle1Type);
            needle2TypeCtl.SelectedIndex = NeedleTypeEnum2Index(xcurDat.Needle2Type);
            nUDNeedle2OmitRateCtl.Enabled = isEnableOmitRate(PanelNo, xcurDat.Needle2Type);

            //LED 設定
            peakLEDInUseCkCtl.CheckState = bool2CheckState(xcurDat.pLEDInUse);
            //↓LEDのアルゴリズムは、Lch、Rch共通
            LEDAlgorithm = xcurDat.LEDAlgorithm;
            cBoxpeakLEDAlgCtl.SelectedIndex = getAlgIndex(xcurDat.LEDAlgorithm);

            peakLEDTypeCtl.SelectedIndex = xcurDat.PeakLevelIndType;
            peakLEDXCtl.Value = xcurDat.PeakLevelInd_x;
            peakLEDYCtl.Value = xcurDat.PeakLevelInd_y;
            peakLEDSizeCtl.Value = xcurDat.PeakLevelInd_size;
            //ピークインジケータ色
            peakLEDONcolorCtl.BackColor = xcurDat.PeakIndicatorOnColor;
            peakLEDOFFcolorCtl.BackColor = xcurDat.PeakIndicatorOffColor;
            peakLEDEdgecolorCtl.BackColor = xcurDat.PeakIndicatorFrameColor;

            nUDNeedle1OmitRateCtl.Value = xcurDat.Needle1OmitRate;
            nUDNeedle2OmitRateCtl.Value = xcurDat.Needle2OmitRate;
            //ｹｰｽ透明度
            panelCaseRateCtl.Value = xcurDat.panelCaseRate;
            //レスポンス時間
            nUDResponseTimeCtl.Value = xcurDat.sampleCount;
            // nUDWebSampleCntCtl accepts 1 to 100, and nUDResponseTimeCtl on the line above
            // accepts 15 to 315 in steps of 15; NumericUpDown throws ArgumentOutOfRangeException
            // for a value outside its range.
            nUDWebSampleCntCtl.Value = xcurDat.WebSampleCount;
            // The static CWebClient.WebSampleCount is set too, so the web client's averaging
            // window follows the loaded meter from its next reply.
            CWebClient.WebSampleCount = xcurDat.WebSampleCount;

            //Lch種々色情報 scalerate制御　opacityrate制御　dBLvlOfs 
            scaleRate = xcurDat.scaleRate;
            tbarScaleRateCtl.Value = xcurDat.scaleRate;
            tboxscaleRateCtl.Text = xcurDat.scaleRate.ToString();

            opacityRate = xcurDat.opacityRate;
            tboxopacityRateCtl.Text = xcurDat.opacityRate.ToString();
            tbaropacityRateCtl.Value = xcurDat.opacityRate;

            thresholdValue = xcurDat.peakValue;
            tbarpeakThresholdCtl.Value = xcurDat.peakValue;
            tboxpeakThresholdCtl.Text = xcurDat.peakValue.ToString();
            try
            {
                // Integer division into 15-unit steps: a hold of 80 gives 5. Writing a hold
                // outside the track bar's 0 to 2000 range throws ArgumentOutOfRangeException, and
                // the catch then stores 80 in the design.
                peakHold4prcTimerInt = xcurDat.peakHold / 15;
                tbarpeakHoldCtl.Value = xcurDat.peakHold;
                tboxpeakHoldCtl.Text = xcurDat.peakHold.ToString();
            }
            catch (Exception)
            {
                //正常時は発生しない古いバージョンの異常ケースへの対応
                xcurDat.peakHold = 80;

                peakHold4prcTimerInt = xcurDat.peakHold / 15;
                tbarpeakHoldCtl.Value = xcurDat.peakHold;
                tboxpeakHoldCtl.Text = xcurDat.peakHold.ToString();
            }

            // Multiplication runs first, so a release of 7 gives 105 / 10 = 10, and 20 gives 30.
            peakDump4prcTimerInt = xcurDat.peakRelease*15/10;
            tbarDumpingFactorCtl.Value = xcurDat.peakRelease;
            tboxDumpingFactorCtl.Text = xcurDat.peakRelease.ToString();

            dBLevelOffset = xcurDat.dBLevelOffset;
            // The level-offset box shows one decimal place, steps by 0.5 and accepts -40 to 40.
            nudLevelOffsetCtl.Value = (decimal)xcurDat.dBLevelOffset;

            // The boxes accept VU max 0 to 20, VU min -60 to -1, peak max 0 to 20 and peak min -90
            // to -1; these Value writes throw on values outside them.
            VUdBMaxRange = xcurDat.VUdBMaxRange;
            nudVUDBRangeMaxCtl.Value = xcurDat.VUdBMaxRange;
            VUdBMinRange = xcurDat.VUdBMinRange;
            nudVUDBRangeMinCtl.Value = xcurDat.VUdBMinRange;
            PeakdBMaxRange = xcurDat.PeakdBMaxRange;
            nudPeakRangeMaxCtl.Value = xcurDat.PeakdBMaxRange;
            PeakdBMinRange = xcurDat.PeakdBMinRange;
            nudPeakRangeMinCtl.Value = xcurDat.PeakdBMinRange;

            //ScaleNumbersRotation
            ScaleNumbersRotation = xcurDat.ScaleNumbersAngle;

            // Font propery
            try
            {
                // A null GaugeFont makes this line throw, and the catch stores a default Regular
                // font in the design before showing it.
                tboxSelectFontCtl.Text = xcurDat.GaugeFont.Name + " " + xcurDat.GaugeFont.Size.ToString() + " " + xcurDat.GaugeFont.Style.ToString();
            }
            catch
            {
                xcurDat.GaugeFont = new Font(DEF_GaugeFontDefault, DEF_GaugeFontSizeDefault, FontStyle.Regular, GraphicsUnit.Point, 128);
                tboxSelectFontCtl.Text = xcurDat.GaugeFont.Name + "," + xcurDat.GaugeFont.Size.ToString() + "," + xcurDat.GaugeFont.Style.ToString();
            }
            //ScaleNumbersRotation
            ScaleNumbersAngleCtl.Value = xcurDat.ScaleNumbersAngle;
            ScaleNumbersRotation = xcurDat.ScaleNumbersAngle;
            cBoxTextFlagCtl.SelectedIndex = (int)xcurDat.LevelTextSign;
            Needle1GaugeColorCtl.BackColor = xcurDat.Gauge1Color;
            Needle2GaugeColorCtl.BackColor = xcurDat.Gauge2Color;
            Needle1RedZoneColorCtl.BackColor = xcurDat.Gauge1RedZoneColor;
            Needle2RedZoneColorCtl.BackColor = xcurDat.Gauge2RedZoneColor;
            Needle1GaugeFontColorCtl.BackColor = xcurDat.Needle1GaugeFontColor;
            Needle2GaugeFontColorCtl.BackColor = xcurDat.Needle2GaugeFontColor;

            useTransparentCtl.CheckState = bool2CheckState(xcurDat.isTransparent);
            
            gaugeInUseCkCtl.CheckState = bool2CheckState(xcurDat.GaugeinUse);

            ServerURLCtl.Text = xcurDat.ServerURL;
            Form1.cWebClient.SvrURL = ServerURLCtl.Text; //初期値を設定しておく
            // HTTPDelayUpDCtl accepts 30 to 360; ServerDelay is stored before setWebFrameCount
            // runs.
            HTTPDelayUpDCtl.Value = xcurDat.ServerDelay;
            ServerDelay = xcurDat.ServerDelay;
            setWebFrameCount();
            
            nUDWebSampleCntCtl.Value = xcurDat.WebSampleCount;
            WebSampleCount = xcurDat.WebSampleCount;
            setWebSampleCount();

            // The signal source enum is used directly as the index of the items Device ch 1-2,
            // Device ch 3-4 and Web.
            cBoxSignalSrcCtl.SelectedIndex = (int)xcurDat.SignalSelect;
            SignalSelect = xcurDat.SignalSelect;
            checkWebReady(xcurDat.SignalSelect, xcurDat.ServerURL);

            try
            {
                // A sampleCount of 45 gives 3 timer steps.
                ResponseTime4Timer = (int)xcurDat.sampleCount / 15;
            }
            catch 
            {
                xcurDat.sampleCount = DEF_ResponseTimeDefault;
                ResponseTime4Timer = DEF_RptBtnNeedleRight;
            }
            // A (0,0) location means that none was stored, so it goes to the catch and takes the
            // default.
            try
            {
                Point pnt = xcurDat.location;
                if (pnt.IsEmpty) throw new ArgumentOutOfRangeException("location");
            }
            catch
            {
                //Locationが0になっている時の対策,初期値代入
                Point def = new Point(20, 20);
                xcurDat.location = def;
            }
            int MeterNo = PanelNo + 1;
            // Indices 0 to 2 are labelled Builtin 1 to 3; from index 3 the user meters count from
            // 1, so index 5 gives MeterNo 6 - 3 = 3 and the tab reads Meter 3.
            if (PanelNo < 3)
            {
                tabPageCtl.TabPages[0].Text = "Builtin " + MeterNo.ToString();
            }
            else
            {
                MeterNo = MeterNo - 3;
                tabPageCtl.TabPages[0].Text = "Meter " + MeterNo.ToString();
            }
            m_DisableStrobe = false;

        }//ﾒｰﾀｰ基本部分設定画面ArrayToCtl

        /// <summary>
        /// Setting SelectedIndex to a different value raises meterSelectCtl_SelectedIndexChanged,
        /// which loads that meter; selecting the current index again loads nothing.
        /// </summary>
        public void meterSelectChanged(int PanelNo)
        {
            meterSelectCtl.SelectedIndex = PanelNo;
        }


        private void meterSelectCtl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int PanelNo = meterSelectCtl.SelectedIndex;
            if (PanelNo < 0) return; //項目の入れ替え中
            ArrayToCtl(PanelNo);

            SetifSaveButtonEnable();

            //v1.37 intSendModeBit に頼らない strobe　全部の切り替えは頻繁にしない方がよいので
            int lclPanelNo = PanelNo + 1;
            // procStrobe takes the one-based meter number, so panel 0 is sent as 1.
            procStrobe( lclPanelNo, true);

        } // SelectedIndexChanged
    }


} // VUMeter_for_Windows.Construction 
