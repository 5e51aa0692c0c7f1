/*
 * Edits the two timing settings with spinners. Values are copied in from Settings.Instance on open
 * and back on OK. This form does not call SaveSettings itself.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmOptionsSpeed : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblSpeedMorse;
		private System.Windows.Forms.NumericUpDown nudSpeedMorse;
		private System.Windows.Forms.Label lblSpeedColor;
		private System.Windows.Forms.NumericUpDown nudSpeedColor;
		private System.Windows.Forms.Button btnOK;

		public frmOptionsSpeed(MorseClock parent)
		{
			InitializeComponent();
			// Setting Value outside the spinner range throws: the range is 1 to 10000 for Morse
			// and 5 to 60000 for color.
			nudSpeedMorse.Value = Settings.Instance.speedMorse;
			nudSpeedColor.Value = Settings.Instance.speedColor;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// New values only reach the timer when the clock next reads the settings.
			Settings.Instance.speedMorse = (int)nudSpeedMorse.Value;
			Settings.Instance.speedColor = (int)nudSpeedColor.Value;
			Close();
		}

		private void InitializeComponent()
		{
			this.lblSpeedMorse = new System.Windows.Forms.Label();
			this.nudSpeedMorse = new System.Windows.Forms.NumericUpDown();
			this.lblSpeedColor = new System.Windows.Forms.Label();
			this.nudSpeedColor = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSpeedMorse
			// 
			this.lblSpeedMorse.Location = new System.Drawing.Point(8, 12);
			this.lblSpeedMorse.Name = "lblSpeedMorse";
			this.lblSpeedMorse.Size = new System.Drawing.Size(180, 20);
			this.lblSpeedMorse.Text = "Morse: one dit in ms";
			// 
			// nudSpeedMorse
			// 
			this.nudSpeedMorse.Location = new System.Drawing.Point(192, 8);
			this.nudSpeedMorse.Maximum = 10000;
			this.nudSpeedMorse.Minimum = 1;
			this.nudSpeedMorse.Name = "nudSpeedMorse";
			this.nudSpeedMorse.Size = new System.Drawing.Size(80, 20);
			// 
			// lblSpeedColor
			// 
			this.lblSpeedColor.Location = new System.Drawing.Point(8, 44);
			this.lblSpeedColor.Name = "lblSpeedColor";
			this.lblSpeedColor.Size = new System.Drawing.Size(180, 20);
			this.lblSpeedColor.Text = "Color: one color in ms";
			// 
			// nudSpeedColor
			// 
			this.nudSpeedColor.Location = new System.Drawing.Point(192, 40);
			this.nudSpeedColor.Maximum = 60000;
			this.nudSpeedColor.Minimum = 5;
			this.nudSpeedColor.Name = "nudSpeedColor";
			this.nudSpeedColor.Size = new System.Drawing.Size(80, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(200, 76);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmOptionsSpeed
			// 
			this.ClientSize = new System.Drawing.Size(280, 108);
			this.Controls.Add(this.lblSpeedMorse);
			this.Controls.Add(this.nudSpeedMorse);
			this.Controls.Add(this.lblSpeedColor);
			this.Controls.Add(this.nudSpeedColor);
			this.Controls.Add(this.btnOK);
			this.Name = "frmOptionsSpeed";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Speed";
			this.ResumeLayout(false);
		}
	}
}
