/*
 * Drives the gauges from device levels and checks the colour picker. MMDevice reads VUMETER_LEVELS
 * on every call, so changing the variable mid-test changes the next reading. The finally block
 * clears it and resets the signal source, so the meters read zero again.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VUMeter_for_Windows;
using Xunit;

namespace VUMeter.Tests
{
	public class HostStandInTests
	{
		[Fact]
		public void Device_levels_drive_the_needles_and_lamp_by_channel_and_source()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(3);
				AGauge left = Ui.Gauge(true), right = Ui.Gauge(false);
				try
				{
					// Levels 0.8 and 0.25 are expected to show as 80 and 25; at these levels the
					// left lamp is lit and the right one is not.
					Environment.SetEnvironmentVariable("VUMETER_LEVELS", "0.8,0.25");
					Assert.True(Ui.Until(() => left.Value == 80 && right.Value == 25), left.Value + " " + right.Value);
					Assert.True(Ui.Until(() => left.PeakIndicatorStatus == 1 && right.PeakIndicatorStatus == 0));

					// With four channels the default source uses channels 1 and 2 (10, 20), and
					// PRIORITY34 switches to channels 3 and 4 (30, 40).
					Environment.SetEnvironmentVariable("VUMETER_LEVELS", "0.1,0.2,0.3,0.4");
					Assert.True(Ui.Until(() => left.Value == 10 && right.Value == 20));
					Ui.Find<ComboBox>("cBoxSignalSrcCtl").SelectedIndex = (int)Construction.SignalSelectEnum.PRIORITY34;
					Assert.True(Ui.Until(() => left.Value == 30 && right.Value == 40));

					// A single channel must drive both gauges.
					Environment.SetEnvironmentVariable("VUMETER_LEVELS", "0.6");
					Assert.True(Ui.Until(() => left.Value == 60 && right.Value == 60));
				}
				finally
				{
					// An unset variable gives two silent channels, so both gauges must fall back
					// to 0.
					Environment.SetEnvironmentVariable("VUMETER_LEVELS", null);
					Ui.Find<ComboBox>("cBoxSignalSrcCtl").SelectedIndex = 0;
				}
				Assert.True(Ui.Until(() => left.Value == 0 && right.Value == 0));
			});
		}

		[Fact]
		public void ColorPickDlg_returns_a_part_colour_or_the_screen_colour_and_cancel_keeps_the_old()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(5);
				// The LED-edge preset copies the lamp frame colour into gauge 2, while Cancel must
				// leave gauge 1's colour unchanged.
				Ui.WhenShown<ColorPickDlg>(dlg => Ui.Find<Button>(dlg, "btnSelLEDEdgeCtl").PerformClick());
				Ui.Click("Needle2GaugeColorCtl");
				Assert.Equal(d.PeakIndicatorFrameColor.ToArgb(), d.Gauge2Color.ToArgb());

				Color before = d.Gauge1Color;
				Ui.WhenShown<ColorPickDlg>(dlg => Ui.Find<Button>(dlg, "btnCancelCtl").PerformClick());
				Ui.Click("Needle1GaugeColorCtl");
				Assert.Equal(before, d.Gauge1Color);

				// スポイトを押して動かさずに離すと、色はそのまま
				Color onColor = d.PeakIndicatorOnColor;
				Ui.WhenShown<ColorPickDlg>(dlg =>
				{
					PictureBox dropper = Ui.Find<PictureBox>(dlg, "SPCurStnCtl");
					MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
					Ui.Raise(dropper, "OnMouseDown", press);
					Ui.Pump(100);
					Ui.Raise(dropper, "OnMouseUp", press);
				});
				Ui.Click("peakLEDONcolorCtl");
				Assert.Equal(onColor.ToArgb(), d.PeakIndicatorOnColor.ToArgb());

				// スポイト: 押して画面上の色の上へ動かし、離す
				Color target = Color.FromArgb(0x12, 0x9A, 0x56);
				// The borderless patch covers 700–780 × 600–680, so the cursor at (740, 640) sits
				// over its middle; the pump gives it time to paint before the dropper samples the
				// screen.
				using (Form patch = new Form())
				{
					patch.FormBorderStyle = FormBorderStyle.None;
					patch.StartPosition = FormStartPosition.Manual;
					patch.Bounds = new Rectangle(700, 600, 80, 80);
					patch.BackColor = target;
					patch.Show();
					Ui.Pump(200);
					Ui.WhenShown<ColorPickDlg>(dlg =>
					{
						PictureBox dropper = Ui.Find<PictureBox>(dlg, "SPCurStnCtl");
						MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
						Ui.Raise(dropper, "OnMouseDown", press);
						Cursor.Position = new Point(740, 640);
						Ui.Pump(300);
						Ui.Raise(dropper, "OnMouseUp", press);
					});
					Ui.Click("Needle1RedZoneColorCtl");
					Assert.Equal(target.ToArgb(), d.Gauge1RedZoneColor.ToArgb());

					// 押したまま画面のどこかでクリックしても、その色を取る
					Cursor.Position = new Point(5, 5);
					Ui.WhenShown<ColorPickDlg>(dlg =>
					{
						Ui.Raise(Ui.Find<PictureBox>(dlg, "SPCurStnCtl"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
						Cursor.Position = new Point(740, 640);
						Ui.Pump(300);
						// A real button press cannot be made from code, so the test reads the
						// private hook and invokes its LeftButtonDown delegate through reflection.
						MouseGlobalHook hook = (MouseGlobalHook)typeof(ColorPickDlg).GetField("mouseHook", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dlg);
						MulticastDelegate click = (MulticastDelegate)typeof(MouseGlobalHook).GetField("LeftButtonDown", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hook);
						click.DynamicInvoke(new MouseGlobalHook.MARSHALHOOKSTRUCT { xpos = 740, ypos = 640 });
					});
					Ui.Click("Needle2RedZoneColorCtl");
				}
				// The colour is checked after the patch is gone, because it was stored when the
				// click was taken.
				Assert.Equal(target.ToArgb(), d.Gauge2RedZoneColor.ToArgb());
			});
		}
	}
}
