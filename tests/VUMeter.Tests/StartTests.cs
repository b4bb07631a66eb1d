/*
 * Checks start-up, the About box and exit. The main window must come up borderless, showing both
 * gauges on pictures at the saved opacity, with the three built-in panel PNGs written under the
 * data folder. It also checks AGauge's zoom drawing, and that a changed meter survives exit and a
 * fresh start through the saved settings.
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
	public class StartTests
	{
		[Fact]
		public void Start_shows_both_gauges_on_the_panel_faded_in_with_the_menu()
		{
			Ui.Run(() =>
			{
				Form1 f = Ui.Main;
				Assert.True(f.Visible);
				Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
				Assert.NotNull(Ui.Gauge(true).BackgroundImage);
				Assert.NotNull(Ui.Gauge(false).BackgroundImage);
				// opacityRate is a percentage, so 80 means Opacity 0.80; the comparison uses two
				// decimals.
				Assert.Equal(Form1.consDlg.opacityRate * 0.01, f.Opacity, 2);
				f.ContextMenuStrip.Show(f, new Point(10, 10));
				Assert.True(Ui.Until(() => f.ContextMenuStrip.Visible));
				f.ContextMenuStrip.Close();
			});
		}

		[Fact]
		public void Start_writes_the_builtin_panels_where_the_picture_chooser_opens()
		{
			Ui.Run(() =>
			{
				Assert.NotNull(Ui.Main);
				foreach (string n in new[] { "01", "02", "03" })
				{
					using (Bitmap b = new Bitmap(Path.Combine(Ui.DataHome, "Pal8000", "PanelDesign", "Builtin" + n + ".png")))
					{
						Assert.Equal(new Size(500, 340), b.Size);
					}
				}
			});
		}

		[Fact]
		public void Gauge_zooms_its_picture_to_fit_keeping_its_proportions()
		{
			Ui.Run(() =>
			{
				using (AGauge gauge = new AGauge())
				using (Bitmap wide = new Bitmap(200, 100))
				using (Bitmap screen = new Bitmap(100, 100))
				using (Graphics g = Graphics.FromImage(screen))
				{
					using (Graphics w = Graphics.FromImage(wide)) w.Clear(Color.Red);
					g.Clear(Color.White);
					gauge.Size = new Size(100, 100);
					// All gauge drawing is switched off so only the background is painted. The
					// 200×100 picture zoomed into 100×100 becomes 100×50, centred on rows 25 to
					// 74, so (90, 40) must be red and (50, 75), just below it, white.
					gauge.GaugeinUse = gauge.Needle1Use = gauge.Needle2Use = gauge.LEDUse = false;
					gauge.BackgroundImage = wide;
					gauge.BackgroundImageLayout = ImageLayout.Zoom;
					Ui.Raise(gauge, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 100, 100)));
					Assert.Equal(Color.Red.ToArgb(), screen.GetPixel(90, 40).ToArgb());
					Assert.Equal(Color.White.ToArgb(), screen.GetPixel(50, 75).ToArgb());
				}
			});
		}

		[Fact]
		public void About_shows_name_and_version_and_OK_closes_it()
		{
			Ui.Run(() =>
			{
				string text = null;
				Ui.WhenShown<About>(a =>
				{
					// The handler gathers every control's text and then presses the accept button.
					text = string.Join(" ", a.Controls.Cast<Control>().Select(c => c.Text));
					((Button)a.AcceptButton).PerformClick();
				});
				Ui.Menu("helpToolStripMenuItem").PerformClick();
				Assert.Contains("VUMeter for Windows", text);
				Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), text);
			});
		}

		[Fact]
		public void Exit_fades_out_saves_and_the_next_start_shows_the_same_changed_meter()
		{
			Ui.Run(() =>
			{
				Form1 f = Ui.Main;
				Ui.Select(4);
				TrackBar scale = Ui.Find<TrackBar>("tbarScaleRateCtl");
				scale.Value = 80;
				// Scroll is raised by hand because setting Value does not raise it; 80 means a
				// scale of 0.8.
				Ui.Raise(scale, "OnScroll", EventArgs.Empty);
				Ui.WhenShown<ColorPickDlg>(dlg => Ui.Find<Button>(dlg, "btnSelRedZone1Ctl").PerformClick());
				Ui.Click("Needle1GaugeColorCtl");

				Ui.Menu("exitToolStripMenuItem").PerformClick();
				// The window must still be visible right after Exit while it fades, and be
				// disposed afterwards.
				Assert.True(f.Visible);
				Assert.True(Ui.Until(() => f.IsDisposed));

				// Reload re-reads the stored settings, so the checks below see what exit saved
				// rather than values held in memory.
				VUMeter_for_Windows.Properties.Settings.Default.Reload();
				Assert.True(Form1.consDlg.IsDisposed);
				Form1 next = Ui.Main;
				Assert.NotSame(f, next);
				Assert.Equal(4, VUMeter_for_Windows.Properties.Settings.Default.VUMode);
				Assert.Equal(4, Ui.Find<ComboBox>("meterSelectCtl").SelectedIndex);
				Assert.Equal(80, Ui.Design(4).scaleRate);
				Assert.Equal(0.8f, Ui.Gauge(true).ScaleRate, 3);
				Assert.Equal(Color.Red.ToArgb(), Ui.Design(4).Gauge1Color.ToArgb());
			});
		}
	}
}
