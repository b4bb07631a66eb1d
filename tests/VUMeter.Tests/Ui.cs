using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VUMeter_for_Windows;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VUMeter.Tests
{
	/// <summary>
	/// Runs every test body on one UI thread (Forms under Mono belong to the thread that made
	/// them) with the program's data folder in a fresh temporary directory.
	/// </summary>
	static class Ui
	{
		public static readonly string DataHome = Path.Combine(Path.GetTempPath(), "vumeter-tests-" + Guid.NewGuid().ToString("N"));
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static Exception answerError;

		static Ui()
		{
			Directory.CreateDirectory(DataHome);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", DataHome);
			Environment.SetEnvironmentVariable("VUMETER_LEVELS", null);
			Thread thread = new Thread(() =>
			{
				while (true)
				{
					Action a;
					if (queue.TryTake(out a, 5)) a();
					Application.DoEvents();
				}
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action body)
		{
			Exception error = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				queue.Add(() =>
				{
					try { body(); }
					catch (Exception e) { error = e; }
					error = answerError ?? error;
					answerError = null;
					done.Set();
				});
				if (!done.WaitOne(60000))
				{
					// 応答の無いモーダル画面を閉じて、次のテストへ進める
					Form[] open = Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && !(f is Construction)).ToArray();
					foreach (Form f in open) f.BeginInvoke(new Action(f.Close));
					done.WaitOne(10000);
					throw new TimeoutException("stuck on: " + string.Join(", ", open.Select(f => f.GetType().Name + " '" + f.Text + "'")));
				}
			}
			if (error != null) throw new Exception("UI thread: " + error.Message, error);
		}

		/// <summary>The running program: Form1 with its Construction dialog, as Program.Main starts it.</summary>
		public static Form1 Main
		{
			get
			{
				if (main == null || main.IsDisposed)
				{
					if (Form1.consDlg.IsDisposed) Form1.consDlg = new Construction();
					main = new Form1();
					main.Show();
					// フェードイン (m_initorQuitStat: init -> inService) を待つ
					FieldInfo stat = typeof(Form1).GetField("m_initorQuitStat", BindingFlags.Instance | BindingFlags.NonPublic);
					Until(() => (int)stat.GetValue(main) == 0);
				}
				return main;
			}
		}
		static Form1 main;

		public static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		public static bool Until(Func<bool> cond, int ms = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				if (cond()) return true;
				Application.DoEvents();
				Thread.Sleep(5);
			}
			return cond();
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T)root.Controls.Find(name, true).Single();
		}

		public static T Find<T>(string name) where T : Control
		{
			return Find<T>(Form1.consDlg, name);
		}

		public static AGauge Gauge(bool left)
		{
			return Find<AGauge>(Main, left ? "gaugeLeft" : "gaugeRight");
		}

		public static ToolStripMenuItem Menu(string name)
		{
			foreach (ToolStripMenuItem item in Main.ContextMenuStrip.Items.OfType<ToolStripMenuItem>())
			{
				if (item.Name == name) return item;
				foreach (ToolStripMenuItem sub in item.DropDownItems.OfType<ToolStripMenuItem>())
					if (sub.Name == name) return sub;
			}
			throw new ArgumentException(name);
		}

		public static ConstData Design(int meter)
		{
			return (ConstData)Form1.consDlg.AryLst.ClassList[meter];
		}

		/// <summary>Shows meter n from the main window's Meter Mode menu, as a user does.</summary>
		public static ConstData Select(int meter)
		{
			string[] builtins = { "VUMeterToolStripMenuItem", "PeakHoldMeterToolStripMenuItem", "DualMeterToolStripMenuItem" };
			Menu(meter < 3 ? builtins[meter] : string.Format("const{0:000}ToolStripMenuItem", meter - 2)).PerformClick();
			Pump(50);
			return Design(meter);
		}

		/// <summary>Raises a protected event method (OnScroll, OnLeave, OnMouseDown ...) as the user's action would.</summary>
		public static void Raise(Control ctl, string method, EventArgs e)
		{
			ctl.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(ctl, new object[] { e });
		}

		/// <summary>Clicks a control of the Construction dialog.</summary>
		public static void Click(string name)
		{
			Raise(Find<Control>(name), "OnClick", EventArgs.Empty);
			Pump(50);
		}

		/// <summary>Answers the next file chooser with a path and Open.</summary>
		public static void AnswerFile(string path)
		{
			WhenShown<Form>(f =>
			{
				f.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Raise(f.Controls.OfType<Button>().Single(b => b.Text == "Open"), "OnClick", EventArgs.Empty);
			});
		}

		/// <summary>Presses a key on the main window (PageDown, Ctrl+Up ...).</summary>
		public static void Key(Keys keyData)
		{
			typeof(Form1).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Main, new object[] { keyData });
			Pump(50);
		}

		/// <summary>Answers the next modal form of type T (ColorPickDlg, About, ...) once it is shown.</summary>
		public static void WhenShown<T>(Action<T> answer) where T : Form
		{
			System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
			t.Interval = 50;
			Form seen = null;
			t.Tick += (s, e) =>
			{
				// 表示されてから次の周期で答える (ウィンドウの準備ができてから)
				T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.IsHandleCreated && !(x is Form1) && !(x is Construction));
				if (f == null || f != seen)
				{
					seen = f;
					return;
				}
				t.Stop();
				t.Dispose();
				try { answer(f); }
				catch (Exception ex) { answerError = ex; f.Close(); }
			};
			t.Start();
		}
	}
}
