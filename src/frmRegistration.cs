/*
 * Shows the device ID and checks a typed key against Registration.regKey. A match stores the typed
 * text, switches the parent to the full version and closes. Anything else shows an error and keeps
 * the dialog open.
 */
using System;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmRegistration : System.Windows.Forms.Form
	{
		MorseClock parent;
		private System.Windows.Forms.Label lblDeviceID;
		private System.Windows.Forms.Label lblKey;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Button btnClose;

		public frmRegistration(MorseClock parent)
		{
			InitializeComponent();
			this.parent = parent;
			lblDeviceID.Text = "Device ID: " + Registration.Instance.DeviceID;
		}

		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			// Stays 0 when the text is empty, not a number or above 65535. regKey is at least 1,
			// so such input is always rejected.
			ushort key = 0;
			try
			{
				key = Convert.ToUInt16(txtKey.Text);
			}
			catch (Exception)
			{
			}
			if (key == Registration.Instance.regKey)
			{
				// The text is stored exactly as typed, not as the parsed number.
				Registration.Instance.RegistrationKey = txtKey.Text;
				parent.setToFullVersion();
				Close();
			}
			else
				lblMessage.Text = "Wrong key!";
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.lblDeviceID = new System.Windows.Forms.Label();
			this.lblKey = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnRegister = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblDeviceID
			// 
			this.lblDeviceID.Location = new System.Drawing.Point(8, 8);
			this.lblDeviceID.Name = "lblDeviceID";
			this.lblDeviceID.Size = new System.Drawing.Size(264, 20);
			// 
			// lblKey
			// 
			this.lblKey.Location = new System.Drawing.Point(8, 40);
			this.lblKey.Name = "lblKey";
			this.lblKey.Size = new System.Drawing.Size(40, 20);
			this.lblKey.Text = "Key:";
			// 
			// txtKey
			// 
			this.txtKey.Location = new System.Drawing.Point(56, 36);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(216, 20);
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 68);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(264, 20);
			// 
			// btnRegister
			// 
			this.btnRegister.Location = new System.Drawing.Point(120, 96);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(72, 24);
			this.btnRegister.Text = "Register";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(200, 96);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmRegistration
			// 
			this.ClientSize = new System.Drawing.Size(280, 128);
			this.Controls.Add(this.lblDeviceID);
			this.Controls.Add(this.lblKey);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.btnClose);
			this.Name = "frmRegistration";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Register";
			this.ResumeLayout(false);
		}
	}
}
