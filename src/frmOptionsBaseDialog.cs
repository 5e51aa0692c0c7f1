/*
 * Edits one boolean of the parent through parent.bVar. The three-argument constructor shows it as
 * a checkbox, and the four-argument one shows a pair of radio buttons. OK writes the choice back
 * to bVar and closes. The caller sets bVar before opening the dialog and reads it afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace MorseClock
{
	public class frmOptionsBaseDialog : System.Windows.Forms.Form
	{
		MorseClock parent;
		private System.Windows.Forms.Label lblExplanation;
		private System.Windows.Forms.CheckBox chkOption;
		private System.Windows.Forms.RadioButton rbOption;
		private System.Windows.Forms.RadioButton rbOtherOption;
		private System.Windows.Forms.Button btnOK;

		public frmOptionsBaseDialog(MorseClock parent, string option, string explanation)
		{
			InitializeComponent();
			this.parent = parent;
			lblExplanation.Text = explanation;
			chkOption.Text = option;
			// In checkbox mode the radio buttons stay unchecked, so only the checkbox decides the
			// result on OK.
			chkOption.Checked = parent.bVar;
			rbOption.Visible = false;
			rbOtherOption.Visible = false;
		}

		public frmOptionsBaseDialog(MorseClock parent, string option, string explanation, string otherOption) : this(parent, option, explanation)
		{
			chkOption.Visible = false;
			// Cleared because the hidden checkbox is still ORed into the result in btnOK_Click.
			chkOption.Checked = false;
			rbOption.Visible = true;
			rbOtherOption.Visible = true;
			rbOption.Text = option;
			rbOtherOption.Text = otherOption;
			rbOption.Checked = parent.bVar;
			rbOtherOption.Checked = !parent.bVar;
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only the visible controls can be true here, so the OR yields the checkbox in one
			// mode and rbOption in the other.
			parent.bVar = chkOption.Checked || rbOption.Checked;
			Close();
		}

		private void InitializeComponent()
		{
			this.lblExplanation = new System.Windows.Forms.Label();
			this.chkOption = new System.Windows.Forms.CheckBox();
			this.rbOption = new System.Windows.Forms.RadioButton();
			this.rbOtherOption = new System.Windows.Forms.RadioButton();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblExplanation
			// 
			this.lblExplanation.Location = new System.Drawing.Point(8, 8);
			this.lblExplanation.Name = "lblExplanation";
			this.lblExplanation.Size = new System.Drawing.Size(304, 150);
			// 
			// chkOption
			// 
			this.chkOption.Location = new System.Drawing.Point(8, 166);
			this.chkOption.Name = "chkOption";
			this.chkOption.Size = new System.Drawing.Size(304, 20);
			// 
			// rbOption
			// 
			this.rbOption.Location = new System.Drawing.Point(8, 166);
			this.rbOption.Name = "rbOption";
			this.rbOption.Size = new System.Drawing.Size(304, 20);
			// 
			// rbOtherOption
			// 
			this.rbOtherOption.Location = new System.Drawing.Point(8, 190);
			this.rbOtherOption.Name = "rbOtherOption";
			this.rbOtherOption.Size = new System.Drawing.Size(304, 20);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(240, 218);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(72, 24);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// frmOptionsBaseDialog
			// 
			this.ClientSize = new System.Drawing.Size(320, 250);
			this.Controls.Add(this.lblExplanation);
			this.Controls.Add(this.chkOption);
			this.Controls.Add(this.rbOption);
			this.Controls.Add(this.rbOtherOption);
			this.Controls.Add(this.btnOK);
			this.Name = "frmOptionsBaseDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
