/*
 * Fixed-size dialog that shows the product name and the running assembly's version, read once in
 * the constructor; OK or Enter closes it with DialogResult.OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace VUMeter_for_Windows
{
	/// <summary>
	/// バージョン情報ダイアログ
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblProductCtl;
		private System.Windows.Forms.Label lblVersionCtl;
		private System.Windows.Forms.Button btnOKCtl;

		public About()
		{
			InitializeComponent();
			lblVersionCtl.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		private void InitializeComponent()
		{
			this.lblProductCtl = new System.Windows.Forms.Label();
			this.lblVersionCtl = new System.Windows.Forms.Label();
			this.btnOKCtl = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblProductCtl
			// 
			this.lblProductCtl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.lblProductCtl.Location = new System.Drawing.Point(12, 15);
			this.lblProductCtl.Name = "lblProductCtl";
			this.lblProductCtl.Size = new System.Drawing.Size(260, 24);
			this.lblProductCtl.Text = "VUMeter for Windows";
			// 
			// lblVersionCtl
			// 
			this.lblVersionCtl.Location = new System.Drawing.Point(12, 45);
			this.lblVersionCtl.Name = "lblVersionCtl";
			this.lblVersionCtl.Size = new System.Drawing.Size(260, 20);
			// 
			// btnOKCtl
			// 
			this.btnOKCtl.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOKCtl.Location = new System.Drawing.Point(197, 75);
			this.btnOKCtl.Name = "btnOKCtl";
			this.btnOKCtl.Size = new System.Drawing.Size(75, 25);
			this.btnOKCtl.Text = "OK";
			// 
			// About
			// 
			this.AcceptButton = this.btnOKCtl;
			this.ClientSize = new System.Drawing.Size(284, 112);
			this.Controls.Add(this.lblProductCtl);
			this.Controls.Add(this.lblVersionCtl);
			this.Controls.Add(this.btnOKCtl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About VUMeter for Windows";
			this.ResumeLayout(false);
		}
	}
}
