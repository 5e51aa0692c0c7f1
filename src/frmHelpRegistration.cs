/*
 * Static help text on trial mode and on how to get and enter a registration key, including
 * MorseClock's URL; OK closes it.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmHelpRegistration : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblHelp;
		private System.Windows.Forms.Button btnOK;

		public frmHelpRegistration(MorseClock parent)
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lblHelp = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblHelp
			// 
			this.lblHelp.Location = new System.Drawing.Point(8, 8);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(304, 120);
			this.lblHelp.Text = "Unregistered, Morse Clock runs as a trial version that shows a random time.\n\nTo get the full version, buy a registration key at " + MorseClock.distributerURL + ". You need the device ID of this computer for it: Menu > Register shows it.\n\nEnter the key in Menu > Register and press Register.";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 136);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmHelpRegistration
			// 
			this.ClientSize = new System.Drawing.Size(320, 168);
			this.Controls.Add(this.lblHelp);
			this.Controls.Add(this.btnOK);
			this.Name = "frmHelpRegistration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register";
			this.ResumeLayout(false);
		}
	}
}
