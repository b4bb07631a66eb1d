/*
 * Tests editing a user meter's design in the setup dialog. Controls must change both the stored
 * ConstData and the gauge on screen. A chosen panel picture carries its design, saved beside it as
 * the picture path plus ".VUCons.xml", and a saved design can be loaded into another meter.
 * Built-in meters refuse picture changes. Picture writes a solid PNG of the given size under
 * Ui.DataHome and returns its path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VUMeter_for_Windows;
using Xunit;

namespace VUMeter.Tests
{
	public class DesignEditTests
	{
		static string Picture(string name, int width, int height)
		{
			string path = Path.Combine(Ui.DataHome, name);
			using (Bitmap b = new Bitmap(width, height))
			using (FileStream fs = File.Create(path))
			{
				using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.SteelBlue);
				b.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
			}
			return path;
		}

		[Fact]
		public void Edited_design_controls_change_the_meter_on_screen_and_its_design()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(8);
				AGauge left = Ui.Gauge(true);

				Ui.Find<TextBox>("meterNameCtl").Text = "Studio";
				Assert.Equal("Studio", d.MeterName);
				// Index 8 is the sixth user meter, because user meters start at index 3, so its
				// list and menu text read "Meter6 : Studio".
				Assert.Equal("Meter6 : Studio", Ui.Find<ComboBox>("meterSelectCtl").Items[8]);
				Assert.True(Ui.Until(() => Ui.Menu("const006ToolStripMenuItem").Text == "Meter6 : Studio"));

				int radius = left.Needle1Radius;
				Ui.Find<NumericUpDown>("needle1RadiusCtl").Value = 200;
				Assert.Equal(200, d.Needle1Radius);
				// Only the direction of the change is checked, not the scaled value the gauge
				// shows.
				Assert.True(Ui.Until(() => left.Needle1Radius < radius));

				// The picker is answered with a preset button. The needle colour must become red,
				// and its centre colour and the centre button must change along with it.
				Ui.WhenShown<ColorPickDlg>(dlg => Ui.Find<Button>(dlg, "btnSelRedZone1Ctl").PerformClick());
				Ui.Click("needle1ColorBtnCtl");
				Assert.Equal(Color.Red.ToArgb(), d.Needle1Color.ToArgb());
				Assert.Equal(Color.FromArgb(0xCF, 0x30, 0x30).ToArgb(), d.Needle1CenterColor.ToArgb());
				Assert.Equal(d.Needle1CenterColor, Ui.Find<Button>("needle1CenterColorBtnCtl").BackColor);
				Assert.True(Ui.Until(() => left.Needle1Color.ToArgb() == Color.Red.ToArgb()));
				Ui.WhenShown<ColorPickDlg>(dlg => Ui.Find<Button>(dlg, "btnSelLEDOffCtl").PerformClick());
				Ui.Click("needle1CenterColorBtnCtl");
				Assert.Equal(d.PeakIndicatorOffColor.ToArgb(), d.Needle1CenterColor.ToArgb());

				// Type index 4 is Heart, for which the omit-rate control is disabled.
				Ui.Find<ComboBox>("needle1TypeCtl").SelectedIndex = 4;
				Assert.Equal(AGauge.NeedleTypeEnum.Heart, d.Needle1Type);
				Assert.False(Ui.Find<NumericUpDown>("nUDNeedle1OmitRateCtl").Enabled);
				Assert.True(Ui.Until(() => left.Needle1Type == AGauge.NeedleTypeEnum.Heart));

				// Algorithm index 2 is PEAKLEVEL; switching needle 2 on must then show it on the
				// left gauge.
				Ui.Find<ComboBox>("cBoxNeedle2AlgCtl").SelectedIndex = 2;
				Assert.Equal(Construction.NeedleAlgorithmEnum.PEAKLEVEL, Form1.consDlg.Needle2Algorithm);
				Ui.Find<CheckBox>("needle2InUseCkCtl").Checked = true;
				Assert.True(Ui.Until(() => left.Needle2Use));

				Point lamp = left.PeakIndicatorLocation;
				// Moving the lamp to x 300 must shift it right on the gauge; unchecking its box
				// must switch the LED off.
				Ui.Find<NumericUpDown>("peakLEDXCtl").Value = 300;
				Assert.Equal(300, d.PeakLevelInd_x);
				Assert.True(Ui.Until(() => left.PeakIndicatorLocation.X > lamp.X));
				Ui.Find<CheckBox>("peakLEDInUseCkCtl").Checked = false;
				Assert.True(Ui.Until(() => !left.LEDUse));
			});
		}

		[Fact]
		public void A_chosen_panel_picture_carries_the_meter_and_the_design_saved_beside_it()
		{
			Ui.Run(() =>
			{
				Form1 f = Ui.Main;
				ConstData d = Ui.Select(9);
				string img = Picture("wide.png", 1000, 400);
				Ui.AnswerFile(img);
				Ui.Click("panelBmpCtl");
				Assert.Equal(img, d.PanelFilePath);
				Assert.Equal(new Size(1000, 400), Form1.consDlg.currentBitmapPanel.Size);
				// (int)(0.5 + x) rounds half up, so a scale of 0.75 would give a height of 150.
				Assert.True(Ui.Until(() => Ui.Gauge(true).Height == (int)(0.5 + 200 * Form1.consDlg.scaleRatef)));

				Ui.Find<TextBox>("meterNameCtl").Text = "Saved";
				Ui.Click("btnSavePanelCfgCtl");
				// Saving writes the design beside the picture, as the picture path plus
				// ".VUCons.xml".
				Assert.True(File.Exists(img + ".VUCons.xml"));

				Ui.Find<TextBox>("meterNameCtl").Text = "Edited";
				// Choosing the same picture again reloads the design saved beside it, so the
				// unsaved name "Edited" reverts to "Saved" and the picture size is kept.
				Ui.AnswerFile(img);
				Ui.Click("panelBmpCtl");
				Assert.Equal("Saved", Ui.Design(9).MeterName);
				Assert.Equal("Saved", Ui.Find<TextBox>("meterNameCtl").Text);
				Assert.Equal(new Size(1000, 400), Ui.Design(9).BitmapPanel.Size);
			});
		}

		[Fact]
		public void Load_reads_a_saved_design_into_the_selected_user_meter()
		{
			Ui.Run(() =>
			{
				Ui.Select(10);
				string img = Picture("load.png", 500, 340);
				Ui.AnswerFile(img);
				Ui.Click("panelBmpCtl");
				Ui.Find<TextBox>("meterNameCtl").Text = "Loaded";
				Ui.Find<NumericUpDown>("needle1WidthCtl").Value = 7;
				Ui.Click("btnSavePanelCfgCtl");

				Ui.Select(11);
				// Meter 11 loads the file saved from meter 10, taking its name, needle width and
				// picture path. Index 11 is Meter9, and the gauge shows the width scaled and
				// rounded.
				Ui.AnswerFile(img + ".VUCons.xml");
				Ui.Click("btnLoadPanelCfgCtl");
				ConstData d = Ui.Design(11);
				Assert.Equal("Loaded", d.MeterName);
				Assert.Equal(7, d.Needle1Width);
				Assert.Equal(img, d.PanelFilePath);
				Assert.Equal(7, Ui.Find<NumericUpDown>("needle1WidthCtl").Value);
				Assert.Equal("Meter9 : Loaded", Ui.Find<ComboBox>("meterSelectCtl").Items[11]);
				Assert.True(Ui.Until(() => Ui.Menu("const009ToolStripMenuItem").Text == "Meter9 : Loaded"));
				Assert.True(Ui.Until(() => Ui.Gauge(true).Needle1Width == (int)(0.5 + 7 * Form1.consDlg.scaleRatef)));
			});
		}

		[Fact]
		public void Builtin_meters_keep_their_picture_user_meters_may_change_it()
		{
			Ui.Run(() =>
			{
				foreach (int meter in new[] { 0, 1, 2, 3 })
				{
					Ui.Select(meter);
					// Only index 3 and above are user meters, so the picture, save and load
					// controls must be disabled on the three built-in meters.
					bool user = meter >= 3;
					Assert.Equal(user, Ui.Find<Panel>("panelBmpCtl").Enabled);
					Assert.Equal(user, Ui.Find<Button>("btnSavePanelCfgCtl").Enabled);
					Assert.Equal(user, Ui.Find<Button>("btnLoadPanelCfgCtl").Enabled);
				}
			});
		}
	}
}
