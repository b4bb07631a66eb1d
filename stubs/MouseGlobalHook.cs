// Stand-in for the Windows global low-level mouse hook that ColorPickDlg installs while the
// colour dropper is dragged. Windows hooks do not exist here: this one polls
// Control.MousePosition and Control.MouseButtons on a Forms timer and raises the same events
// when the position or a button changes.
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
	public class MouseGlobalHook
	{
		public struct MARSHALHOOKSTRUCT
		{
			public int xpos;
			public int ypos;
		}

		public delegate void MouseHookCallback(MARSHALHOOKSTRUCT mouseStruct);

		public event MouseHookCallback MouseMove;
		public event MouseHookCallback LeftButtonDown;
		public event MouseHookCallback LeftButtonUp;
		public event MouseHookCallback RightButtonDown;
		public event MouseHookCallback RightButtonUp;

		private Timer m_Timer;
		private System.Drawing.Point m_LastPos;
		private MouseButtons m_LastButtons;

		public void Install()
		{
			if (m_Timer != null)
			{
				return;
			}
			m_LastPos = Control.MousePosition;
			m_LastButtons = Control.MouseButtons;
			m_Timer = new Timer();
			m_Timer.Interval = 15;
			m_Timer.Tick += Poll;
			m_Timer.Start();
		}

		public void Uninstall()
		{
			if (m_Timer == null)
			{
				return;
			}
			m_Timer.Stop();
			m_Timer.Dispose();
			m_Timer = null;
		}

		private void Poll(object sender, System.EventArgs e)
		{
			System.Drawing.Point pos = Control.MousePosition;
			MouseButtons buttons = Control.MouseButtons;
			MARSHALHOOKSTRUCT ms = new MARSHALHOOKSTRUCT();
			ms.xpos = pos.X;
			ms.ypos = pos.Y;
			if (pos != m_LastPos)
			{
				m_LastPos = pos;
				Raise(MouseMove, ms);
			}
			MouseButtons changed = buttons ^ m_LastButtons;
			m_LastButtons = buttons;
			if ((changed & MouseButtons.Left) != 0)
			{
				Raise((buttons & MouseButtons.Left) != 0 ? LeftButtonDown : LeftButtonUp, ms);
			}
			if ((changed & MouseButtons.Right) != 0)
			{
				Raise((buttons & MouseButtons.Right) != 0 ? RightButtonDown : RightButtonUp, ms);
			}
		}

		private void Raise(MouseHookCallback handler, MARSHALHOOKSTRUCT ms)
		{
			// A handler may uninstall the hook (and close the dialog): nothing runs after that.
			if (handler != null && m_Timer != null)
			{
				handler(ms);
			}
		}
	}
}
