/*
 * Checks the web level source against a local HTTP server that returns fixed "left,right" sample
 * lines. Each test runs on the shared UI thread through Ui.Run. It picks a meter, points the
 * Construction dialog's URL box and signal source at the server, and polls the gauges with
 * Ui.Until. At the end it sets the signal source back to index 0.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VUMeter_for_Windows;
using Xunit;

namespace VUMeter.Tests
{
	public class WebSourceTests
	{
		/// <summary>A level server on 127.0.0.1 that answers every GET with the same samples.</summary>
		sealed class LevelServer : IDisposable
		{
			readonly HttpListener listener = new HttpListener();
			public readonly string Url;

			public LevelServer(string samples)
			{
				// Binding to port 0 makes the OS choose a free loopback port; the probe is stopped
				// so the HttpListener can take that port.
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				int port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				Url = "http://127.0.0.1:" + port + "/levels.txt";
				listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
				listener.Start();
				byte[] body = Encoding.ASCII.GetBytes(samples);
				// Sends the same body to every request; closing the listener in Dispose ends this
				// loop through the swallowed exception.
				new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext c = listener.GetContext();
							c.Response.OutputStream.Write(body, 0, body.Length);
							c.Response.Close();
						}
					}
					catch (Exception) { }
				}) { IsBackground = true }.Start();
			}

			public void Dispose()
			{
				listener.Close();
			}
		}

		static void UseWeb(string url)
		{
			Ui.Find<TextBox>("ServerURLCtl").Text = url;
			Ui.Find<ComboBox>("cBoxSignalSrcCtl").SelectedIndex = (int)Construction.SignalSelectEnum.WEB12;
		}

		[Fact]
		public void Web_source_drives_the_needles_and_lamp_and_drops_to_zero_without_the_server()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(11);
				AGauge left = Ui.Gauge(true), right = Ui.Gauge(false);
				Ui.Find<ComboBox>("cBoxNeedle1AlgCtl").SelectedIndex = 0;
				Ui.Find<ComboBox>("cBoxNeedle2AlgCtl").SelectedIndex = 2;
				// Left samples 5000, 6000 and 4000 average 5000 and peak at 6000, which the gauges
				// show as 50 and 60; the right samples give 25 and 30.
				LevelServer server = new LevelServer("5000,2500\n6000,3000\n4000,2000\n");
				try
				{
					UseWeb(server.Url);
					Assert.Equal(server.Url, d.ServerURL);
					// VU = mean, Peak = maximum of the last 3 samples
					Assert.True(Ui.Until(() => left.Value >= 49 && right.Value >= 24 && left.Value2 == 60 && right.Value2 == 30), left.Value + " " + right.Value + " " + left.Value2);
					Assert.True(left.Value <= 50 && right.Value <= 25);
					Assert.Equal(0, left.PeakIndicatorStatus);
					TrackBar threshold = Ui.Find<TrackBar>("tbarpeakThresholdCtl");
					// A threshold of 55 lies between the left peak of 60 and the right peak of 30,
					// so only the left lamp lights; OnScroll is raised as a user's drag would.
					threshold.Value = 55;
					Ui.Raise(threshold, "OnScroll", EventArgs.Empty);
					Assert.True(Ui.Until(() => left.PeakIndicatorStatus == 1 && right.PeakIndicatorStatus == 0));
				}
				finally
				{
					server.Dispose();
				}
				// Once the server is gone, the needles must fall back to 0, with up to 10 seconds
				// allowed.
				Assert.True(Ui.Until(() => left.Value == 0 && right.Value == 0 && left.Value2 == 0, 10000));
				Ui.Find<ComboBox>("cBoxSignalSrcCtl").SelectedIndex = 0;
			});
		}

		[Fact]
		public void Peak_dB_level_offset_reaches_both_needles()
		{
			Ui.Run(() =>
			{
				Ui.Select(12);
				AGauge left = Ui.Gauge(true), right = Ui.Gauge(false);
				Ui.Find<ComboBox>("cBoxNeedle1AlgCtl").SelectedIndex = 5;
				using (LevelServer server = new LevelServer("3000,3000\n"))
				{
					UseWeb(server.Url);
					// Both channels receive 3000, so equal needles are the baseline before the
					// offset of 6 raises them.
					Assert.True(Ui.Until(() => left.Value > 0 && left.Value == right.Value));
					float plain = right.Value;
					Ui.Find<NumericUpDown>("nudLevelOffsetCtl").Value = 6;
					Assert.True(Ui.Until(() => right.Value > plain));
					// Pumping for 200 ms more lets the left needle catch up before the exact
					// comparison.
					Ui.Pump(200);
					Assert.Equal(right.Value, left.Value);
				}
				Ui.Find<ComboBox>("cBoxSignalSrcCtl").SelectedIndex = 0;
			});
		}

		[Fact]
		public void A_refused_server_URL_is_reported_and_not_used()
		{
			Ui.Run(() =>
			{
				ConstData d = Ui.Select(12);
				TextBox url = Ui.Find<TextBox>("ServerURLCtl");
				string before = d.ServerURL;
				// The cases are https, no port, port 1023 and no scheme; each one must set the
				// message and leave ServerURL unchanged.
				foreach (string bad in new[] { "https://127.0.0.1:8443/levels.txt", "http://127.0.0.1/levels.txt", "http://127.0.0.1:1023/levels.txt", "levels.txt" })
				{
					url.Text = bad;
					Ui.Raise(url, "OnLeave", EventArgs.Empty);
					Assert.Equal("input Correct URL.", Form1.consDlg.consMessage2);
					Assert.Equal(before, d.ServerURL);
				}
				url.Text = "http://127.0.0.1:8080/levels.txt";
				Ui.Raise(url, "OnLeave", EventArgs.Empty);
				Assert.Equal("", Form1.consDlg.consMessage2);
				Assert.Equal(url.Text, d.ServerURL);
			});
		}
	}
}
