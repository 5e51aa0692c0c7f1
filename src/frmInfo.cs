/*
 * Static text explaining how the Morse and color modes show the time; OK closes it.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblInfo;
		private System.Windows.Forms.Button btnOK;

		public frmInfo(MorseClock parent)
		{
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lblInfo = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(8, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(304, 190);
			this.lblInfo.Text = "Morse Clock shows the time as a blinking background.\n\nIn Morse mode the background blinks the Morse code of the tens of hours, the hours, the tens of minutes and the minutes in turn, each digit in its own color. A long pause follows the minutes.\n\nIn color mode the background shows the colors of the four digits in turn.\n\nThe Morse code and the color of each digit are listed under Help.";
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 206);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmInfo
			// 
			this.ClientSize = new System.Drawing.Size(320, 238);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.btnOK);
			this.Name = "frmInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Info";
			this.ResumeLayout(false);
		}
	}
}
