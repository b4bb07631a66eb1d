/*
 * Runs Form1 as the main window in an STA Windows Forms message loop with visual styles on; an
 * InvalidZoneException raised while building or running it ends the program with an error box.
 */
using System;
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// アプリケーションの開始点
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Form1 の構築に失敗したとき (InitializeComponent の例外) に送出される
		/// </summary>
		public class InvalidZoneException : Exception
		{
			public InvalidZoneException()
				: base("The meter window could not be created.")
			{
			}
		}

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Must run before the first window is created, or Windows Forms throws.
			Application.SetCompatibleTextRenderingDefault(false);
			try{
				Application.Run(new Form1());
			}catch(InvalidZoneException e){
				MessageBox.Show(e.Message, "VUMeter for Windows", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
