/*
 * Lists the digits 0 to 9, each beside a label filled with the parent's color for that digit,
 * added in code after the designer layout.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmHelpColor : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnOK;

		public frmHelpColor(MorseClock parent)
		{
			InitializeComponent();
			// Rows are 22 pixels apart from y=8, so the tenth row starts at 206 and ends at 224,
			// just above the OK button at 232.
			for (int i=0; i < 10; i++)
			{
				Label lblDigit = new Label();
				lblDigit.Location = new System.Drawing.Point(16, 8+i*22);
				lblDigit.Size = new System.Drawing.Size(24, 18);
				lblDigit.Text = Convert.ToString(i);
				Label lblColor = new Label();
				lblColor.Location = new System.Drawing.Point(48, 8+i*22);
				// Named lblColor0 to lblColor9 so each label can be found by name.
				lblColor.Name = "lblColor" + i;
				lblColor.Size = new System.Drawing.Size(120, 18);
				lblColor.BackColor = parent.color[i];
				this.Controls.Add(lblDigit);
				this.Controls.Add(lblColor);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(96, 232);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmHelpColor
			// 
			this.ClientSize = new System.Drawing.Size(184, 264);
			this.Controls.Add(this.btnOK);
			this.Name = "frmHelpColor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Color Table";
			this.ResumeLayout(false);
		}
	}
}
