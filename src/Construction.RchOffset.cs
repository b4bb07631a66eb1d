/*
 * Event handlers for the configuration form's Rch offset controls, plus the scale-angle,
 * signal-source, level-text and web-server settings. Each value handler looks up the ConstData
 * entry for the meter chosen in meterSelectCtl, writes the new value into it, then calls
 * procStrobe with that control's identifier. Arrow buttons step a numeric control once on
 * MouseDown and record the held direction in m_RptBtn with m_RptTime reset. MouseUp, or MouseLeave
 * while m_RptBtn is set, clears both and moves focus to the stepped control. Server URLs are
 * accepted only after iscorrctURI passes.
 */
using System;
using System.Windows.Forms;


namespace VUMeter_for_Windows
{
	/// <summary>
	/// configuration Form class.
	/// </summary>
	public partial class Construction : System.Windows.Forms.Form
	{
		#region event

		#region Needle Center position Offset

		private void btnpNeedleUpRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			// The timer count is reset on every leave, but the held button is cleared and focus
			// moved only when a press was active.
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				needleCenterYRchOfsCtl.Focus();
			}
		}

		private void btnpNeedleUpRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clearing m_RptBtn and m_RptTime together ends the press, and focusing the numeric
			// control takes focus off the arrow button.
			m_RptBtn = 0;
			m_RptTime = 0;
			needleCenterYRchOfsCtl.Focus();
		}

		private void btnpNeedleLeftRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// When isRchCenterXYRvs is true the arrow's direction is swapped, so Left steps X up
			// and records Right; m_RptBtn holds the direction actually applied, not the button
			// pressed.
			if ( isRchCenterXYRvs() ){
				needleCenterXRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnNeedleRchRight;
			}
			else{
				needleCenterXRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnNeedleRchLeft;
			}
		}

		private void btnpNeedleLeftRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				needleCenterXRchOfsCtl.Focus();
			}
		}

		private void btnpNeedleLeftRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			needleCenterXRchOfsCtl.Focus();
		}

		/// <summary>
		/// Mirror of the Left handler: normally steps X up, but steps it down and records Left when
		/// isRchCenterXYRvs is true.
		/// </summary>
		private void btnpNeedleRightRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			if ( isRchCenterXYRvs() ){
				needleCenterXRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnNeedleRchLeft;
			}
			else{
				needleCenterXRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnNeedleRchRight;
			}
		}

		private void btnpNeedleRightRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				needleCenterXRchOfsCtl.Focus();
			}
		}

		private void btnpNeedleRightRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			needleCenterXRchOfsCtl.Focus();
		}

		private void btnpNeedleDownRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// Under the same reversal flag, Down steps Y down; otherwise it steps Y up and records
			// Up.
			if ( isRchCenterXYRvs() ){
				needleCenterYRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnNeedleRchDown;
			}
			else{
				needleCenterYRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnNeedleRchUp;
			}
		}

		private void btnpNeedleDownRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				needleCenterYRchOfsCtl.Focus();
			}
		}

		private void btnpNeedleDownRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			needleCenterYRchOfsCtl.Focus();
		}

		/// <summary>
		/// Zeroes all six Rch offsets in both the ConstData entry and its control. Each control
		/// whose value actually changes raises its ValueChanged handler, which writes the same zero
		/// again and strobes that control.
		/// </summary>
		private void ResetRchOffset()
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			
			cdata.BaseArcStartRchOfs	= 0;
			baseArcStartRchOfsCtl.Value	= 0;
			cdata.BaseArcSweepRchOfs	= 0;
			baseArcSweepRchOfsCtl.Value = 0;
			cdata.Center_xRchOfs		= 0;
			needleCenterXRchOfsCtl.Value = 0;
			cdata.Center_yRchOfs		= 0;
			needleCenterYRchOfsCtl.Value = 0;
			cdata.PeakLevelInd_xRchOfs	= 0;
			peakLEDXRchOfsCtl.Value		= 0;
			cdata.PeakLevelInd_yRchOfs	= 0;
			peakLEDYRchOfsCtl.Value		= 0;
		}

		private void btnResetRchCtl_Click(object sender, System.EventArgs e)
		{
			ResetRchOffset();
			// The reset ends with a strobe under the base-arc-start identifier; controls already
			// at zero raise no ValueChanged, so they get no strobe of their own.
			procStrobe(DEF_baseArcStartRchCtl, true);
		}

		#endregion

		#region ground grow Offset

		private void baseArcStartRchOfsCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			int tmpval = (int)baseArcStartRchOfsCtl.Value;
			// Wraps the angle around the -179..180 range: 181 becomes -179 and -180 becomes 180.
			// Writing Value re-raises this handler with the wrapped value, which then passes the
			// check. The wrap can only happen if the control's Maximum or Minimum lies outside
			// that range.
			if( tmpval > 180 )
				baseArcStartRchOfsCtl.Value = (tmpval = -179);
			else if( tmpval < -179 )
				baseArcStartRchOfsCtl.Value = (tmpval = 180);
			// tmpval already holds the wrapped value, so the stored offset matches what the
			// control now shows.
			cdata.BaseArcStartRchOfs = tmpval;
			procStrobe(DEF_baseArcStartRchCtl, true);
		}

		private void baseArcSweepRchOfsCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			int tmpval = (int)baseArcSweepRchOfsCtl.Value;
			// Same wrap as the start offset: any value above 180 becomes -179, and any value below
			// -179 becomes 180.
			if( tmpval > 180 )
				baseArcSweepRchOfsCtl.Value = (tmpval = -179);
			else if( tmpval < -179 )
				baseArcSweepRchOfsCtl.Value = (tmpval = 180);
			cdata.BaseArcSweepRchOfs = tmpval;
			procStrobe(DEF_baseArcSweepRchCtl, true);
		}

		private void needleCenterXRchCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Needle centre offsets are stored as shown, with no wrap or range check beyond the
			// control's own limits.
			cdata.Center_xRchOfs = (int)needleCenterXRchOfsCtl.Value;
			procStrobe(DEF_needleCenterXRchCtl, true);
		}

		private void needleCenterYRchCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			cdata.Center_yRchOfs = (int)needleCenterYRchOfsCtl.Value;
			procStrobe(DEF_needleCenterYRchCtl, true);
		}

		private void btnpLEDUpRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// isRchLEDUDReverse swaps the vertical direction for the peak LED, so Up steps Y down
			// and records Down.
			if ( isRchLEDUDReverse() ){
				peakLEDYRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnPeakRchDown;
			}
			else{
				peakLEDYRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnPeakRchUp;
			}
		}

		private void btnpLEDUpRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				peakLEDYRchOfsCtl.Focus();
			}
		}

		private void btnpLEDUpRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			peakLEDYRchOfsCtl.Focus();
		}

		private void btnpLEDLeftRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// isRchLEDXYReverse swaps the horizontal direction, so Left steps X up and records
			// Right.
			if ( isRchLEDXYReverse() ){
				peakLEDXRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnPeakRchRight;
			}
			else{
				peakLEDXRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnPeakRchLeft;
			}
		}

		private void btnpLEDLeftRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				peakLEDXRchOfsCtl.Focus();
			}
		}

		private void btnpLEDLeftRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			peakLEDXRchOfsCtl.Focus();
		}

		private void btnpLEDRightRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// Right steps X down when isRchLEDXYReverse is true; otherwise it steps X up.
			if ( isRchLEDXYReverse() ){
				peakLEDXRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnPeakRchLeft;
			}
			else{
				peakLEDXRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnPeakRchRight;
			}
		}

		private void btnpLEDRightRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				peakLEDXRchOfsCtl.Focus();
			}
		}

		private void btnpLEDRightRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			peakLEDXRchOfsCtl.Focus();
		}

		private void btnpLEDDownRchCtl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptTime = 0;
			// Under the same flag as the Up button, Down steps Y up and records Up.
			if ( isRchLEDUDReverse() ){
				peakLEDYRchOfsCtl.UpButton();
				m_RptBtn = DEF_RptBtnPeakRchUp;
			}
			else{
				peakLEDYRchOfsCtl.DownButton();
				m_RptBtn = DEF_RptBtnPeakRchDown;
			}
		}

		private void btnpLEDDownRchCtl_MouseLeave(object sender, System.EventArgs e)
		{
			m_RptTime = 0;
			if ( 0 != m_RptBtn ){
				/* loose capture */
				m_RptBtn = 0;
				peakLEDYRchOfsCtl.Focus();
			}
		}

		private void btnpLEDDownRchCtl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_RptBtn = 0;
			m_RptTime = 0;
			peakLEDYRchOfsCtl.Focus();
		}

		#endregion
		
		/// <summary>
		/// Scale Customize Panel Controls Event.
		/// </summary>
		private void ScaleNumbersAngleCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			int tmpval = (int)ScaleNumbersAngleCtl.Value;
			// Wraps the angle around 0..360: 361 becomes 0 and -1 becomes 360. The wrapped value
			// also re-raises this handler.
			if( tmpval > 360 )
				ScaleNumbersAngleCtl.Value = (tmpval = 0);
			else if( tmpval < 0 )
				ScaleNumbersAngleCtl.Value = (tmpval = 360);
			// The value is read back from the control, which after a wrap equals tmpval.
			cdata.ScaleNumbersAngle = (int)ScaleNumbersAngleCtl.Value;
			procStrobe(DEF_FontAngleCtl, true);
		}
		
		private void peakLEDXRchOfsCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			cdata.PeakLevelInd_xRchOfs = (int)peakLEDXRchOfsCtl.Value;
			procStrobe(DEF_peakLEDXRchCtl, true);
		}
		
		private void peakLEDYRchOfsCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			cdata.PeakLevelInd_yRchOfs = (int)peakLEDYRchOfsCtl.Value;
			procStrobe(DEF_peakLEDYRchCtl, true);
		}
		
		/// <summary>
		/// Common Panel Controls Event.
		/// </summary>
		private void cBoxSignalSrcCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			
			// Converts the combo index to the enum. For WEB12 the URL box is checked before the
			// source takes effect.
			cdata.SignalSelect = toSignalSelectEnum(cBoxSignalSrcCtl.SelectedIndex);
			if( cdata.SignalSelect == SignalSelectEnum.WEB12 ){
				if( iscorrctURI(ServerURLCtl.Text) == true ){
					// A valid URL clears message slot 2 and is copied into both the meter settings
					// and the shared web client.
					MessageOut(2, "", 1);
					cdata.ServerURL = ServerURLCtl.Text;
					Form1.cWebClient.SvrURL = ServerURLCtl.Text;
				}else{
					// An invalid URL leaves cdata.ServerURL unchanged, so the checkWebReady call
					// below still receives the previous URL.
					MessageOut(2, "input Correct URL.", 200);
				}
			}
			// The form-level SignalSelect is updated whether or not the URL passed.
			SignalSelect = cdata.SignalSelect;
			checkWebReady(cdata.SignalSelect, cdata.ServerURL);
			procStrobe(DEF_SignalSourceCtl, true);
		}
		
		private void cBoxTextFlagCtl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			
			cdata.LevelTextSign = toLevelTextSignSelectEnum(cBoxTextFlagCtl.SelectedIndex);
			procStrobe(DEF_LevelTextSignCtl, true);
		}
		
		private bool iscorrctURI(string url)
		{
			try{
			// The Uri constructor throws on a malformed or relative string, and the catch turns
			// that into false.
			Uri uri = new Uri(url);
			Console.WriteLine( uri.Host );
			// Only a host type of Unknown is rejected here; the other listed types fall through to
			// the port and scheme checks.
			switch(uri.HostNameType){
				case UriHostNameType.Basic:
				case UriHostNameType.Dns:
				case UriHostNameType.IPv4:
				case UriHostNameType.IPv6:
					break;
				case UriHostNameType.Unknown:
					return false;
				}
				// Requires an explicit non-default port. An http URL that gives no port uses port
				// 80, which is the default, so it is rejected.
				if( uri.IsDefaultPort ){
					return false;
				}
				// Only the http scheme is accepted, so https is refused.
				if( uri.Scheme != "http" ){
					return false;
				}
				// Ports below 1024 are rejected. For example, an http URL with port 8080 passes
				// every check, while one with port 81 passes the default-port test but fails here.
				if( uri.Port < 1024 ){
					return false;
				}
			}catch{
				return false;
			}
			return true;
		}
		
		private void ServerURLCtl_Leave(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// Validation runs when focus leaves the URL box. Only a passing URL is stored, pushed
			// to the web client and strobed; a failing one just shows the message.
			if( iscorrctURI(ServerURLCtl.Text) == true ){
				MessageOut(2, "", 1);
				cdata.ServerURL = ServerURLCtl.Text;
				Form1.cWebClient.SvrURL = ServerURLCtl.Text;
				checkWebReady(cdata.SignalSelect, cdata.ServerURL);
				procStrobe(DEF_ServerURL, true);
			}else{
				MessageOut(2, "input Correct URL.", 200);
			}
		}
		
		private void HTTPDelayUpDCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The delay is kept both in the meter settings and in the form field. setWebFrameCount
			// is called after both are updated.
			cdata.ServerDelay = (int)HTTPDelayUpDCtl.Value;
			ServerDelay = (int)HTTPDelayUpDCtl.Value;
			setWebFrameCount();
			procStrobe(DEF_ServerDelay, true);
		}
		
		private void nUDWebSampleCntCtl_ValueChanged(object sender, System.EventArgs e)
		{
			ConstData cdata = (ConstData)AryLst.ClassList[meterSelectCtl.SelectedIndex];
			// The sample count is written to cdata and the form field before setWebSampleCount
			// runs.
			cdata.WebSampleCount = (int)nUDWebSampleCntCtl.Value;
			WebSampleCount = (int)nUDWebSampleCntCtl.Value;
			setWebSampleCount();
			procStrobe(DEF_WebSampleCount, true);
		}
		#endregion event
		
		#region Main-mwthod

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not when called from
			// the finaliser; base.Dispose always runs.
			if( disposing ){
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion Main-mwthod
	}
}
