/*
 * Event handlers of the Construction form write each edited control value into the ConstData of
 * the meter chosen in meterSelectCtl and then call procStrobe with a code for the kind of change.
 * Every handler looks the meter up in AryLst.ClassList by meterSelectCtl.SelectedIndex, so a meter
 * must be selected. Colour buttons go through ColorSetCommon and write only when it returns true.
 * The handlers also run when ArrayToCtl fills the controls, writing the loaded values back into
 * the same design.
 */
using System;
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// ArrayToCtl が設定するコントロールの変更を、選択中メーターの設計へ書き戻す
	/// </summary>
	public partial class Construction : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs on every text change, including the ones ArrayToCtl makes while loading; the list
		/// entry is rebuilt by MeterListText and replaced only when its text differs, so an
		/// unchanged name leaves the combo items alone.
		/// </summary>
		private void meterNameCtl_TextChanged(object sender, System.EventArgs e)
		{
			int PanelNo = meterSelectCtl.SelectedIndex;
			ConstData curDat = (ConstData)AryLst.ClassList[PanelNo];
			curDat.MeterName = meterNameCtl.Text;
			//メーター選択リストとメニューの表示名も変える
			string text = MeterListText(PanelNo);
			if ((string)meterSelectCtl.Items[PanelNo] != text)
			{
				meterSelectCtl.Items[PanelNo] = text;
			}
			procStrobe(DEF_MeterName, true);
		}

		private void needle1InUseCkCtl_CheckedChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Only Checked counts as in use; Indeterminate is stored as false.
			curDat.Needle1Use = (needle1InUseCkCtl.CheckState == CheckState.Checked);
			procStrobe(DEF_GaugeDraw, true);
		}

		private void needle2InUseCkCtl_CheckedChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2Use = (needle2InUseCkCtl.CheckState == CheckState.Checked);
			procStrobe(DEF_GaugeDraw, true);
		}

		private void needle1RadiusCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The decimal Value is truncated to int; the designer limits radius to 1 to 3000 and
			// width to 1 to 50.
			curDat.Needle1Radius = (int)needle1RadiusCtl.Value;
			procStrobe(DEF_Needle1RadiusCtl, true);
		}

		private void needle2RadiusCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2Radius = (int)needle2RadiusCtl.Value;
			procStrobe(DEF_Needle2RadiusCtl, true);
		}

		private void needle1WidthCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle1Width = (int)needle1WidthCtl.Value;
			// Width changes are reported with the same strobe code as the radius.
			procStrobe(DEF_Needle1RadiusCtl, true);
		}

		private void needle2WidthCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2Width = (int)needle2WidthCtl.Value;
			procStrobe(DEF_Needle2RadiusCtl, true);
		}

		private void needle1TypeCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int PanelNo = meterSelectCtl.SelectedIndex;
			ConstData curDat = (ConstData)AryLst.ClassList[PanelNo];
			// NeedleTypeItems maps the combo index to the needle type, the inverse of
			// NeedleTypeEnum2Index used when loading; the omit-rate box is then enabled or
			// disabled for the new type.
			curDat.Needle1Type = NeedleTypeItems[needle1TypeCtl.SelectedIndex];
			nUDNeedle1OmitRateCtl.Enabled = isEnableOmitRate(PanelNo, curDat.Needle1Type);
			procStrobe(DEF_GaugeDraw, true);
		}

		private void needle2TypeCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int PanelNo = meterSelectCtl.SelectedIndex;
			ConstData curDat = (ConstData)AryLst.ClassList[PanelNo];
			curDat.Needle2Type = NeedleTypeItems[needle2TypeCtl.SelectedIndex];
			nUDNeedle2OmitRateCtl.Enabled = isEnableOmitRate(PanelNo, curDat.Needle2Type);
			procStrobe(DEF_GaugeDraw, true);
		}

		// コンボのインデックス + 1 がアルゴリズム (NONE は選択なし)
		private void cBoxNeedle1AlgCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// With the items VU, RMS, Peak, VU dB, RMS dB, Peak dB, choosing RMS dB (index 4)
			// stores enum value 5; the form's working Needle1Algorithm field is kept equal to the
			// stored one.
			curDat.Needle1Algorithm = (NeedleAlgorithmEnum)(cBoxNeedle1AlgCtl.SelectedIndex + 1);
			Needle1Algorithm = curDat.Needle1Algorithm;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void cBoxNeedle2AlgCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2Algorithm = (NeedleAlgorithmEnum)(cBoxNeedle2AlgCtl.SelectedIndex + 1);
			Needle2Algorithm = curDat.Needle2Algorithm;
			procStrobe(DEF_GaugeDraw, true);
		}

		// 針の色を変えたら、中心はそれに合う色にする
		private void needle1ColorBtnCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The design takes the colour from the button's BackColor after ColorSetCommon returns
			// true; on false nothing is written or strobed.
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.NEEDLE1, ref needle1ColorBtnCtl))
			{
				curDat.Needle1Color = needle1ColorBtnCtl.BackColor;
				// The center colour is recomputed from the new needle colour, replacing any center
				// colour chosen earlier, and the center button shows the result.
				curDat.Needle1CenterColor = CalcNeedleCenterColor(curDat.Needle1Color);
				needle1CenterColorBtnCtl.BackColor = curDat.Needle1CenterColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		private void needle2ColorBtnCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.NEEDLE2, ref needle2ColorBtnCtl))
			{
				curDat.Needle2Color = needle2ColorBtnCtl.BackColor;
				curDat.Needle2CenterColor = CalcNeedleCenterColor(curDat.Needle2Color);
				needle2CenterColorBtnCtl.BackColor = curDat.Needle2CenterColor;
				// Needle 2's colour change is reported with DEF_Needle2ColorCtl rather than
				// DEF_GaugeDraw.
				procStrobe(DEF_Needle2ColorCtl, true);
			}
		}

		private void needle1CenterColorBtnCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.CENTER1, ref needle1CenterColorBtnCtl))
			{
				// Choosing a center colour alone leaves the needle colour as it is.
				curDat.Needle1CenterColor = needle1CenterColorBtnCtl.BackColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		private void needle2CenterColorBtnCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.CENTER2, ref needle2CenterColorBtnCtl))
			{
				curDat.Needle2CenterColor = needle2CenterColorBtnCtl.BackColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		private void baseArcStartCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The designer limits arc start and sweep to -360 to 360.
			curDat.BaseArcStart = (int)baseArcStartCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void baseArcSweepCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.BaseArcSweep = (int)baseArcSweepCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void needleCenterXCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Center and lamp coordinates accept -3000 to 6000.
			curDat.Center_x = (int)needleCenterXCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void needleCenterYCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Center_y = (int)needleCenterYCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDInUseCkCtl_CheckedChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.pLEDInUse = (peakLEDInUseCkCtl.CheckState == CheckState.Checked);
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDTypeCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The raw index is stored, 0 for Circle and 1 for Square, and ArrayToCtl writes it
			// back unchanged.
			curDat.PeakLevelIndType = peakLEDTypeCtl.SelectedIndex;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDXCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.PeakLevelInd_x = (int)peakLEDXCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDYCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.PeakLevelInd_y = (int)peakLEDYCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDSizeCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Lamp size accepts 1 to 500.
			curDat.PeakLevelInd_size = (int)peakLEDSizeCtl.Value;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void peakLEDONcolorCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.LEDON, ref peakLEDONcolorCtl))
			{
				curDat.PeakIndicatorOnColor = peakLEDONcolorCtl.BackColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		private void peakLEDOFFcolorCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.LEDOFF, ref peakLEDOFFcolorCtl))
			{
				curDat.PeakIndicatorOffColor = peakLEDOFFcolorCtl.BackColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		private void peakLEDEdgecolorCtl_Click(object sender, System.EventArgs e)
		{
			ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if (ColorSetCommon(ColorPickDlg.ColorPickItemEnum.LEDEDGE, ref peakLEDEdgecolorCtl))
			{
				curDat.PeakIndicatorFrameColor = peakLEDEdgecolorCtl.BackColor;
				procStrobe(DEF_GaugeDraw, true);
			}
		}

		/// <summary>
		/// パネル画像を選ぶ。横に &lt;画像&gt;.VUCons.xml があれば、その設計も読む。
		/// </summary>
		private void panelBmpCtl_Click(object sender, System.EventArgs e)
		{
			BmpPanelSelect(true);
		}

		/// <summary>
		/// 保存した *.VUCons.xml を選択中のユーザーメーターへ読み込む
		/// </summary>
		private void btnLoadPanelCfgCtl_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			// The first filter entry lists only files ending in .VUCons.xml; All File lists
			// everything.
			dialog.Filter = "VU Parameter File|*.VUCons.xml|All File|*.*";
			dialog.FileName = "";
			// The dialog opens in the panel design folder; RestoreDirectory puts the process's
			// current directory back after it closes.
			dialog.InitialDirectory = PanelDesignFolder();
			dialog.RestoreDirectory = true;
			// CheckFileExists makes the dialog refuse names of files that do not exist, so
			// getConsfromVUConsFile receives a path that existed when it was chosen.
			dialog.CheckFileExists = true;
			dialog.Title = "Select VU Parameter File";
			if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Nothing is loaded when the dialog is cancelled.
				getConsfromVUConsFile(dialog.FileName, null);
			}
		}
	}
}
