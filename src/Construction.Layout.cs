/*
 * Event handlers and helpers of the meter design dialog that edit the selected meter's ConstData
 * entry in AryLst. Checkbox and combo handlers copy control state into that entry and then call
 * procStrobe so Form1 redraws. Rotation helpers convert between the four-entry pattern combo index
 * and separate left and right needle directions, and mirror centre and arc when the left direction
 * flips. SetApproxData walks one row of an ApproxTbl per button click to place needle centre,
 * radius, arc and LED from the panel bitmap size. getConsfromVUConsFile loads a per-image XML
 * design, repairs it, resolves its image path and swaps it into the selected slot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
    public
    partial class Construction : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the left-channel needle-adjust checkbox into NeedleAdjustLchState, then raises
        /// NeedleAdjustLchStrobe, which Form1 reads and clears in one get; the state is written
        /// first so the reader sees the new value. It sets the strobe flag directly rather than
        /// through procStrobe, so m_DisableStrobe does not hold it back.
        /// </summary>
        private void cBoxDmySigCtl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBoxNeedleAdjustLchCtl.CheckState == CheckState.Checked)
            {
                NeedleAdjustLchState = true;
            }
            else
            {
                NeedleAdjustLchState = false;
            }

            NeedleAdjustLchStrobe = true;
        }

        /// <summary>
        /// Right-channel counterpart of the handler above, feeding NeedleAdjustRchState and
        /// NeedleAdjustRchStrobe.
        /// </summary>
        private void cBoxDmySigRchCtl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cBoxNeedleAdjustRchCtl.CheckState == CheckState.Checked)
            {
                NeedleAdjustRchState = true;
            }
            else
            {
                NeedleAdjustRchState = false;
            }

            NeedleAdjustRchStrobe = true;
        }

        private void gaugeInUseCkCtl_CheckedChanged(object sender, System.EventArgs e)
        {
            int curPanel = meterSelectCtl.SelectedIndex;
            // ConstData is a class, so changes made through xcurDat land in the list entry itself
            // and need no write-back.
            ConstData xcurDat = (ConstData)AryLst.ClassList[curPanel];
            // If ModeN Result of 'gaugeInUseCkCtl' chacked / unchecked
            if (gaugeInUseCkCtl.CheckState == CheckState.Checked)
            {
                xcurDat.GaugeinUse = true;
            }
            else
            {
                xcurDat.GaugeinUse = false;
            }
            // Enables or greys out the gauge settings group to match the stored flag.
            SetCtlIfDrawGaugeNotUse(xcurDat.GaugeinUse);

            //v1.37 intSendModeBit に頼らない strobe　全部の切り替えは頻繁にしない方がよいので
            procStrobe(DEF_gaugeInUseCkCtl, true);
        }
        /// <summary> IDXｲﾝﾃﾞｯｸｽの
        ///  
        /// </summary>
        /// <param name="lch"></param>
        /// <param name="rch"></param>
        /// <returns>0～3</returns>
        private int CWCCW2RotateIndex(AGauge.RotateDirectionEnum lch, AGauge.RotateDirectionEnum rch)
        {
            // Inverse of the two toRotateDirPatternEnum helpers: the pattern name lists the left
            // direction first, so CW/CCW gives CWCCW (2) and CCW/CW gives CCWCW (3). Any left
            // value other than CW is treated as CCW, and in that branch any right value other than
            // CCW counts as CW.
            if (lch == AGauge.RotateDirectionEnum.CW)
            {
                if (rch == AGauge.RotateDirectionEnum.CW)
                {
                    return (int)RotateDirPatternEnum.CW;
                }
                else
                {
                    return (int)RotateDirPatternEnum.CWCCW;
                }
            }
            else
            {
                if (rch == AGauge.RotateDirectionEnum.CCW)
                {
                    return (int)RotateDirPatternEnum.CCW;
                }
                else
                {
                    return (int)RotateDirPatternEnum.CCWCW;
                }
            }
            
        }
        /// <summary>
        /// 選択リストインデックスからEnum型へ変換
        /// </summary>
        /// <param name="ix"></param>
        /// <returns></returns>
        private AGauge.RotateDirectionEnum toRotateDirPatternEnumLch(int ix)
        {
            // Takes the left half of the pattern: CCW (1) and CCWCW (3) turn the left needle
            // counter-clockwise; CW, CWCCW and any index outside 0..3, such as -1 for a combo with
            // no selection, give CW.
            switch ((RotateDirPatternEnum)ix)
            {
                case RotateDirPatternEnum.CCW:
                case RotateDirPatternEnum.CCWCW:
                    return AGauge.RotateDirectionEnum.CCW;
                case RotateDirPatternEnum.CW:
                case RotateDirPatternEnum.CWCCW:
                default:
                    return AGauge.RotateDirectionEnum.CW;
            }
        }
        /// <summary>
        /// 選択リストインデックスからEnum型へ変換
        /// </summary>
        /// <param name="ix"></param>
        /// <returns></returns>
        private AGauge.RotateDirectionEnum toRotateDirPatternEnumRch(int ix)
        {
            // Takes the right half: CCW and CWCCW give CCW for the right needle, so index 2 yields
            // left CW and right CCW; unknown indexes fall back to CW.
            switch ((RotateDirPatternEnum)ix)
            {
                case RotateDirPatternEnum.CCW:
                case RotateDirPatternEnum.CWCCW:
                    return AGauge.RotateDirectionEnum.CCW;
                case RotateDirPatternEnum.CW:
                case RotateDirPatternEnum.CCWCW:
                default:
                    return AGauge.RotateDirectionEnum.CW;
            }
        }
    
        private SignalSelectEnum toSignalSelectEnum(int ix)
        {
            // Indexes outside the enum, such as -1 for no selection, fall back to FIXED12, the
            // first member.
            switch ((SignalSelectEnum)ix)
            {
                case SignalSelectEnum.WEB12:
                    return SignalSelectEnum.WEB12;
                case SignalSelectEnum.PRIORITY34:
                    return SignalSelectEnum.PRIORITY34;
                default:
                    return SignalSelectEnum.FIXED12;
            }
        }

        private AGauge.LevelTextSignEnum toLevelTextSignSelectEnum(int ix)
        {
            // Indexes matching no listed member fall back to ON.
            switch ((AGauge.LevelTextSignEnum)ix)
            {
                case AGauge.LevelTextSignEnum.SIDEON:
                    return AGauge.LevelTextSignEnum.SIDEON;
                case AGauge.LevelTextSignEnum.OFF:
                    return AGauge.LevelTextSignEnum.OFF;
                default:
                    return AGauge.LevelTextSignEnum.ON;
            }
        }

        /// <summary>
        /// 回転方向交換
        /// 左右軸対象の回転方向に置き換え　ケースとケースの左右を入れ替えたとき
        /// </summary>
        /// <param name="angle">角度</param>
        /// <returns></returns>
        private int GetSymmetryAngle(int angle)
        {
            // Mirrors the arc start by adding half a turn: 225 becomes 405 % 360 = 45, and 135
            // becomes 315. For non-negative input the modulo keeps the result in 0..359.
            int temp = angle + 180;
            temp %= 360;
            return temp;
        }
        /// <summary>
        /// 交換したときの位置
        /// </summary>
        /// <param name="pos">座標値</param>
        /// <param name="size">対象とする計算対象枠幅</param>
        /// <returns></returns>
        private int GetSymmetryPos(int pos, int size)
        {
            // Reflects pos about the middle of a size-wide range: with size 500, modsize is 250
            // (integer division) + 0.5 = 250.5, so pos 100 becomes -(100 - 250.5) + 250.5 = 401
            // and pos 0 becomes 501. The final cast truncates toward zero.
            float calc = (float)pos;
            float modsize = size / 2 + 0.5f;
            calc -= modsize;
            calc *= -1;
            calc +=modsize ;
            return (int)calc;
        }

        private void cBoxCWCCWCtl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int PanelNo = meterSelectCtl.SelectedIndex;
            var xcurDat = (ConstData)AryLst.ClassList[PanelNo];
            // The old direction is kept so the mirror step runs only when the left direction
            // actually flips; moving between CW and CWCCW, which share a left CW, leaves the
            // layout untouched.
            var oldDirection = xcurDat.RotateDirection;
            xcurDat.RotateDirection = toRotateDirPatternEnumLch(cBoxCWCCWCtl.SelectedIndex);
            if (xcurDat.RotateDirection != oldDirection)
            {
                //左右表示交換した場合
                xcurDat.BaseArcStart = GetSymmetryAngle(xcurDat.BaseArcStart);
                // Centre coordinates are mirrored against the whole currentBitmapPanel size, so
                // that bitmap has to be the selected meter's panel.
                xcurDat.Center_x = GetSymmetryPos(xcurDat.Center_x, currentBitmapPanel.Width);
                xcurDat.Center_y = GetSymmetryPos(xcurDat.Center_y, currentBitmapPanel.Height);
                // The mirrored values are pushed back into the numeric controls so the dialog
                // shows what was stored.
                baseArcStartCtl.Value = xcurDat.BaseArcStart;
                needleCenterXCtl.Value = xcurDat.Center_x;
                needleCenterYCtl.Value = xcurDat.Center_y;
            }
            // The right direction is updated on every selection, even when the left one stayed,
            // since CW versus CWCCW differs only on the right needle.
            xcurDat.RotateDirectionRch = toRotateDirPatternEnumRch(cBoxCWCCWCtl.SelectedIndex);

            //v1.37 intSendModeBit に頼らない strobe　全部の切り替えは頻繁にしない方がよいので
            procStrobe(DEF_rotateDirectionCtl, true);
        }
        /// <summary>
        /// 対象パターンを先頭から処理するようインデックスを設定
        /// </summary>
        private void ResetApxIdx()
        {
            // Restarts the layout cycle so the next SetApproxData call uses row 0 of whichever
            // table it is given; BmpImageRead calls this after loading a new panel image.
            m_ApxIx = 0;
        }
        /// <summary>
        /// 内蔵パターン設定情報を設定する
        /// ApproxTbl[m_ApxIx] べつに選択したメーターへ設定する。
        /// </summary>
        /// <param name="ApxTbl"></param>
        private void SetApproxData(  ref ApproxTbl[] ApxTbl)
         {
            //セレクトリストのイベント起動を抑止
            m_DisableStrobe = true;

            // Each control assignment below may fire its change handler; while m_DisableStrobe is
            // set, those handlers' procStrobe calls return early, and the caller sends a single
            // DEF_initApproximate request afterwards.
            int curPanel = meterSelectCtl.SelectedIndex;
            var xcurDat = (ConstData)AryLst.ClassList[curPanel];

            //回転方向 選択リスト設定 useBuiltIn
            xcurDat.RotateDirection = toRotateDirPatternEnumLch(ApxTbl[m_ApxIx].Dir);
            // Both directions are stored before cBoxCWCCWCtl.SelectedIndex is set, so when that
            // combo's handler runs it finds RotateDirection unchanged and skips its mirror step.
            xcurDat.RotateDirectionRch = toRotateDirPatternEnumRch(ApxTbl[m_ApxIx].Dir);

            cBoxCWCCWCtl.SelectedIndex = ApxTbl[m_ApxIx].Dir;

            //パネルサイズ変更 メーターパネル（背景幅）の処理 useBuiltIn
            float x0 = (float)(currentBitmapPanel.Width * ApxTbl[m_ApxIx].CenterXrate);
            // x0 and y0 are the row's centre rates scaled by the panel bitmap; with a 500x340
            // panel and row 0 of ApxTbl (0.9, 1.0) they are 450 and 340.
            float y0 = (float)(currentBitmapPanel.Height * ApxTbl[m_ApxIx].CenterYrate);
            int radius = 1;
            // Each arc start puts the centre near a different corner and takes the radius from 80%
            // of x0 or y0 divided by the square root of two. Row 0 (225): radius = (int)(450 * 0.8
            // / 1.414) = 254, centre X = 225, centre Y = (int)(68 + 254) = 322. Arc values not
            // listed are handled like 45.
            switch (ApxTbl[m_ApxIx].BaseARC)
            {
                case 45:
                default:
                    radius = (int)(x0 * 0.8 / Math.Sqrt(2));
                    needleCenterXCtl.Value = (int)(x0 / 2);//この構文で左下隅付近に設定
                    needleCenterYCtl.Value = (int)(y0 * 0.8 - radius);
                    break;
                case 135:
                    radius = (int)(y0 * 0.8 / Math.Sqrt(2));
                    needleCenterXCtl.Value = (int)(x0 * 0.2 + radius);//左上隅付近
                    needleCenterYCtl.Value = (int)(y0 / 2);
                    break;
                case 225:
                    radius = (int)(x0 * 0.8 / Math.Sqrt(2));
                    needleCenterXCtl.Value = (int)(x0 / 2);
                    needleCenterYCtl.Value = (int)(y0 * 0.2 + radius);//右上隅付近
                    break;
                case 315:
                    radius = (int)(y0 * 0.8 / Math.Sqrt(2));
                    needleCenterXCtl.Value = (int)(x0 * 0.8 - radius);//右下隅付近
                    needleCenterYCtl.Value = (int)(y0 / 2);
                    break;
            }
            // Very small panels can truncate the radius to 0; it is lifted to 1.
            if (radius < 1)
            {
                radius = 1;//最低は1の設定にする
            }
            needle1RadiusCtl.Value = radius;
            // Each value is read back from its control after being set, so the design and the
            // control hold the same number.
            xcurDat.Needle1Radius = (int)needle1RadiusCtl.Value;
            needle2RadiusCtl.Value = radius;
            xcurDat.Needle2Radius = (int)needle2RadiusCtl.Value;

            xcurDat.Center_x = (int)needleCenterXCtl.Value;
            xcurDat.Center_y = (int)needleCenterYCtl.Value;
            baseArcStartCtl.Value = ApxTbl[m_ApxIx].BaseARC;
            xcurDat.BaseArcStart = (int)baseArcStartCtl.Value;

            //↓LED座標
            peakLEDXCtl.Value = (int)(ApxTbl[m_ApxIx].LEDX * x0);
            // LED rates scale x0 and y0 rather than the full bitmap: row 0 gives (int)(0.1 * 450)
            // = 45 and (int)(0.1 * 340) = 34.
            xcurDat.PeakLevelInd_x = (int)peakLEDXCtl.Value;
            peakLEDYCtl.Value = (int)(ApxTbl[m_ApxIx].LEDY * y0);
            xcurDat.PeakLevelInd_y = (int)peakLEDYCtl.Value;

            // The sweep is fixed at 90 degrees whatever row is applied.
            baseArcSweepCtl.Value = 90;//３パターンとも90°
            xcurDat.BaseArcSweep = 90;


            //針使用の針頭表示
            needle1InUseCkCtl.CheckState = CheckState.Checked;
            needle2InUseCkCtl.CheckState = CheckState.Checked;

            nUDNeedle1OmitRateCtl.Value = 0;
            nUDNeedle2OmitRateCtl.Value = 0;

            // Response time returns to DEF_ResponseTimeDefault (300), the value DefaultConsData
            // gives sampleCount.
            nUDResponseTimeCtl.Value = DEF_ResponseTimeDefault;
            //ﾆｰﾄﾞﾙの形
            needle1TypeCtl.SelectedIndex = 0;
            needle2TypeCtl.SelectedIndex = 0;

            //LED
            peakLEDInUseCkCtl.CheckState = CheckState.Checked;

            peakLEDTypeCtl.SelectedIndex = 0;//defaultは四角形

            peakLEDSizeCtl.Value = 12;

            //ピークインジケータ色
            peakLEDONcolorCtl.BackColor = DEF_LEDOnColorDefault;
            // Each colour is set on its button first and then copied from the button's BackColor,
            // keeping the two equal.
            xcurDat.PeakIndicatorOnColor = peakLEDONcolorCtl.BackColor;
            peakLEDOFFcolorCtl.BackColor = DEF_LEDOffColorDefault;
            xcurDat.PeakIndicatorOffColor = peakLEDOFFcolorCtl.BackColor;
            peakLEDEdgecolorCtl.BackColor = DEF_LEDFrameColorDefault;
            xcurDat.PeakIndicatorFrameColor = peakLEDEdgecolorCtl.BackColor;

            //ニードル使用　人が回転操作不要であるため
            cBoxNeedleAdjustLchCtl.CheckState = CheckState.Checked;
            cBoxNeedleAdjustRchCtl.CheckState = CheckState.Checked;
            // If this changes the checkbox, gaugeInUseCkCtl_CheckedChanged sets GaugeinUse and
            // re-enables the gauge group, and its strobe is suppressed.
            gaugeInUseCkCtl.CheckState = CheckState.Checked;
            
            //ディジタル表示
            xcurDat.dBLevelOffset = 0.0;
            // A new Font object is built on every call; Gauge2FontSize 9.8 equals 14 * 0.7, the
            // ratio DefaultConsData uses.
            xcurDat.GaugeFont = new Font(DEF_GaugeFontDefault, DEF_GaugeFontSizeDefault, FontStyle.Regular);
            xcurDat.Gauge1FontSize = DEF_GaugeFontSizeDefault;
            xcurDat.Gauge2FontSize = 9.8f;
            Needle1GaugeFontColorCtl.BackColor = xcurDat.Needle1GaugeFontColor = DEF_Needle1GaugeFontColorDefault;
            Needle2GaugeFontColorCtl.BackColor = xcurDat.Needle2GaugeFontColor = DEF_Needle2GaugeFontColorDefault;
            Needle1GaugeColorCtl.BackColor = xcurDat.Gauge1Color = DEF_Gauge1ColorDefault;
            Needle2GaugeColorCtl.BackColor = xcurDat.Gauge2Color = DEF_Gauge2ColorDefault;
            Needle1RedZoneColorCtl.BackColor = xcurDat.Gauge1RedZoneColor = DEF_Gauge1RedZoneColorDefault;
            Needle2RedZoneColorCtl.BackColor = xcurDat.Gauge2RedZoneColor = DEF_Gauge2RedZoneColorDefault;
            //ScaleNumbersRotation
            xcurDat.ScaleNumbersAngle = 0;
            ScaleNumbersAngleCtl.Value = 0;
            //選択リスト
            xcurDat.LevelTextSign = AGauge.LevelTextSignEnum.ON;
            // The combo index is taken straight from the enum value, so the combo items follow the
            // enum order.
            cBoxTextFlagCtl.SelectedIndex = (int)xcurDat.LevelTextSign;

            //URL
            if (xcurDat.ServerURL.Length ==0)//v1.5 新規作成時　defaultで12chなどに設定する
            {
                // Only a design with an empty server URL is put back on FIXED12; one that already
                // has a URL keeps its signal source.
                xcurDat.SignalSelect= SignalSelectEnum.FIXED12;
                cBoxSignalSrcCtl.SelectedIndex = (int)xcurDat.SignalSelect;
            }

            //Launch delay over write
            HTTPDelayUpDCtl.Value = 120;
            // webフレーム比
            ServerDelay = 120;
            // ServerDelay is set on the form before setWebFrameCount, which divides it by
            // Form1.CONSTHTTPInterval.
            setWebFrameCount();

            //Web sampleCount over write
            nUDWebSampleCntCtl.Value = 3;
            WebSampleCount = 3;
            // WebSampleCount is likewise assigned before setWebSampleCount copies it to
            // CWebClient.
            setWebSampleCount();

            ResetRchOffset();

            //次のパターンへ進める
            try
            {
                // Advances to the next row; each table ends with a row whose idx is -1, so
                // reaching it wraps back to 0. With ApxTbl, successive clicks use rows 0, 1, 2, 3,
                // 0.
                m_ApxIx++;
                if (ApxTbl[m_ApxIx].idx == -1)
                {
                    ResetApxIdx();
                }
            }
            catch (Exception err)
            {
                // If m_ApxIx runs past the table end, the error is shown and the cycle restarts at
                // row 0.
                MessageBox.Show("index Error." + m_ApxIx.ToString() + ":" + err.Message);
                ResetApxIdx();//エラー時は先頭に戻す
            }

            //セレクトリストのイベント起動感度を上げる
            m_DisableStrobe = false;
        }// SetApproxData
        /// <summary>
        /// メーターパネル設定区分ごとの、レベル調整の大外しを回避するLEDパラメータを設定
        /// 　　　　　　　　　　　　　　　　　　　　線種は省略 
        /// 適用メーター:VU,PKL,DNLの内蔵パターン、登録した回転パターン
        /// 選択リスト時:またはパターン設定の初期値設定時 繰り返しに適用要
        /// </summary>

        private void btnSetApproximateValueCtl_Click(object sender, System.EventArgs e)
        {
            int PanelNo = meterSelectCtl.SelectedIndex;
            ConstData xcurDat = (ConstData)AryLst.ClassList[PanelNo];

            // Picks the table matching the panel layout: COMMON cycles four corner patterns,
            // TYPELR and TYPEUD two each, all sharing m_ApxIx. An unlisted type changes nothing
            // but still sends the strobe below.
            switch (xcurDat.PanelType)
            {
                case PanelTypeEnum.COMMON:
                    SetApproxData(ref ApxTbl);
                    break;
                case PanelTypeEnum.TYPELR:
                    SetApproxData(ref ApxLRTbl);
                    break;
                case PanelTypeEnum.TYPEUD:
                    SetApproxData(ref ApxUDTbl);
                    break;
                default:
                    break;
            }

            //v1.37 intSendModeBit に頼らない strobe　全部の切り替えは頻繁にしない方がよいので
            procStrobe(DEF_initApproximate, true);

            return;
        }
       
        /// <summary>
        /// 対象色に適した中間色と適切に判定できる新色を計算で求める。
        /// 中央値からの差が大きい色を使用する。
        /// </summary>
        /// <param name="BaseColor">対象色（針の色）</param>
        /// <returns>合成結果、対象色に適した中間色</returns>
        private Color CalcNeedleCenterColor(Color BaseColor)
        {
            // Works on the packed ARGB int; each channel is shifted down and masked to 0..255.
            int resultColor = BaseColor.ToArgb();

            int clrR = (resultColor >> 16) & 0xFF;
            int clrG = (resultColor >> 8) & 0xFF;
            int clrB = (resultColor) & 0xFF;

            // Each channel moves 0x30 (48) toward the middle: below 128 it is raised, otherwise
            // lowered, so it stays within 48..207 and never carries into a neighbouring byte;
            // alpha is untouched. Black becomes 0xFF303030 and Red 0xFFCF3030.
            if (clrR < 128) resultColor += 0x00300000; else resultColor -= 0x00300000;
            if (clrG < 128) resultColor += 0x00003000; else resultColor -= 0x00003000;
            if (clrB < 128) resultColor += 0x00000030; else resultColor -= 0x00000030;

            return Color.FromArgb(resultColor);
        }
        /// <summary>
        /// メーターセッティングファイルを名前を付けて保存したとき
        /// 画像の登録を同じ階層へコピーしているが、それをアプリケーション参照
        /// アプリケーションから再利用が出来ないときの対応
        /// 　画像pathを操作
        /// </summary>
        /// <param name="curDat"></param>
        /// <param name="xmlFileNamePath"></param>
        /// <param name="isModified"></param>
        private void ValidImageFilePath(ref ConstData curDat, string xmlFileNamePath, ref bool isModified)
        {
            // The image path is the XML path without its .VUCons.xml suffix; Mid is 1-based, so
            // Mid(s, 1, mod) keeps the first mod characters. For panel.png.VUCons.xml, mod is 9
            // and the result is panel.png.
            int mod = xmlFileNamePath.IndexOf(".VUCons.xml");
            string defaultPanelPath = Mid(xmlFileNamePath, 1, mod);
            // An existing image ends the check with the design and isModified untouched.
            if (File.Exists(defaultPanelPath))
            {
                return;
            }
            MessageBoxButtons s = MessageBoxButtons.OKCancel;
            DialogResult rslt;
            rslt = MessageBox.Show(this, "Original Image File not found\n[" + defaultPanelPath + "]\nSelect\n    OK:Reselect the Panel Design File\n Cancel:not save VU Parameter File",
                   "Original Image file not found", s, MessageBoxIcon.Question);
            // Cancel returns without changes; only OK goes on to pick a replacement image.
            if (rslt == System.Windows.Forms.DialogResult.OK)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Image File|*.gif;*.jpg;*.png;*.bmp|All File|*.*";
                dialog.FileName = "";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Selvazo\\PanelDesign";
                dialog.RestoreDirectory = true;
                dialog.CheckFileExists = true;
                dialog.CheckPathExists = true;
                dialog.Title = "Select Panel Image File";
                dialog.FilterIndex = 1;
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen image is copied to the expected path beside the XML so later
                    // loads find it there; the File.Exists check above means no file is at that
                    // path yet.
                    File.Copy(dialog.FileName, defaultPanelPath);
                    curDat.PanelFilePath = defaultPanelPath;

                    try
                    {
                        // Bmp holds the file open until it is disposed after the copies below; the
                        // copies do not.
                        Bitmap Bmp = new Bitmap(defaultPanelPath);
                        int rWidth = Bmp.Width;
                        int rHeight = Bmp.Height;
                        // Three separate copies go to the design, currentBitmapPanel and the
                        // background, so disposing one leaves the others intact; the old
                        // background is disposed before being replaced.
                        curDat.BitmapPanel = new Bitmap(Bmp, rWidth, rHeight);

                        currentBitmapPanel = new Bitmap(Bmp, rWidth, rHeight);

                        if (panelBmpCtl.BackgroundImage != null) panelBmpCtl.BackgroundImage.Dispose();
                        panelBmpCtl.BackgroundImage = new Bitmap(Bmp, rWidth, rHeight);
                        Bmp.Dispose();
                        // Shrink rate and scaled panel size are recomputed from the new image
                        // width, as in BmpImageRead.
                        ImageShrinkRate = CalcImageShrinkRate(rWidth, rHeight, curDat.PanelType);
                        SizePanelX = (int)(0.5 + rWidth * ImageShrinkRate);
                        SizePanelY = (int)(0.5 + rHeight * ImageShrinkRate);

                        // isModified is raised only after the image loads, which makes the caller
                        // rewrite the design file.
                        isModified = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("File Read Error." + defaultPanelPath + ":" + ex.Message);
                    }
                }
            }

            return;
        }
        /// <summary>
        /// 設定ファイル変換方法検討★分別方法
        /// cBoxPanelTypeCtlとの関係
        /// 保存時はutf-8で行うこと
        /// </summary>
        /// <param name="xmlFileNamePath"></param>
        /// <param name="imgFileNamePath"></param>
        private void getConsfromVUConsFile(string xmlFileNamePath, string imgFileNamePath)
        {
            // Runs in two guarded phases, deserialising the XML and then repairing it; a failure
            // in either shows a message and returns before the list is touched, so the slot keeps
            // its previous design.
            Cursor.Current = Cursors.WaitCursor;
            int PanelNo = meterSelectCtl.SelectedIndex;//パネル番号 0~6
            // selNo counts user meters from panel 3 and MeterNo = selNo + 1 is the display number,
            // so panel 4 reads Meter2, as MeterListText shows it when user meters start at 3.
            int selNo = PanelNo - 3;//セレクトリスト用
            var curDat = (ConstData)AryLst.ClassList[PanelNo];
            bool isModifyDefPic = false;
            // xmlﾌｫｰﾏｯﾄﾃﾞｰﾀを公開ｸﾗｽへ読み込む
            try
            {
                FileStream fs = null;
                // XmlSerializer builds a fresh ConstData; curDat is re-pointed at it, leaving the
                // list entry unchanged for now.
                var xserializer = new System.Xml.Serialization.XmlSerializer(typeof(ConstData));
                try
                {
                    fs = new System.IO.FileStream(xmlFileNamePath, System.IO.FileMode.Open);
                    curDat = (ConstData)xserializer.Deserialize(fs);
                }
                finally
                {
                if (fs != null)
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("File Read Error.\n" + xmlFileNamePath + "\nException Message:\n" + e.Message);
                return;//早期 return
            }
            try
            {
                {
                    // OldVersionSupport fills fields absent from older files and RangeChkcurDat
                    // clamps values to the controls' ranges; either raises isModifyDefPic when it
                    // changes something.
                    OldVersionSupport(ref curDat, ref isModifyDefPic);
                    RangeChkcurDat(ref curDat, ref isModifyDefPic);
                    // When the XML was opened beside a chosen image, that image path wins;
                    // otherwise the path is derived from the XML name and checked.
                    if (imgFileNamePath != null)
                    {
                        if (( curDat.PanelFilePath != imgFileNamePath)){
                            curDat.PanelFilePath = imgFileNamePath;
                            isModifyDefPic = true;//更新箇所を後述ファイル書き更新箇所へ連動させる
                        }
                    }
                    else//VU_Parameter.xml 等を　imgFileNamePath,.BMPも無いケースで読み込ませたとき
                    {
                        ValidImageFilePath(ref curDat, xmlFileNamePath, ref isModifyDefPic);
                    }
                }
            }//end try process
            catch (Exception e)
            {
                MessageBox.Show("File Data Error.\n" + xmlFileNamePath + "\nException Message:\n" + e.Message);
                return;//早期 return
            }
            // Remove then insert at the same index replaces the design without shifting other
            // meters; the combo entry is replaced the same way so list and combo indexes stay
            // aligned.
            AryLst.ClassList.RemoveAt(PanelNo);
            AryLst.ClassList.Insert(PanelNo, curDat);
            meterSelectCtl.Items.RemoveAt(PanelNo);
            int MeterNo = selNo + 1;
            meterSelectCtl.Items.Insert(PanelNo, "Meter" + MeterNo.ToString() + " : " + curDat.MeterName);//v1.3 ロールバック
            // meterSelectChanged runs with the loaded object already in place in the list.
            meterSelectChanged(PanelNo);
            Cursor.Current = Cursors.Default;
            //ファイル格納先不具合対応で修正したとき
            if (isModifyDefPic == true)
            {
                // Any repair or path change is written back at once through writeCons2VUConsFile.
                writeCons2VUConsFile();
            }
            //縮小した時のパネルサイズを作成する。
            ImageShrinkRate = CalcImageShrinkRate(currentBitmapPanel.Width, currentBitmapPanel.Height, curDat.PanelType);
            // Scaled sizes use currentBitmapPanel as it stands after meterSelectChanged, together
            // with the loaded PanelType.
            SizePanelX = (int)(0.5 + currentBitmapPanel.Width * ImageShrinkRate);
            SizePanelY = (int)(0.5 + currentBitmapPanel.Height * ImageShrinkRate);
            
            //初期設定
            procStrobe(PanelNo + 1,true);
            // The request code PanelNo + 1 sent just before is below 1000, which asks Form1 to
            // show meter PanelNo (panel 4 sends 5); the save button is then enabled only for user
            // meters.
            SetifSaveButtonEnable();
        }
    }

}//VUMeter_for_Windows.Construction 
