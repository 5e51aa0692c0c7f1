/*
 * Builds a text table of each digit's Morse code and simple code from the parent's number array,
 * shown in a monospaced label.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmHelpMorse : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTable;
		private System.Windows.Forms.Button btnOK;

		public frmHelpMorse(MorseClock parent)
		{
			InitializeComponent();
			lblTable.Text = "Digit  Morse  Simple\n";
			for (int i=0; i < 10; i++)
			{
				string morse = "", simple = "";
				// Each code is read as exactly five entries from its row.
				for (int j=0; j < 5; j++)
				{
					morse += parent.number[i,j];
					// Rows 10 to 19 hold the simple codes for digits 0 to 9; any x entries are
					// stripped before display.
					simple += parent.number[i+10,j];
				}
				lblTable.Text += "  " + i + "    " + morse + "  " + simple.Replace("x", "") + "\n";
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lblTable = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblTable
			// 
			this.lblTable.Font = new System.Drawing.Font("Courier New", 11F);
			this.lblTable.Location = new System.Drawing.Point(8, 8);
			this.lblTable.Name = "lblTable";
			this.lblTable.Size = new System.Drawing.Size(224, 210);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(160, 224);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmHelpMorse
			// 
			this.ClientSize = new System.Drawing.Size(240, 256);
			this.Controls.Add(this.lblTable);
			this.Controls.Add(this.btnOK);
			this.Name = "frmHelpMorse";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Morse Code";
			this.ResumeLayout(false);
		}
	}
}
