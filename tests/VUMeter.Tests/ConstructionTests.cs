/*
 * Exercises the meter setup dialog (Construction) together with the main window. The tests cover
 * the default meter list when no saved file can be read, keeping the selection in step across the
 * list, menu and keys, and window changes stored per meter. They also cover live edits reaching
 * the gauges, approximate layout cycling, a held arrow button and hiding on close. Each body runs
 * inside Ui.Run. Stored data is asserted at once, while effects on the gauges and menu are checked
 * through Ui.Until.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VUMeter_for_Windows;
using Xunit;

namespace VUMeter.Tests
{
	public class ConstructionTests
	{
		[Fact]
		public void Without_a_readable_saved_file_the_dialog_holds_the_13_default_meters()
		{
			Ui.Run(() =>
			{
				string file = Path.Combine(Ui.DataHome, "Pal8000", "VU_Parameter.xml");
				// The loop runs twice, first with the saved file deleted and then with truncated
				// XML, so a missing file and an unreadable one must both fall back to the same
				// defaults.
				foreach (string content in new[] { null, "<ConsArray><ClassList>broken" })
				{
					if (content == null) File.Delete(file); else File.WriteAllText(file, content);
					using (Construction c = new Construction())
					{
						string[] names = c.AryLst.ClassList.Cast<ConstData>().Select(d => d.MeterName).ToArray();
						// The 13 defaults are three named built-in meters followed by Meter1 to
						// Meter10, which Enumerable.Range(1, 10) spells out.
						Assert.Equal(new[] { "VU Meter", "Peak Level Meter", "Dual Needle Meter" }, names.Take(3));
						Assert.Equal(Enumerable.Range(1, 10).Select(i => "Meter" + i), names.Skip(3));
						Assert.Equal(13, Ui.Find<ComboBox>(c, "meterSelectCtl").Items.Count);
					}
				}
			});
		}

		[Fact]
		public void Meter_selection_in_the_menu_keys_and_dialog_list_stay_in_step()
		{
			Ui.Run(() =>
			{
				ComboBox list = Ui.Find<ComboBox>("meterSelectCtl");
				// Indexes 0 to 2 are the built-in meters, so index 5 is the third user meter and
				// is expected to check const003 in the menu.
				Ui.Select(5);
				Assert.Equal(5, list.SelectedIndex);
				Assert.True(Ui.Menu("const003ToolStripMenuItem").Checked);

				// Page Down (Keys.Next) moves one meter forward and Page Up (Keys.Prior) moves one
				// back.
				Ui.Key(Keys.Next);
				Assert.Equal(6, list.SelectedIndex);
				Ui.Key(Keys.Prior);
				Assert.Equal(5, list.SelectedIndex);

				// Setting the list index directly must also move the menu check and store the
				// index in the VUMode setting, with the previous meter's check cleared.
				list.SelectedIndex = 1;
				Assert.True(Ui.Until(() => Ui.Menu("PeakHoldMeterToolStripMenuItem").Checked));
				Assert.Equal(1, VUMeter_for_Windows.Properties.Settings.Default.VUMode);
				Assert.False(Ui.Menu("const003ToolStripMenuItem").Checked);

				Ui.Select(0);
				// Page Up on the first meter wraps round to the last index, 12.
				Ui.Key(Keys.Prior);
				Assert.Equal(12, list.SelectedIndex);
			});
		}

		[Fact]
		public void Window_state_changes_are_applied_and_kept_per_meter()
		{
			Ui.Run(() =>
			{
				Form1 f = Ui.Main;
				ConstData d = Ui.Select(0);
				Size wide = f.Size;
				// Vertical halves the width and doubles the height, so a 500×340 window becomes
				// 250×680. The second click must restore the exact size.
				Ui.Menu("verticalToolStripMenuItem").PerformClick();
				Assert.Equal(new Size(wide.Width / 2, wide.Height * 2), f.Size);
				Ui.Menu("verticalToolStripMenuItem").PerformClick();
				Assert.Equal(wide, f.Size);

				int scale = d.scaleRate;
				// Ctrl+Up raises the stored scale by one step and widens the window; Ctrl+Down
				// must bring it back to the starting size.
				Ui.Key(Keys.Control | Keys.Up);
				Assert.Equal(scale + 1, d.scaleRate);
				Assert.True(Ui.Until(() => f.Width > wide.Width));
				Ui.Key(Keys.Control | Keys.Down);
				Assert.True(Ui.Until(() => f.Size == wide));

				int opacity = d.opacityRate;
				// Ctrl+Left lowers opacity by one percent, so opacityRate 80 gives Opacity 0.79;
				// the 0.005 tolerance absorbs rounding. Ctrl+Right restores it.
				Ui.Key(Keys.Control | Keys.Left);
				Assert.True(Ui.Until(() => Math.Abs(f.Opacity - (opacity - 1) * 0.01) < 0.005));
				Ui.Key(Keys.Control | Keys.Right);

				Point at = f.Location;
				// A plain arrow key moves the window one pixel, and the new location must be
				// stored in the meter's data.
				Ui.Key(Keys.Right);
				Assert.Equal(at.X + 1, f.Location.X);
				Assert.Equal(f.Location, d.location);

				bool top = d.isTopmost;
				// Topmost is toggled and checked in both the data and the form, then toggled back
				// to leave it as found.
				Ui.Menu("alwaysOnTopToolStripMenuItem").PerformClick();
				Assert.Equal(!top, d.isTopmost);
				Assert.Equal(!top, f.TopMost);
				Ui.Menu("alwaysOnTopToolStripMenuItem").PerformClick();

				Ui.Key(Keys.Control | Keys.Home);
				Assert.True(Form1.consDlg.Visible);
				Ui.Menu("minimizeToolStripMenuItem").PerformClick();
				Assert.False(Form1.consDlg.Visible);
				Ui.Select(0);
			});
		}

		[Fact]
		public void Live_edits_in_the_dialog_change_the_meter_on_screen()
		{
			Ui.Run(() =>
			{
				Form1 f = Ui.Main;
				ConstData d = Ui.Select(3);
				AGauge left = Ui.Gauge(true);

				TrackBar opacity = Ui.Find<TrackBar>("tbaropacityRateCtl");
				opacity.Value = 60;
				// Setting TrackBar.Value in code does not raise Scroll, so the test raises
				// OnScroll itself to reach the dialog's handler.
				Ui.Raise(opacity, "OnScroll", EventArgs.Empty);
				Assert.True(Ui.Until(() => Math.Abs(f.Opacity - 0.6) < 0.005));

				TrackBar threshold = Ui.Find<TrackBar>("tbarpeakThresholdCtl");
				threshold.Value = 40;
				Ui.Raise(threshold, "OnScroll", EventArgs.Empty);
				// A threshold of 40 is expected to become the left gauge's red-zone start.
				Assert.True(Ui.Until(() => left.Needle1RedZoneStartValue == 40f));

				// CWCCW keeps the left gauge clockwise and turns the right gauge
				// counter-clockwise.
				Ui.Find<ComboBox>("cBoxCWCCWCtl").SelectedIndex = (int)Construction.RotateDirPatternEnum.CWCCW;
				Assert.True(Ui.Until(() => Ui.Gauge(false).RotateDirection == AGauge.RotateDirectionEnum.CCW));
				Assert.Equal(AGauge.RotateDirectionEnum.CW, left.RotateDirection);
				// L-ch の向きを変えると、円弧の始まりが 180 度回る
				int arc = d.BaseArcStart;
				Ui.Find<ComboBox>("cBoxCWCCWCtl").SelectedIndex = (int)Construction.RotateDirPatternEnum.CCWCW;
				// The modulo keeps the angle within 0 to 359, so a start of 225 becomes 45.
				Assert.Equal((arc + 180) % 360, d.BaseArcStart);

				Ui.Find<NumericUpDown>("nudVUDBRangeMinCtl").Value = -30;
				// The dialog property changes at once, while the gauge takes up the new range
				// later.
				Assert.Equal(-30, Form1.consDlg.VUdBMinRange);
				Assert.True(Ui.Until(() => left.VUdBMinRange == -30));

				Ui.Raise(Ui.Find<Button>("btn100Ctl"), "OnClick", EventArgs.Empty);
				// The 100 button drives the left needle to full scale; 99 leaves room for a needle
				// not yet fully settled.
				Assert.True(Ui.Until(() => left.Value >= 99f));

				Ui.Find<CheckBox>("cBoxNeedleAdjustLchCtl").Checked = true;
				Assert.True(Ui.Until(() => left.DummySignal));
				Ui.Find<CheckBox>("cBoxNeedleAdjustLchCtl").Checked = false;
				Assert.True(Ui.Until(() => !left.DummySignal));
			});
		}

		/// <summary>
		/// Five clicks are expected to give arcs 225, 315, 45, 135 and 225: each step adds 90
		/// degrees modulo 360 (315 + 90 = 405 → 45), and the fifth wraps to the first. Every
		/// pattern must keep the centre and the lamp inside the 500×340 panel.
		/// </summary>
		[Fact]
		public void Approximate_layout_cycles_the_patterns_of_the_panel_type_and_wraps()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(6);
				int[] arcs = new int[5];
				for (int i = 0; i < arcs.Length; i++)
				{
					Ui.Click("btnSetApproximateValueCtl");
					arcs[i] = d.BaseArcStart;
					Assert.InRange(d.Center_x, 0, 500);
					Assert.InRange(d.Center_y, 0, 340);
					Assert.InRange(d.PeakLevelInd_x, 0, 500);
					Assert.InRange(d.PeakLevelInd_y, 0, 340);
				}
				Assert.Equal(new[] { 225, 315, 45, 135, 225 }, arcs);

				// With the TYPEUD panel, two clicks reach 315, the centre stays in the top half (y
				// up to 170) and the right channel turns counter-clockwise.
				Ui.Find<ComboBox>("cBoxPanelTypeCtl").SelectedIndex = (int)Construction.PanelTypeEnum.TYPEUD;
				Ui.Click("btnSetApproximateValueCtl");
				Ui.Click("btnSetApproximateValueCtl");
				Assert.Equal(315, d.BaseArcStart);
				Assert.InRange(d.Center_y, 0, 170);
				Assert.Equal(AGauge.RotateDirectionEnum.CCW, d.RotateDirectionRch);
			});
		}

		[Fact]
		public void Rch_offset_arrow_repeats_while_held_and_reset_clears_it()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(7);
				Button right = Ui.Find<Button>("btnpNeedleRightRchCtl");
				MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
				Ui.Raise(right, "OnMouseDown", press);
				// Pressing the button adds one step at once; holding it for 1.5 s must repeat well
				// past 3, and nothing may change after the mouse is released.
				Assert.Equal(1, d.Center_xRchOfs);
				Ui.Pump(1500);
				Ui.Raise(right, "OnMouseUp", press);
				int held = d.Center_xRchOfs;
				Assert.True(held > 3, "no auto-repeat: " + held);
				Ui.Pump(300);
				Assert.Equal(held, d.Center_xRchOfs);

				// Reset clears the offset in both the data and its numeric control.
				Ui.Click("btnResetRchCtl");
				Assert.Equal(0, d.Center_xRchOfs);
				Assert.Equal(0, Ui.Find<NumericUpDown>("needleCenterXRchOfsCtl").Value);
			});
		}

		[Fact]
		public void Closing_the_dialog_hides_it_and_Construction_shows_it_again()
		{
			Ui.Run(() =>
			{
				Ui.Menu("constructionToolStripMenuItem").PerformClick();
				Construction dlg = Form1.consDlg;
				Assert.True(dlg.Visible);
				// Closing must only hide the dialog; the Construction menu item then shows the
				// same undisposed instance again.
				dlg.Close();
				Ui.Pump(50);
				Assert.False(dlg.Visible);
				Assert.False(dlg.IsDisposed);
				Ui.Menu("constructionToolStripMenuItem").PerformClick();
				Assert.Same(dlg, Form1.consDlg);
				Assert.True(dlg.Visible);
				dlg.Hide();
			});
		}
	}
}
