/*
 * Polls a level server over HTTP on a timer and turns its text reply into left and right levels.
 * Start creates a timer whose ticks count frames and download on every FrameCount-th tick. Receive
 * parses the reply, keeps a rolling window of the newest samples and recomputes all six level
 * properties from it. A failed download, and Stop, clear the window and set every level to 0.
 * WebSampleCount is static, so one value serves every instance and is read afresh on each reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// Web レベルサーバーからレベルを受信する。
	/// SvrURL を GET すると、1行1サンプルで "L,R" (0..10000) のテキストが返る。
	/// 最新 WebSampleCount 個のサンプルから、チャネルごとに
	/// VU = 平均, RMS = 二乗平均平方根, Peak = 最大 を求める。
	/// </summary>
	public class CWebClient
	{
		// 平均に使うサンプル数
		public static int WebSampleCount = 3;

		// レベルサーバーの URL
		public string SvrURL { get; set; }

		// 要求間隔 (Form1.CONSTHTTPInterval 単位のフレーム数)
		public int FrameCount { get; set; } = 4;

		public int LchVUWEB { get; private set; }
		public int RchVUWEB { get; private set; }
		public int LchRMSWEB { get; private set; }
		public int RchRMSWEB { get; private set; }
		public int LchPeakWEB { get; private set; }
		public int RchPeakWEB { get; private set; }

		private System.Timers.Timer m_Timer;
		private int m_Frame = 0;
		private bool m_Busy = false;
		private List<int[]> m_Samples = new List<int[]>();

		public void Start()
		{
			if (m_Timer != null)
			{
				return;
			}
			m_Frame = 0;
			// System.Timers.Timer raises Elapsed on thread-pool threads, so ticks, downloads and
			// level updates run off the UI thread.
			m_Timer = new System.Timers.Timer(Form1.CONSTHTTPInterval);
			m_Timer.AutoReset = true;
			m_Timer.Elapsed += timerHTTP_Tick;
			m_Timer.Start();
		}

		public void Stop()
		{
			if (m_Timer == null)
			{
				return;
			}
			m_Timer.Stop();
			m_Timer.Dispose();
			m_Timer = null;
			SetLevelZero();
		}

		private void timerHTTP_Tick(object source, System.Timers.ElapsedEventArgs e)
		{
			// 前回の要求が終わっていなければ見送る
			if (m_Busy)
			{
				return;
			}
			// With FrameCount 4 the counter runs 1, 2, 3, and the fourth tick resets it to 0 and
			// downloads, so a request goes out every fourth interval.
			m_Frame++;
			if (m_Frame < FrameCount)
			{
				return;
			}
			m_Frame = 0;
			m_Busy = true;
			try
			{
				Receive(Download(SvrURL));
			}
			catch (Exception)
			{
				//受信できないときは 0 とする
				SetLevelZero();
			}
			finally
			{
				m_Busy = false;
			}
		}

		private static string Download(string url)
		{
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
			// A server that does not answer within 2000 ms makes the request throw, which the tick
			// handler turns into zero levels; a null Proxy sends the request directly instead of
			// through the system proxy.
			req.Timeout = 2000;
			req.ReadWriteTimeout = 2000;
			req.Proxy = null;
			using (WebResponse res = req.GetResponse())
			using (StreamReader sr = new StreamReader(res.GetResponseStream()))
			{
				return sr.ReadToEnd();
			}
		}

		/// <summary>
		/// 受信したサンプルを追加し、各レベルを計算する。
		/// </summary>
		private void Receive(string text)
		{
			foreach (string line in text.Split('\n'))
			{
				// Trim drops a trailing carriage return from CRLF replies; blank lines and lines
				// without exactly two integers are skipped.
				string[] lr = line.Trim().Split(',');
				int l, r;
				if (lr.Length != 2
					|| !int.TryParse(lr[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out l)
					|| !int.TryParse(lr[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out r))
				{
					continue;
				}
				m_Samples.Add(new int[] { Clip(l), Clip(r) });
			}
			int count = Math.Max(1, WebSampleCount);
			// The oldest samples sit at index 0, so with count 3 and 5 stored the first two are
			// removed.
			while (m_Samples.Count > count)
			{
				m_Samples.RemoveAt(0);
			}
			if (m_Samples.Count == 0)
			{
				SetLevelZero();
				return;
			}
			LchVUWEB = Mean(0);
			RchVUWEB = Mean(1);
			LchRMSWEB = Rms(0);
			RchRMSWEB = Rms(1);
			LchPeakWEB = Max(0);
			RchPeakWEB = Max(1);
		}

		private void SetLevelZero()
		{
			m_Samples.Clear();
			LchVUWEB = RchVUWEB = 0;
			LchRMSWEB = RchRMSWEB = 0;
			LchPeakWEB = RchPeakWEB = 0;
		}

		private static int Clip(int v)
		{
			return Math.Max(0, Math.Min(10000, v));
		}

		private int Mean(int ch)
		{
			long sum = 0;
			foreach (int[] s in m_Samples)
			{
				sum += s[ch];
			}
			// Integer division truncates: samples 1 and 2 give 1.
			return (int)(sum / m_Samples.Count);
		}

		private int Rms(int ch)
		{
			double sum = 0.0;
			foreach (int[] s in m_Samples)
			{
				sum += (double)s[ch] * s[ch];
			}
			// Samples 3000 and 4000 give sqrt((9e6 + 16e6) / 2) ≈ 3535.5, truncated to 3535.
			return (int)Math.Sqrt(sum / m_Samples.Count);
		}

		private int Max(int ch)
		{
			int max = 0;
			foreach (int[] s in m_Samples)
			{
				max = Math.Max(max, s[ch]);
			}
			return max;
		}
	}
}
