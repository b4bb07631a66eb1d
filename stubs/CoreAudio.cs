// Stand-in for the Windows Core Audio default render endpoint (MMDeviceEnumerator, MMDevice,
// EDataFlow, ERole) and its peak meter, a device that these machines lack. Only the members
// that Form1 calls are here. The channel levels come from the environment variable
// VUMETER_LEVELS ("0.5,0.25": one value a channel, 0.0 to 1.0), read at each call; unset or
// empty gives two silent channels.
using System;
using System.Globalization;

namespace VUMeter_for_Windows
{
	public enum EDataFlow
	{
		eRender,
		eCapture,
		eAll
	}

	public enum ERole
	{
		eConsole,
		eMultimedia,
		eCommunications
	}

	public class MMDeviceEnumerator
	{
		public MMDevice GetDefaultAudioEndpoint(EDataFlow dataFlow, ERole role)
		{
			return new MMDevice();
		}
	}

	public class MMDevice
	{
		/// <summary>
		/// Number of channels of the endpoint.
		/// </summary>
		public int chCnt
		{
			get { return Levels().Length; }
		}

		/// <summary>
		/// Peak value of one channel, 0.0 to 1.0.
		/// </summary>
		public double this[int ch]
		{
			get { return Levels()[ch]; }
		}

		private static double[] Levels()
		{
			string text = Environment.GetEnvironmentVariable("VUMETER_LEVELS");
			if (string.IsNullOrEmpty(text))
			{
				return new double[] { 0.0, 0.0 };
			}
			string[] parts = text.Split(',');
			double[] levels = new double[parts.Length];
			for (int i = 0; i < parts.Length; i++)
			{
				double v;
				double.TryParse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v);
				levels[i] = Math.Max(0.0, Math.Min(1.0, v));
			}
			return levels;
		}
	}
}
