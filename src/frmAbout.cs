/*
 * Shows a fixed About box with the program name, the version and the URL from MorseClock's static
 * members; OK closes it.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblAbout;
		private System.Windows.Forms.Button btnOK;

		public frmAbout(MorseClock parent)
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lblAbout = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblAbout
			// 
			this.lblAbout.Location = new System.Drawing.Point(8, 8);
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.Size = new System.Drawing.Size(304, 100);
			this.lblAbout.Text = "Morse Clock\n\nVersion " + MorseClock.version + "\n\n" + MorseClock.distributerURL;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 116);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmAbout
			// 
			this.ClientSize = new System.Drawing.Size(320, 148);
			this.Controls.Add(this.lblAbout);
			this.Controls.Add(this.btnOK);
			this.Name = "frmAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
