/*
 * Handles the settings controls of the Construction form for whichever meter meterSelectCtl
 * selects. Many handlers fetch that ConstData from AryLst.ClassList, copy the control's value into
 * it, sometimes mirror it into a form field, and then call procStrobe with a DEF_ code naming what
 * changed. Saving first makes sure a panel image is chosen or found, then writes the ConstData as
 * XML next to the panel file. The arrow buttons share m_RptBtn and m_RptTime with
 * timerKeyRepeat_Tick to give press-and-hold repeat. Changing the panel type rescales the stored
 * needle and peak LED coordinates, and helper predicates compare the two rotation directions to
 * steer the right-channel buttons.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using VUMeter_for_Windows;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// Construction の概要の説明です。
	/// </summary>
	public partial class Construction : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the selected meter's settings to "&lt;panel image path&gt;.VUCons.xml". It stops
		/// without writing if the user cancels a prompt, or if BmpPanelSelect or BmpImageRead does
		/// not return 1. If the stored image path is unset or no bitmap is loaded, the user is
		/// asked to pick one. If the path is set but missing on disk, the same file name is looked
		/// for under LocalApplicationData, then the user is asked to reselect.
		/// </summary>
		private void writeCons2VUConsFile()
		{
			Cursor.Current = Cursors.WaitCursor;
		    // Every handler here resolves the current meter this way, so the edited object is
		    // always the one at meterSelectCtl.SelectedIndex in AryLst.ClassList.
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    string srcFn = curDat.PanelFilePath;

			//ファイル未選択であれば
			if(null == srcFn || null == currentBitmapPanel)
			{
				MessageBoxButtons button = MessageBoxButtons.OKCancel;
				DialogResult result = MessageBox.Show(this, "Image File is Not chosen.\nSelect\n    OK:Select the Panel Design File\n Cancel:not save VU Parameter File", "Image file none", button, MessageBoxIcon.Question);
				if (result != DialogResult.OK)
				{
					return;
				}

				// BmpPanelSelect must return exactly 1 for the save to go on; any other result
				// ends the method.
				if(1 != BmpPanelSelect(false))
				{
					return;
				}
			}
			else if(!File.Exists(srcFn))
			{
				//ファイル名のみ取得する
				string fileName = Path.GetFileName(srcFn);
				//アプリデバッグ用のチェック。
				int debDir = srcFn.IndexOf(@"\Pal8000\PanelDesign\");
				// IndexOf returns -1 when the marker folder is not in the stored path. In that
				// case fileName keeps just the last path component.
				if (-1 != debDir)
				{
					// When the marker folder is found, fileName becomes what Mid returns from the
					// offset just past the marker. This keeps any subfolders below PanelDesign in
					// the name used for the lookup.
					fileName = Mid(srcFn, debDir + @"\Pal8000\PanelDesign\".Length + 1);
				}
				
				//実運用想定
				string imgFn = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Pal8000\PanelDesign\" + fileName;
				// The rebuilt path is tried only once; if it is also missing, the user chooses
				// between reselecting and abandoning the save.
				if (!File.Exists(imgFn))
				{
					MessageBoxButtons button = MessageBoxButtons.OKCancel;
					DialogResult result = MessageBox.Show(this, "Image File not found\n[" + fileName + "]\nSelect\n    OK:Reselect the Panel Design File\n Cancel:not save VU Parameter File", "Image file not found", button, MessageBoxIcon.Question);
					if (result != DialogResult.OK)
					{
						return;
					}

					if(1 != BmpPanelSelect(false))
					{
						return;
					}
				}
				else
				{
					// The file found under LocalApplicationData is loaded with the relative
					// fileName. A return value other than 1 abandons the save.
					if(1 != BmpImageRead(imgFn, true, fileName))
					{
						return;
					}
				}
			}

		    // Read again after the image steps, so the save uses whatever ConstData and
		    // PanelFilePath those steps left in place. For example, panel a.bmp is saved as
		    // a.bmp.VUCons.xml in the same folder.
		    curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    srcFn = curDat.PanelFilePath;
			srcFn += ".VUCons.xml";
			MessageOut(1, "Write File", 10);

			// XmlSerializer オブジェクトを作成
			try
			{
				// FileMode.Create truncates an existing settings file, and the using block closes
				// the stream even when Serialize throws. The exception still reaches the catch
				// blocks below.
				XmlSerializer serializer = new XmlSerializer(typeof(ConstData));

				// 書き込むファイルを開く（UTF-8 テキスト形式で書き込むためにここでFileModeを指定）
				// 作成したファイルは失敗しても閉じる
				using (FileStream stream = new FileStream(srcFn, FileMode.Create))
				{
					// XMLファイルを作成してシリアル化したデータを保存する
					serializer.Serialize(stream, curDat);
				}
				MessageOut(1, "Write Over", 100);
			}
			catch (IOException e)
			{
				// I/O failures are only shown in a message box. Any other exception also posts
				// "Write Error" through MessageOut first.
				MessageBox.Show("VU Parameter File Write Error." + srcFn + ":" + e.Message);
			}
			catch(Exception e)
			{
				MessageOut(1, "Write Error", 200);
				MessageBox.Show("VU Parameter File write Error." + srcFn + ":" + e.Message);
			}

			// Restores the normal cursor once the write has succeeded or failed.
			Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Save button; all checks and prompts happen in writeCons2VUConsFile.
		/// </summary>
		private void btnSavePanelCfgCtl_Click(object sender, System.EventArgs e)
		{
			writeCons2VUConsFile();
		}

		/// <summary>
		/// The slider value is echoed to its text box, stored as peakValue and then announced with
		/// procStrobe.
		/// </summary>
		private void tbarpeakThresholdCtl_Scroll(object sender, System.EventArgs e)
		{
			tboxpeakThresholdCtl.Text = tbarpeakThresholdCtl.Value.ToString();
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.peakValue = tbarpeakThresholdCtl.Value;
			procStrobe(DEF_peakThreshold, true);
		}

		private void tbarpeakHoldCtl_Scroll(object sender, System.EventArgs e)
		{
			tboxpeakHoldCtl.Text = tbarpeakHoldCtl.Value.ToString();
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The hold time is also converted to 15 ms timer cycles by integer division. For
			// example, 100 gives 6, and any value under 15 gives 0 cycles.
			curDat.peakHold = tbarpeakHoldCtl.Value;
			//15ms周期の換算値を事前にカウントしておく
			peakHold4prcTimerInt = curDat.peakHold / 15;
			procStrobe(DEF_peakHold, true);
		}

		private void tbarDumpingFactorCtl_Scroll(object sender, System.EventArgs e)
		{
			tboxDumpingFactorCtl.Text = tbarDumpingFactorCtl.Value.ToString();
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The release value is scaled by 15/10 in integer arithmetic for the timer. For
			// example, 7 gives 105/10, which truncates to 10.
			curDat.peakRelease = tbarDumpingFactorCtl.Value;
			//15ms周期の換算値を事前にカウントしておく
			peakDump4prcTimerInt = tbarDumpingFactorCtl.Value * 15 / 10;
			procStrobe(DEF_peakDumpingFactor, true);
		}

		/// <summary>
		/// Steps opacityRate by updown and clamps the result to 20..100. For example, 95 + 10 gives
		/// 100. If the clamped value equals the current one (say at 100, asked for +5), it returns
		/// early, so no controls are touched and procStrobe is not called.
		/// </summary>
		public void opacityRateUpDown(int updown)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			int val = curDat.opacityRate;
			//最大値最小値サチュレーション比較
			val += updown;
			if(20 > val)
			{
				val = 20;
			}
			else if(100 < val)
			{
				val = 100;
			}

			// This equality check is what keeps repeated presses at a limit from redrawing.
			if(val == curDat.opacityRate)
			{
				return;
			}
			//Form上、Construct上、実行体上の3つ更新しておく必要がある
			curDat.opacityRate = val;
			// The slider and its text box are set from the clamped value, so they always show the
			// stored value.
			this.tbaropacityRateCtl.Value = val;
			this.tboxopacityRateCtl.Text = this.tbaropacityRateCtl.Value.ToString();
			procStrobe(DEF_opacityRate, true);
		}
		/// <summary>
		/// No clamping is done here; the value is bounded only by the track bar's own Minimum and
		/// Maximum.
		/// </summary>
		private void opacityRateCtl_Scroll(object sender, System.EventArgs e)
		{
			tboxopacityRateCtl.Text = tbaropacityRateCtl.Value.ToString();
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.opacityRate = tbaropacityRateCtl.Value;
			procStrobe(DEF_opacityRate, true);
		}
		/// <summary>
		/// Same pattern as opacityRateUpDown, with a 10..120 range. For example, 115 + 10 gives
		/// 120, and a second +10 returns early with no strobe.
		/// </summary>
		public void scaleRateUpDown(int updown)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			int val = curDat.scaleRate;
			//最大値最小値サチュレーション比較
			val += updown;
			if(10 > val)
			{
				val = 10;
			}
			else if(120 < val)
			{
				val = 120;
			}

			if(val == curDat.scaleRate)
			{
				return;
			}
			//Form上、Construct上、実行体上の3つ更新しておく必要がある
			curDat.scaleRate = val;
			this.tbarScaleRateCtl.Value = val;
			this.tboxscaleRateCtl.Text = this.tbarScaleRateCtl.Value.ToString();
			procStrobe(DEF_scaleRate, true);
		}
		private void scaleRateCtl_Scroll(object sender, System.EventArgs e)
		{
			this.tboxscaleRateCtl.Text = this.tbarScaleRateCtl.Value.ToString();
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.scaleRate = tbarScaleRateCtl.Value;
			procStrobe(DEF_scaleRate, true);
		}
		/// <summary>
		/// Only raises the hit100 flag; nothing else changes in this handler.
		/// </summary>
		private void btn100Ctl_Click(object sender, System.EventArgs e)
		{
			hit100 = true;
		}

		/// <summary>
		/// followWindow is false while the scale slider is held down and becomes true again on
		/// release.
		/// </summary>
		private void tbarScaleRateCtl_MouseUp(object sender, MouseEventArgs e)
		{
			followWindow = true;
		}

		private void tbarScaleRateCtl_MouseDown(object sender, MouseEventArgs e)
		{
			followWindow = false;
		}

		/// <summary>
		/// Stores the check box state directly in the application settings as FollowMainWindow.
		/// </summary>
		private void cBoxfollowWindowCtl_CheckedChanged(object sender, System.EventArgs e)
		{
			VUMeter_for_Windows.Properties.Settings.Default.FollowMainWindow = this.cBoxfollowWindowCtl.CheckState;
		}

		private void nUDResponseTimeCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    // sampleCount is also converted to timer cycles by integer division by 15. For
		    // example, 300 gives 20.
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.sampleCount = (int)this.nUDResponseTimeCtl.Value;
			ResponseTime4Timer = curDat.sampleCount / 15;
			procStrobe(DEF_responseTime, true);
		}

		private void nUDNeedle1OmitRateCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle1OmitRate = (int)this.nUDNeedle1OmitRateCtl.Value;
			procStrobe(DEF_Needle1OmitRateCtl, true);
		}
		private void nUDNeedle2OmitRateCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2OmitRate = (int)this.nUDNeedle2OmitRateCtl.Value;
			procStrobe(DEF_Needle2OmitRateCtl, true);
		}

		private void caseRateCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    // Reads panelCaseRateCtl and stores it as panelCaseRate.
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.panelCaseRate = (int)this.panelCaseRateCtl.Value;
			procStrobe(DEF_panelcaseRateCtl, true);
		}

		private void useTransparentCtl_CheckedChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// procStrobe runs only when the flag actually changes, so setting the same state again
			// causes no redraw.
			if(this.useTransparentCtl.CheckState == CheckState.Checked)
			{
				if(false == curDat.isTransparent)
				{
					curDat.isTransparent = true;
					procStrobe(DEF_useTransparent, true);
				}
			}
			else
			{
				if(true == curDat.isTransparent)
				{
					curDat.isTransparent = false;
					procStrobe(DEF_useTransparent, true);
				}
			}
		}

		private void timerKeyRepeat_Tick(object sender, System.EventArgs e)
		{
			// For the first 12 ticks after a press, the counter only climbs. After that, each tick
			// steps the control matching m_RptBtn and returns without resetting m_RptTime, so
			// stepping continues every tick until MouseUp or MouseLeave clears the state.
			if(m_RptTime < 12)
			{
				m_RptTime ++;
			}
			else
			{
				switch(m_RptBtn)
				{
					// Each case repeats the same direction its MouseDown handler stepped first;
					// the code stored there selects the control and its Up or Down method.
					case DEF_RptBtnNeedleDown:
						this.needleCenterYCtl.DownButton();
						return;
					case DEF_RptBtnNeedleUp:
						this.needleCenterYCtl.UpButton();
						return;
					case DEF_RptBtnNeedleLeft:
						this.needleCenterXCtl.DownButton();
						return;
					case DEF_RptBtnNeedleRight:
						this.needleCenterXCtl.UpButton();
						return;
					case DEF_RptBtnPeakDown:
						this.peakLEDYCtl.DownButton();
						return;
					case DEF_RptBtnPeakUp:
						this.peakLEDYCtl.UpButton();
						return;
					case DEF_RptBtnPeakLeft:
						this.peakLEDXCtl.DownButton();
						return;
					case DEF_RptBtnPeakRight:
						this.peakLEDXCtl.UpButton();
						return;
					case DEF_RptBtnNeedleRchDown:
						this.needleCenterYRchOfsCtl.DownButton();
						return;
					case DEF_RptBtnNeedleRchUp:
						this.needleCenterYRchOfsCtl.UpButton();
						return;
					case DEF_RptBtnNeedleRchLeft:
						this.needleCenterXRchOfsCtl.DownButton();
						return;
					case DEF_RptBtnNeedleRchRight:
						this.needleCenterXRchOfsCtl.UpButton();
						return;
					case DEF_RptBtnPeakRchDown:
						this.peakLEDYRchOfsCtl.DownButton();
						return;
					case DEF_RptBtnPeakRchUp:
						this.peakLEDYRchOfsCtl.UpButton();
						return;
					case DEF_RptBtnPeakRchLeft:
						this.peakLEDXRchOfsCtl.DownButton();
						return;
					case DEF_RptBtnPeakRchRight:
						this.peakLEDXRchOfsCtl.UpButton();
						return;
				}
				// Reached only when m_RptBtn matches no case, for example 0 after release. The
				// counter then restarts, so the idle timer loops through 12 counting ticks.
				m_RptTime=0;
			}
		}

		/// <summary>
		/// Releasing an arrow button clears the repeat code and counter, which stops
		/// timerKeyRepeat_Tick from stepping, and returns focus to the numeric control the button
		/// drives.
		/// </summary>
		private void btnpNeedleUpCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.needleCenterYCtl.Focus();
		}

		private void btnpNeedleDownCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.needleCenterYCtl.Focus();
		}

		private void btnpNeedleLeftCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.needleCenterXCtl.Focus();
		}

		private void btnpNeedleRightCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.needleCenterXCtl.Focus();
		}

		/// <summary>
		/// The LED buttons use the same release pattern, refocusing peakLEDYCtl or peakLEDXCtl.
		/// </summary>
		private void btnpLEDUpCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.peakLEDYCtl.Focus();
		}

		private void btnpLEDDownCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.peakLEDYCtl.Focus();
		}

		private void btnpLEDLeftCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.peakLEDXCtl.Focus();
		}

		private void btnpLEDRightCtl_MouseUp(object sender, MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			this.peakLEDXCtl.Focus();
		}

		//Rチャネルの回転方向がLチャネルの回転方向と異なるならtrue
		private bool isRchReverse()
		{
		    // Returns true when the right channel's rotation direction differs from the left one.
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			if(curDat.RotateDirection == curDat.RotateDirectionRch)return false;
			return true;
		}

		//押されたとき
		private void btnpNeedleUpCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			// The Up button decrements the Y value, and the Down repeat code stored next makes the
			// timer keep decrementing.
			this.needleCenterYCtl.DownButton();
			m_RptBtn = DEF_RptBtnNeedleDown;
		}
		private void btnpNeedleDownCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			// The Down button increments Y and stores the Up repeat code, mirroring the Up button.
			this.needleCenterYCtl.UpButton();
			m_RptBtn = DEF_RptBtnNeedleUp;
		}
		private void btnpNeedleLeftCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			// Left decrements the X value and Right increments it, each with the matching repeat
			// code.
			this.needleCenterXCtl.DownButton();
			m_RptBtn = DEF_RptBtnNeedleLeft;
		}
		private void btnpNeedleRightCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			this.needleCenterXCtl.UpButton();
			m_RptBtn = DEF_RptBtnNeedleRight;
		}
		private void btnpLEDUpCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			// The LED arrows follow the same mapping as the needle arrows, on peakLEDYCtl and
			// peakLEDXCtl.
			this.peakLEDYCtl.DownButton();
			m_RptBtn = DEF_RptBtnPeakDown;
		}
		private void btnpLEDDownCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			this.peakLEDYCtl.UpButton();
			m_RptBtn = DEF_RptBtnPeakUp;
		}
		private void btnpLEDLeftCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			this.peakLEDXCtl.DownButton();
			m_RptBtn = DEF_RptBtnPeakLeft;
		}
		private void btnpLEDRightCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			this.peakLEDXCtl.UpButton();
			m_RptBtn = DEF_RptBtnPeakRight;
		}

		private void btnpNeedleUpCtl_MouseLeave(object sender, System.EventArgs e)
		{
			// The counter is always reset when the pointer leaves. Focus moves only if a repeat
			// was active, and clearing m_RptBtn stops the timer from stepping.
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.needleCenterYCtl.Focus();
			}
		}
		private void btnpNeedleLeftCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.needleCenterXCtl.Focus();
			}
		}
		private void btnpNeedleRightCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.needleCenterXCtl.Focus();
			}
		}
		private void btnpNeedleDownCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.needleCenterYCtl.Focus();
			}
		}
		private void btnpLEDUpCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.peakLEDYCtl.Focus();
			}
		}
		private void btnpLEDLeftCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.peakLEDXCtl.Focus();
			}
		}
		private void btnpLEDRightCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.peakLEDXCtl.Focus();
			}
		}
		private void btnpLEDDownCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			//運転中だったら停止させる.
			if(m_RptBtn != 0)
			{
				m_RptBtn = 0;
				this.peakLEDYCtl.Focus();
			}
		}

		/// <summary>
		/// Copies needle 1's radius and width into both the ConstData and needle 2's controls. One
		/// procStrobe with the needle 2 radius code covers both values.
		/// </summary>
		private void CopyN1toN2BtnCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle2Radius = (int)this.needle1RadiusCtl.Value;
			this.needle2RadiusCtl.Value = (int)this.needle1RadiusCtl.Value;
			
			curDat.Needle2Width =  (int)this.needle1WidthCtl.Value;
			this.needle2WidthCtl.Value =  (int)this.needle1WidthCtl.Value;
			
			procStrobe(DEF_Needle2RadiusCtl, true);
		}

		/// <summary>
		/// Reverse copy of the button above: needle 2's radius and width go to needle 1, with one
		/// strobe using the needle 1 radius code.
		/// </summary>
		private void CopyN2toN1BtnCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.Needle1Radius = (int)this.needle2RadiusCtl.Value;
			this.needle1RadiusCtl.Value = (int)this.needle2RadiusCtl.Value;
			
			curDat.Needle1Width =  (int)this.needle2WidthCtl.Value;
			this.needle1WidthCtl.Value =  (int)this.needle2WidthCtl.Value;
			
			procStrobe(DEF_Needle1RadiusCtl, true);
		}
		//LEDアルゴリズム関数
		private void cBoxLEDAlgCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The value is read from cBoxpeakLEDAlgCtl; list index 0 maps to enum value 1, because
			// the index is shifted by one before the cast. The result is also mirrored into the
			// form's LEDAlgorithm field.
			curDat.LEDAlgorithm = (NeedleAlgorithmEnum)(this.cBoxpeakLEDAlgCtl.SelectedIndex+1);
			LEDAlgorithm = curDat.LEDAlgorithm;
			procStrobe(DEF_LEDAlgorithm, true);
		}
		private void VUDBRangeMaxCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The dB range limits are stored both in ConstData and in form fields of the same
			// name. Each min/max pair shares one strobe code: DEF_VUDBRange here and
			// DEF_PeakDBRange for the peak pair.
			curDat.VUdBMaxRange = (int)this.nudVUDBRangeMaxCtl.Value;
			VUdBMaxRange = (int)this.nudVUDBRangeMaxCtl.Value;
			procStrobe(DEF_VUDBRange, true);
		}

		private void VUDBRangeMinCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.VUdBMinRange = (int)this.nudVUDBRangeMinCtl.Value;
			VUdBMinRange = (int)this.nudVUDBRangeMinCtl.Value;
			procStrobe(DEF_VUDBRange, true);
		}

		private void PeakdBRangeMaxCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.PeakdBMaxRange = (int)this.nudPeakRangeMaxCtl.Value;
			PeakdBMaxRange = (int)this.nudPeakRangeMaxCtl.Value;
			procStrobe(DEF_PeakDBRange, true);
		}

		private void PeakdBRangeMinCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			curDat.PeakdBMinRange = (int)this.nudPeakRangeMinCtl.Value;
			PeakdBMinRange = (int)this.nudPeakRangeMinCtl.Value;
			procStrobe(DEF_PeakDBRange, true);
		}

		private void nudLevelOffsetCtl_ValueChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The decimal from the NumericUpDown is cast to double for both the ConstData and the
			// form field.
			curDat.dBLevelOffset = (double)this.nudLevelOffsetCtl.Value;
			this.dBLevelOffset = (double)this.nudLevelOffsetCtl.Value;
			procStrobe(DEF_dBLevelOffset, true);
		}

		private void btnSelectFontCtl_Click(object sender, System.EventArgs e)
		{
		    // The dialog opens on the current GaugeFont, limited to sizes 5 to 26 with no colour
		    // or effects options. The text box shows Name,Size,Style before and after the dialog.
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			FontDialog FontDialog1 = new FontDialog();
			FontDialog1.Font = curDat.GaugeFont;
			tboxSelectFontCtl.Text = curDat.GaugeFont.Name + "," + curDat.GaugeFont.Size.ToString() + "," + curDat.GaugeFont.Style.ToString();
            FontDialog1.MaxSize = 26;
            FontDialog1.MinSize = 5;
            FontDialog1.FontMustExist = true;
            FontDialog1.AllowVerticalFonts = true;
            FontDialog1.ShowColor = false;
            FontDialog1.ShowEffects = false;
            FontDialog1.ScriptsOnly = true;
            FontDialog1.FixedPitchOnly = false;
            FontDialog1.AllowVectorFonts = false;
            try
            {
                // Any result other than Cancel is taken as acceptance. Only then are GaugeFont and
                // the text box replaced and the gauge redrawn.
                if (FontDialog1.ShowDialog() != DialogResult.Cancel)
			    {
				    curDat.GaugeFont = FontDialog1.Font;
					tboxSelectFontCtl.Text = curDat.GaugeFont.Name + "," + curDat.GaugeFont.Size.ToString() + "," + curDat.GaugeFont.Style.ToString();
					procStrobe(DEF_GaugeDraw, true);
			    }
			}
            catch (Exception a)
            {
                MessageBox.Show("Font Select Error.:" + a.Message);
            }
		}
		private void Needle1RedZoneColorCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    // ColorSetCommon gets the swatch control by ref. When it returns true, the new colour
		    // is read back from that control's BackColor and stored as the red-zone colour.
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.REDZONE1, ref this.Needle1RedZoneColorCtl))
		    {
		        curDat.Gauge1RedZoneColor = this.Needle1RedZoneColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}
		private void Needle2RedZoneColorCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.REDZONE2, ref this.Needle2RedZoneColorCtl))
		    {
		        curDat.Gauge2RedZoneColor = this.Needle2RedZoneColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}
		private void Needle1GaugeColorCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    // The same pattern applies to the gauge and font colours that follow; a false return
		    // leaves ConstData unchanged and skips the redraw.
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.GAUGE1, ref this.Needle1GaugeColorCtl))
		    {
		        curDat.Gauge1Color = this.Needle1GaugeColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}
		private void Needle2GaugeColorCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.GAUGE2, ref this.Needle2GaugeColorCtl))
		    {
			    curDat.Gauge2Color = this.Needle2GaugeColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}

		private void SelectFontColor1Ctl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.FONT1, ref this.Needle1GaugeFontColorCtl))
		    {
			    curDat.Needle1GaugeFontColor = this.Needle1GaugeFontColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}
		private void SelectFontColor2Ctl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
		    if(ColorSetCommon(ColorPickDlg.ColorPickItemEnum.FONT2, ref this.Needle2GaugeFontColorCtl))
		    {
			    curDat.Needle2GaugeFontColor = this.Needle2GaugeFontColorCtl.BackColor;
		        procStrobe(DEF_GaugeDraw, true);
		    }
		}

		private void CopyG1toG2BtnCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Copies all three gauge 1 colours to gauge 2. The data is copied from the data and
			// the swatches from the swatches, then a single gauge redraw follows.
			curDat.Gauge2Color = curDat.Gauge1Color;
			this.Needle2GaugeColorCtl.BackColor = this.Needle1GaugeColorCtl.BackColor;

			curDat.Needle2GaugeFontColor = curDat.Needle1GaugeFontColor;
			this.Needle2GaugeFontColorCtl.BackColor = this.Needle1GaugeFontColorCtl.BackColor;

			curDat.Gauge2RedZoneColor = curDat.Gauge1RedZoneColor;
			this.Needle2RedZoneColorCtl.BackColor = this.Needle1RedZoneColorCtl.BackColor;
			procStrobe(DEF_GaugeDraw, true);
		}

		private void CopyG2toG1BtnCtl_Click(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Same three-colour copy in the other direction, from gauge 2 to gauge 1.
			curDat.Gauge1Color = curDat.Gauge2Color;
			this.Needle1GaugeColorCtl.BackColor = this.Needle2GaugeColorCtl.BackColor;

			curDat.Needle1GaugeFontColor = curDat.Needle2GaugeFontColor;
			this.Needle1GaugeFontColorCtl.BackColor = this.Needle2GaugeFontColorCtl.BackColor;

			curDat.Gauge1RedZoneColor = curDat.Gauge2RedZoneColor;
			this.Needle1RedZoneColorCtl.BackColor = this.Needle2RedZoneColorCtl.BackColor;
			procStrobe(DEF_GaugeDraw, true);
		}

		//座標系がCommonからLR系,UD系をCommonに変更する場合と、
		//LR系からUD系UD系からLR系へ変更する場合と想定される
		//いずれの場合でも値を1/1,1/2,2/1の倍率で書き換え
		//書き込みクリップをしながら順次変更する
		private void ReCalcPanelTypeXYPos(PanelTypeEnum newPanelType, PanelTypeEnum oldPanelType, ref ConstData curDat)
		{
			// Dispatches on the old panel type. Moving toward LR halves X, moving toward UD halves
			// Y, and the reverse moves double them, each result passing through ClipifMaxMinOver
			// with its numeric control. For example, COMMON to TYPELR turns Center_x 300 into 150.
			// An unchanged type matches no branch, and the right-channel offsets are not touched.
			switch(oldPanelType)
			{
				case PanelTypeEnum.COMMON:
					//現在の共通座標からLR座標系へ
					if(newPanelType == PanelTypeEnum.TYPELR)
					{
						curDat.Center_x = ClipifMaxMinOver(curDat.Center_x /2.0f, ref this.needleCenterXCtl);
						curDat.PeakLevelInd_x = ClipifMaxMinOver(curDat.PeakLevelInd_x/2.0f, ref this.peakLEDXCtl);
					}
					//現在の共通座標からUD座標系へ
					else if(newPanelType == PanelTypeEnum.TYPEUD)
					{
						curDat.Center_y = ClipifMaxMinOver(curDat.Center_y/2.0f, ref this.needleCenterYCtl);
						curDat.PeakLevelInd_y = ClipifMaxMinOver(curDat.PeakLevelInd_y/2.0f, ref this.peakLEDYCtl);
					}
					break;
				case PanelTypeEnum.TYPELR:
					//現在のLR座標系から共通座標へ
					if(newPanelType == PanelTypeEnum.COMMON)
					{
						curDat.Center_x = ClipifMaxMinOver(curDat.Center_x*2.0f, ref this.needleCenterXCtl);
						curDat.PeakLevelInd_x = ClipifMaxMinOver(curDat.PeakLevelInd_x*2.0f, ref this.peakLEDXCtl);
					}
					else if(newPanelType == PanelTypeEnum.TYPEUD)
					{
						// LR to UD undoes the X halving and applies the Y halving in one step. For
						// example, x 150 becomes 300 and y 200 becomes 100, each subject to
						// clipping.
						curDat.Center_x = ClipifMaxMinOver(curDat.Center_x*2.0f, ref this.needleCenterXCtl);
						curDat.Center_y = ClipifMaxMinOver(curDat.Center_y/2.0f, ref this.needleCenterYCtl);

						curDat.PeakLevelInd_x = ClipifMaxMinOver(curDat.PeakLevelInd_x*2.0f, ref this.peakLEDXCtl);
						curDat.PeakLevelInd_y = ClipifMaxMinOver(curDat.PeakLevelInd_y/2.0f, ref this.peakLEDYCtl);
					}
					break;
				case PanelTypeEnum.TYPEUD:
					//現在のUD座標系から共通座標へ
					if(newPanelType == PanelTypeEnum.COMMON)
					{
						curDat.Center_y = ClipifMaxMinOver(curDat.Center_y*2.0f, ref this.needleCenterYCtl);
						curDat.PeakLevelInd_y = ClipifMaxMinOver(curDat.PeakLevelInd_y*2.0f, ref this.peakLEDYCtl);
					}
					else if(newPanelType == PanelTypeEnum.TYPELR)
					{
						curDat.Center_x = ClipifMaxMinOver(curDat.Center_x/2.0f, ref this.needleCenterXCtl);
						curDat.Center_y = ClipifMaxMinOver(curDat.Center_y*2.0f, ref this.needleCenterYCtl);

						curDat.PeakLevelInd_x = ClipifMaxMinOver(curDat.PeakLevelInd_x/2.0f, ref this.peakLEDXCtl);
						curDat.PeakLevelInd_y = ClipifMaxMinOver(curDat.PeakLevelInd_y*2.0f, ref this.peakLEDYCtl);
					}
					break;
			}
		}
		//PanelType関数
		private void cBoxPanelTypeCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The old type must be captured before the overwrite, because the recalculation needs
			// both old and new types. The combo index is cast straight to PanelTypeEnum.
			PanelTypeEnum oldPanelType = curDat.PanelType;
			curDat.PanelType = (PanelTypeEnum)this.cBoxPanelTypeCtl.SelectedIndex;
			ReCalcPanelTypeXYPos(curDat.PanelType, oldPanelType, ref curDat);
			
			//必要になるイメージ縮小率算出
			ImageShrinkRate = CalcImageShrinkRate(currentBitmapPanel.Width, currentBitmapPanel.Height, curDat.PanelType);
			//題材図面のX方向縮小サイズ算出
			SizePanelX = (int)(0.5 + currentBitmapPanel.Width * ImageShrinkRate);
			//題材図面のY方向縮小サイズ算出
			SizePanelY = (int)(0.5 + currentBitmapPanel.Height * ImageShrinkRate);
			//補間位置のリセット
			ResetApxIdx();
			// By this point ImageShrinkRate and SizePanelX/Y have been recomputed from the loaded
			// bitmap for the new type, rounding half up. For example, a width of 801 at rate 0.5
			// gives 400.5 + 0.5, which truncates to 401.
			procStrobe(DEF_PanelTypeCtl, true);
		}

		//Rチャネルの回転方向がLチャネルの回転方向とことなるならtrue
		private bool isRchCenterXYRvs()
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Same test as isRchReverse: true only when the left and right rotation directions
			// differ.
			if(curDat.RotateDirection != curDat.RotateDirectionRch)
			{
				return true;
			}
			return false;
		}

		//Xが横(LR系)の場合trueそれ以外false
		private bool isRchXSymmetryAxis(ConstData curDat)
		{
			// TYPELR gives true and TYPEUD false. Any other panel type, including COMMON, falls
			// through to true.
			switch(curDat.PanelType)
			{
				case PanelTypeEnum.TYPELR:
					return true;
				case PanelTypeEnum.TYPEUD:
					return false;
			}
			return true;
		}
		//Rチャネルの回転方向がLチャネルの回転方向と同じならfalse
		//RチャネルがCCWで横LR系ならtrue
		private bool isRchLEDXYReverse()
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			//FMチューナなどLCHのみLEDの場合警告域変化させずに直進させるための対応
			//チケットNO.20170228_05
			if(curDat.RotateDirection == curDat.RotateDirectionRch)
			{
				return false;
			}
			// When the directions differ: a CCW right channel reverses on LR or COMMON panels but
			// not on UD panels, and any other right-channel direction always reverses.
			if(curDat.RotateDirectionRch == AGauge.RotateDirectionEnum.CCW)
			{
				if(isRchXSymmetryAxis(curDat))
				{
					return true;
				}
				return false;
			}
			return true;
		}
		private bool isRchLEDUDReverse()
		{
		    ConstData curDat = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			//FMチューナなどLCHのみLEDの場合警告域変化させずに直進させるための対応
			//チケットNO.20170228_05
			if(curDat.RotateDirection == curDat.RotateDirectionRch)
			{
				return false;
			}
			// Under a CCW right channel this returns the opposite of isRchLEDXYReverse (false on
			// LR or COMMON, true on UD). Equal directions give false, and any other direction
			// gives true.
			if(curDat.RotateDirectionRch == AGauge.RotateDirectionEnum.CCW)
			{
				if(isRchXSymmetryAxis(curDat))
				{
					return false;
				}
				return true;
			}
			return true;
		}
		//rchで上を押したときのふるまい(第一系統)
		private void btnpNeedleUpRchCtl_MouseDown(object sender, MouseEventArgs e)
		{
		    //先に押下時間カウントを0クリアしてから、ボタンを押下する。順序厳守.
			m_RptTime = 0;
			//yが大きければ右への移動だが、isRchCenterXYRvsがtrueだと、左へ行く
			if(isRchCenterXYRvs())
			{
				// When the directions differ, the right-channel Up button increments the Y offset
				// with the RchUp repeat code. Otherwise it decrements with RchDown, matching the
				// left-channel Up button.
				this.needleCenterYRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnNeedleRchUp;
			}
			else
			{
				this.needleCenterYRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnNeedleRchDown;
			}
		}
	}
}
