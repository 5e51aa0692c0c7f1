/*
 * Shows the time as a full-screen blinking background, either as Morse code or as a sequence of
 * colors. The Load handler builds the sign table and palette, loads the saved options and chooses
 * trial or full mode, then calls readTime to fill the digit slots. Each timer tick advances a
 * small state machine over digit slot k, sign index symbol and tick counter dits, and paints every
 * control the same color. When all four digits are shown, the handler reads a new time. The menu
 * handlers toggle the options, mirror each one into its menu check mark and save it through
 * Settings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace MorseClock
{
	public class MorseClock : System.Windows.Forms.Form
	{
		/// <summary>
		/// True while the current tick is a lit part of a Morse sign; it decides between the digit
		/// color and black.
		/// </summary>
		bool lamp;
		/// <summary>
		/// Sign table with 20 rows of five signs each. Rows 0 to 9 hold the five-sign codes for
		/// digits 0 to 9. Rows 10 to 19 hold shorter codes for the same digits, ending at an 'x'.
		/// </summary>
		internal char[,] number;
		/// <summary>
		/// Background color for each digit 0 to 9, looked up by the digit value itself; slot 10 is
		/// black.
		/// </summary>
		internal Color[] color;
		/// <summary>
		/// Position 0 to 5 within the current table row; 5 means all five signs have been sent.
		/// </summary>
		int symbol;
		/// <summary>
		/// Ticks spent so far in the current sign or gap; it is reset to 0 whenever the state moves
		/// on.
		/// </summary>
		int dits;
		/// <summary>
		/// Tens of hours, hours, tens of minutes and minutes, followed by slot 4, which readTime
		/// sets to 10 to mark the pause before the next reading.
		/// </summary>
		int [] digit;
		/// <summary>
		/// Index of the digit slot currently shown, 0 to 4.
		/// </summary>
		int k;
		bool bExplanations;
		bool bMorse;
		bool bSimple;
		bool bDigital;
		bool bShowMorseSignal;
		bool bBlackWhite;
		bool bSameTime;
		bool bPause;
		int speedMorse;
		int speedColor;
		bool bTrial;
		/// <summary>
		/// Carries an option value to and from the explanation dialogs. Handlers seed it with the
		/// current setting and adopt whatever it holds once the dialog closes.
		/// </summary>
		public bool bVar;
		public int frmHeight;
		public int frmWidth;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label frmMorseTime;
		private System.Windows.Forms.MenuItem menuItemMenu;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemExit;
		public System.Windows.Forms.Timer timer;
		private System.Windows.Forms.MenuItem menuItemInfo;
		private System.Windows.Forms.Label lblLogo;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelpMorse;
		private System.Windows.Forms.MenuItem menuItemHelpColor;
		private System.Windows.Forms.MenuItem menuItemMorseColorMode;
		private System.Windows.Forms.MenuItem menuItemShowMorseSignal;
		private System.Windows.Forms.MenuItem menuItemSimplePseudoMorseCode;
		private System.Windows.Forms.MenuItem menuItemBlackWhiteMode;
		private System.Windows.Forms.MenuItem menuItemSpeed;
		private System.Windows.Forms.MenuItem menuItemSameTime;
		private System.Windows.Forms.MenuItem menuItemShowDigitalWatch;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItemShowExplanations;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Label lblMorseSignal;
		private System.Windows.Forms.MenuItem menuItemRegister;
		private System.Windows.Forms.Label lblTrial;
		private System.Windows.Forms.MenuItem menuItemHelpRegister;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MorseClock()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Sizes the form to the primary screen's working area with no border before running it, so
		/// the clock fills the screen.
		/// </summary>
		[STAThread]
		static void Main()
		{
			MorseClock frm = new MorseClock();
			frm.FormBorderStyle = FormBorderStyle.None;
			frm.StartPosition = FormStartPosition.Manual;
			frm.Bounds = Screen.PrimaryScreen.WorkingArea;
			Application.Run(frm);
		}

		public static string version = "1.1.5";
		public static string distributerURL = "handango.com";
		private void frmMorseTime_Load(object sender, System.EventArgs e)
		{
			// frmMorseTime is a Label stretched over the whole working area to act as the blinking
			// background.
			frmHeight = Screen.PrimaryScreen.WorkingArea.Height;
			frmWidth = Screen.PrimaryScreen.WorkingArea.Width;
			frmMorseTime.Height = frmHeight;
			frmMorseTime.Width = frmWidth;
			// Places the logo at the right edge with the same margin that lblTime has on the left.
			lblLogo.Left = frmWidth-lblLogo.Width-lblTime.Left;
			lblMorseSignal.Width = frmWidth;
			// Pins the Morse strip to the bottom of the client area across the full width.
			lblMorseSignal.Top = ClientSize.Height-lblMorseSignal.Height;
			// timer_Tick indexes these three arrays, so they must exist before its first read of
			// them.
			digit = new int[5];
			number = new Char[20,5];
			color = new Color[11];
			int i, j, l; 
			// Rows 0 to 4 get i dots followed by dashes. For example, row 3 becomes ∙∙∙−−.
			for (i=0; i < 5; i++)
			{
				for (j=0; j < i; j++)
				{
					number[i,j]='∙';
				}
				for (l = i; l < 5; l++)
				{
					number[i,l]='−';
				}
			}
			int h, m;
			// Rows 5 to 9 get h-5 dashes followed by dots. For example, row 7 becomes −−∙∙∙.
			for (h=5; h<10; h++)
			{
				for (m=0; m < h-5; m++)
				{
					number[h,m]='−';
				}
				for (int n=h-5; n < 5; n++)
				{
					number[h,n]='∙';
				}
			}
			// Shortened rows, where 'x' ends the code early. Digit 0 is a single dash, digits 1 to
			// 5 are one to five dots, and digits 6 to 9 are a dash followed by one to four dots.
			number[10,0] = '−';
			number[10,1] = 'x';
			number[10,2] = 'x';
			number[10,3] = 'x';
			number[10,4] = 'x';
			number[11,0] = '∙';
			number[11,1] = 'x';
			number[11,2] = 'x';
			number[11,3] = 'x';
			number[11,4] = 'x';
			number[12,0] = '∙';
			number[12,1] = '∙';
			number[12,2] = 'x';
			number[12,3] = 'x';
			number[12,4] = 'x';
			number[13,0] = '∙';
			number[13,1] = '∙';
			number[13,2] = '∙';
			number[13,3] = 'x';
			number[13,4] = 'x';
			number[14,0] = '∙';
			number[14,1] = '∙';
			number[14,2] = '∙';
			number[14,3] = '∙';
			number[14,4] = 'x';
			number[15,0] = '∙';
			number[15,1] = '∙';
			number[15,2] = '∙';
			number[15,3] = '∙';
			number[15,4] = '∙';
			number[16,0] = '−';
			number[16,1] = '∙';
			number[16,2] = 'x';
			number[16,3] = 'x';
			number[16,4] = 'x';
			number[17,0] = '−';
			number[17,1] = '∙';
			number[17,2] = '∙';
			number[17,3] = 'x';
			number[17,4] = 'x';
			number[18,0] = '−';
			number[18,1] = '∙';
			number[18,2] = '∙';
			number[18,3] = '∙';
			number[18,4] = 'x';
			number[19,0] = '−';
			number[19,1] = '∙';
			number[19,2] = '∙';
			number[19,3] = '∙';
			number[19,4] = '∙';
			color[0] = Color.Gray;
			color[1] = Color.SaddleBrown;
			color[2] = Color.Red;
			color[3] = Color.DarkOrange;
			color[4] = Color.Yellow;
			color[5] = Color.Green;
			color[6] = Color.Cyan;
			color[7] = Color.Blue;
			color[8] = Color.BlueViolet;
			color[9] = Color.Magenta;
			color[10] = Color.Black;
			lamp = false;
			symbol = 0;
			dits = 0;
			k = 0;
			// Each chained assignment sets both the working flag and the menu check mark from the
			// saved settings.
			bExplanations = menuItemShowExplanations.Checked = Settings.Instance.showExplanations;
			bMorse = menuItemMorseColorMode.Checked = Settings.Instance.morseColorMode;
			bSimple = menuItemSimplePseudoMorseCode.Checked = Settings.Instance.simplePseudoMorseCode;
			bDigital = menuItemShowDigitalWatch.Checked = Settings.Instance.showDigitalWatch;
			bShowMorseSignal = menuItemShowMorseSignal.Checked = Settings.Instance.showMorseSignal;
			bBlackWhite = menuItemBlackWhiteMode.Checked = Settings.Instance.blackWhiteMode;
			bSameTime = menuItemSameTime.Checked = Settings.Instance.sameTime;
			speedColor = Settings.Instance.speedColor;
			speedMorse = Settings.Instance.speedMorse;
			
			// Full mode only when the stored registration key, converted to a 16-bit unsigned
			// number, equals regKey. Otherwise the trial banner is stretched across the screen and
			// the title is marked.
			if (System.Convert.ToUInt16(Registration.Instance.RegistrationKey)==Registration.Instance.regKey)
			{
				setToFullVersion();
			}
			else
			{
				bTrial = true;
				lblTrial.Width = frmWidth;
				this.Text+=" Trial Version";
			}
			lblTime.Visible = bDigital;
			lblMorseSignal.Visible = bShowMorseSignal;
			bPause = false;
			// Fills digit before the state machine starts reading it.
			readTime();
		}
		/// <summary>
		/// Clears the trial flag so that the next readTime uses the real clock, hides the banner
		/// and restores the plain title. The method is public.
		/// </summary>
		public void setToFullVersion()
		{
			bTrial = false;
			lblTrial.Visible = false;
			this.Text = "Morse Clock";
		}
		/// <summary>
		/// Closes the application through Application.Exit.
		/// </summary>
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			string s = Registration.Instance.DeviceID;
			Application.Exit();
		}
		private void readTime()
		{
			Random rnd;
			// In trial mode the digits are random, seeded from the current second and millisecond.
			// Since Next's upper bound is exclusive, the shown time is not the real one.
			if (bTrial)
			{
				rnd = new Random(DateTime.Now.Second*100+DateTime.Now.Millisecond);

				digit[0] = rnd.Next(0,2);
				if (digit[0] == 2)
				{
					digit[1] = rnd.Next(0,3);
				}
				else
				{
					digit[1] = rnd.Next(0,9);
				}
				digit[2] = rnd.Next(0,5);
				digit[3] = rnd.Next(0,9);
			}
			else
			{
				// Splits the hour and minute into single digits. For example, 13:28 gives 1, 3, 2,
				// 8 and the label text "13:28".
				digit[0]=DateTime.Now.Hour/10;
				digit[1]=DateTime.Now.Hour%10;
				digit[2]=DateTime.Now.Minute/10;
				digit[3]=DateTime.Now.Minute%10;
			}
			// Slot 4 is handled by the k==4 branches of timer_Tick before any table or color
			// lookup would use this value.
			digit[4]=10;
			lblTime.Text = Convert.ToString(digit[0])+Convert.ToString(digit[1])+":"+Convert.ToString(digit[2])+Convert.ToString(digit[3]);
		}

		/// <summary>
		/// Runs one step of the display. In Morse mode each tick is one time unit of speedMorse
		/// milliseconds. In color mode the interval set here decides how long the current color
		/// stays.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			int na;
			if ((bSimple) && (bMorse))
				na = 10;
			else
				na = 0;
			// Offset 10 selects the shortened rows, but only when both simple and Morse mode are
			// on. For example, digit 7 becomes row 17, −∙∙xx.
			int n = digit[k]+na;
			if (bMorse)
			{
				// Keeps the signal strip under 35 characters by dropping the oldest character
				// before new signs are appended.
				if (lblMorseSignal.Text.Length>=35)
					lblMorseSignal.Text = lblMorseSignal.Text.Remove(0,1);
				timer.Interval = speedMorse;
				// Pause after the fourth digit: 15 dark ticks, marked in the strip by three spaces
				// on the first tick. Then the counters are reset and a fresh time is read.
				if (k==4 && dits<15)
				{
					lamp = false;
					if (dits==0)
					{
						lblMorseSignal.Text += "   ";
					}
					dits++;
					if (dits>=15)
					{
						k=0;
						dits=0;
						readTime();
					}
				}
				else if (((symbol == 5) || (number[n,symbol] == 'x')) && (dits<7))
				{
					lamp = false;
					if (dits==0)
					{
						lblMorseSignal.Text += " ";
					}
					dits++;
					if (dits==7)
					{
						symbol = 0;
						dits = 0;
						if (k<4)
							k++;
						else
							k=0;
					}
				}
				else if ((number[n,symbol] == '∙') && (dits<1))
				{
					lamp = true;
					if (dits==0)
					{
						lblMorseSignal.Text += '∙';
					}
					dits++;
				}
				else if ((number[n,symbol] == '−') && (dits<3))
				{
					lamp = true;
					if (dits==0)
					{
						lblMorseSignal.Text += "-";
					}
					dits++;
				}
				else
				{
					lamp = false;
					dits=0;
					symbol++;
				}
				if (lamp)
				{
					if (bBlackWhite && bMorse)
					{
						frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = Color.White;
					}
					else
					{
						// n-na is the plain digit, so the shortened codes use the same palette as
						// the full ones.
						frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = color[n-na];
					}
				}
				else
				{
					frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = Color.Black;
				}
			}
			else
			{
				// Color mode hides the strip. The Morse/Color handler makes it visible again
				// according to bShowMorseSignal.
				lblMorseSignal.Visible = false;
				
				timer.Interval = speedColor;
				// Black for three ticks of speedColor, then the cycle restarts with a newly read
				// time.
				if (k==4)
				{
					frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = Color.Black;
					dits++;
					if (dits>=3)
					{
						k=0;
						dits=0;
						readTime();
					}
				}
				else if (k<4)
				{
					// bPause alternates between a color and a short black of speedColor/5, so that
					// repeated equal digits stay distinguishable.
					if (bPause)
					{
						bPause = false;
						frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = Color.Black;
						timer.Interval = speedColor/5;
					}
					else
					{
						bPause = true;
						// Unless "same time" is set, earlier digits are held longer. With
						// speedColor 1000 the holds are 4000, 3000, 2000 and 1000 ms for tens of
						// hours through minutes.
						if (!bSameTime)
							timer.Interval = speedColor*(4-k);
						if (bBlackWhite && bMorse)
						{
							frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = Color.White;
						}
						else
						{
							frmMorseTime.BackColor = lblLogo.BackColor = lblTime.BackColor = lblMorseSignal.BackColor = lblTrial.BackColor = color[n-na];
						}
						// k advances while the color is shown. After the minutes digit, the next
						// tick therefore enters the k==4 branch with bPause still true, and the
						// next time starts with the short black.
						k++;
					}
				}
			}
			
		}

		private void menuItemInfo_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmInfo(this);
			frm.ShowDialog();
		}

		private void menuItemShowExplanations_Click(object sender, System.EventArgs e)
		{
			// When explanations are on, the dialog decides the new value through bVar. Otherwise
			// the menu check is simply inverted. The result is saved either way.
			if (bExplanations)
			{
				bVar = bExplanations;
				Form frm = new frmOptionsBaseDialog(this,"Show explanations","If checked, every call of an options menu item shows a dialogbox like this one where the option is extensively explained. If unchecked, the option will be changed directly without showing the dialogbox.");
				frm.Text = this.menuItemShowExplanations.Text;
				frm.ShowDialog();
				bExplanations = menuItemShowExplanations.Checked = bVar;
			}
			else
				bExplanations = menuItemShowExplanations.Checked = !menuItemShowExplanations.Checked;
			Settings.Instance.showExplanations = bExplanations;
			Settings.SaveSettings();
		}

		private void menuItemMorseColorMode_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bMorse;
				Form frm = new frmOptionsBaseDialog(this,"Morse on / Color off","Morse mode: The background of the display blinks in the rythm of the Morse code representing one after the other the decadic and single hours and decadic and single minutes. In addition the color of the blinking background changes for each number. See help for a table showing colors and numbers. Color mode: The backgound of the display shows one after the other four colors representing the decadic and single hours and decadic and single minutes.","Morse off / Color on");
				frm.Text = this.menuItemMorseColorMode.Text;
				frm.ShowDialog();
				bMorse = menuItemMorseColorMode.Checked = bVar;
			}
			else
				bMorse = menuItemMorseColorMode.Checked = !menuItemMorseColorMode.Checked;
			// Restores the strip's visibility, which color mode turns off in timer_Tick.
			lblMorseSignal.Visible = bShowMorseSignal;
			Settings.Instance.morseColorMode = bMorse;
			Settings.SaveSettings();
		}

		private void menuItemShowMorseSignal_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bShowMorseSignal;
				Form frm = new frmOptionsBaseDialog(this,"Show Morse signal","If checked, the Morse code that represents the time appears as dots and lines in a box at the bottom of the display.");
				frm.Text = this.menuItemShowMorseSignal.Text;
				frm.ShowDialog();
				bShowMorseSignal = menuItemShowMorseSignal.Checked = bVar;
			}
			else
				bShowMorseSignal = menuItemShowMorseSignal.Checked = !menuItemShowMorseSignal.Checked;
			// Applies the change right away; the other flags are read by timer_Tick on its next
			// step.
			lblMorseSignal.Visible = bShowMorseSignal;
			Settings.Instance.showMorseSignal = bShowMorseSignal;
			Settings.SaveSettings();
		}

		private void menuItemSimplePseudoMorseCode_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bSimple;
				Form frm = new frmOptionsBaseDialog(this,"Simple pseudo Morse code","If checked, instead of the real Morse code a simplier and shorter pseudo code is used. (See help for further information)");
				frm.Text = this.menuItemSimplePseudoMorseCode.Text;
				frm.ShowDialog();
				bSimple = menuItemSimplePseudoMorseCode.Checked = bVar;
			}
			else
				bSimple = menuItemSimplePseudoMorseCode.Checked = !menuItemSimplePseudoMorseCode.Checked;
			Settings.Instance.simplePseudoMorseCode = bSimple;
			Settings.SaveSettings();
		}

		private void menuItemBlackWhiteMode_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bBlackWhite;
				Form frm = new frmOptionsBaseDialog(this,"Black and white mode","If checked, instead of colors the display is showing the Morse code in white. (works only in Morse code)");
				frm.Text = this.menuItemBlackWhiteMode.Text;
				frm.ShowDialog();
				bBlackWhite = menuItemBlackWhiteMode.Checked = bVar;
			}
			else
				bBlackWhite = menuItemBlackWhiteMode.Checked = !menuItemBlackWhiteMode.Checked;
			Settings.Instance.blackWhiteMode = bBlackWhite;
			Settings.SaveSettings();
		}

		private void menuItemSameTime_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bSameTime;
				Form frm = new frmOptionsBaseDialog(this,"Same time for all digits","In color mode, decadic hours are displayed 4 times longer than single numbers of minutes. If checked, decadic and single hours and minutes are shown exactly the time given for color speed.");
				frm.Text = this.menuItemSameTime.Text;
				frm.ShowDialog();
				bSameTime = menuItemSameTime.Checked = bVar;
			}
			else
				bSameTime = menuItemSameTime.Checked = !menuItemSameTime.Checked;
			Settings.Instance.sameTime = bSameTime;
			Settings.SaveSettings();
		}

		private void menuItemShowDigitalWatch_Click(object sender, System.EventArgs e)
		{
			if (bExplanations)
			{
				bVar = bDigital;
				Form frm = new frmOptionsBaseDialog(this,"Digital watch on","Time displayed as digital numbers in the upper left corner");
				frm.Text = this.menuItemShowDigitalWatch.Text;
				frm.ShowDialog();
				bDigital = menuItemShowDigitalWatch.Checked = bVar;
			}
			else
				bDigital = menuItemShowDigitalWatch.Checked = !menuItemShowDigitalWatch.Checked;
			// Shows or hides the digital time label immediately.
			lblTime.Visible = bDigital;
			Settings.Instance.showDigitalWatch = bDigital;
			Settings.SaveSettings();
		}

		/// <summary>
		/// The speed dialog is expected to store its values in Settings.Instance. They are copied
		/// back here and take effect on the next tick, because timer_Tick sets the interval from
		/// them.
		/// </summary>
		private void menuItemSpeed_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmOptionsSpeed(this);
			frm.ShowDialog();
			speedMorse = Settings.Instance.speedMorse;
			speedColor = Settings.Instance.speedColor;
			Settings.SaveSettings();
		}
		private void menuItemHelpColor_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmHelpColor(this);
			frm.ShowDialog();
		}

		private void menuItemHelpMorse_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmHelpMorse(this);
			frm.ShowDialog();
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmAbout(this);
			frm.ShowDialog();		
		}

		/// <summary>
		/// Registration is offered only in trial mode. A registered copy gets a thank-you message
		/// instead.
		/// </summary>
		private void menuItemRegister_Click(object sender, System.EventArgs e)
		{
			if (bTrial)
			{
				Form frm = new frmRegistration(this);
				frm.ShowDialog();
			}
			else
			{
				MessageBox.Show("Thank you for purchasing Morse Clock!");
			}
		}

		private void menuItemHelpRegister_Click(object sender, System.EventArgs e)
		{
			Form frm = new frmHelpRegistration(this);
			frm.ShowDialog();		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemMenu = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemShowExplanations = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemMorseColorMode = new System.Windows.Forms.MenuItem();
			this.menuItemShowMorseSignal = new System.Windows.Forms.MenuItem();
			this.menuItemSimplePseudoMorseCode = new System.Windows.Forms.MenuItem();
			this.menuItemBlackWhiteMode = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItemSpeed = new System.Windows.Forms.MenuItem();
			this.menuItemSameTime = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.menuItemShowDigitalWatch = new System.Windows.Forms.MenuItem();
			this.menuItemInfo = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpMorse = new System.Windows.Forms.MenuItem();
			this.menuItemHelpColor = new System.Windows.Forms.MenuItem();
			this.menuItemRegister = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.frmMorseTime = new System.Windows.Forms.Label();
			this.timer = new System.Windows.Forms.Timer();
			this.lblLogo = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblMorseSignal = new System.Windows.Forms.Label();
			this.lblTrial = new System.Windows.Forms.Label();
			this.menuItemHelpRegister = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemMenu,
																					  this.menuItemExit});
			// 
			// menuItemMenu
			// 
			this.menuItemMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemOptions,
																						 this.menuItemInfo,
																						 this.menuItemAbout,
																						 this.menuItemHelp,
																						 this.menuItemRegister});
			this.menuItemMenu.Text = "Menu";
			// 
			// menuItemOptions
			// 
			this.menuItemOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemShowExplanations,
																							this.menuItem1,
																							this.menuItemMorseColorMode,
																							this.menuItemShowMorseSignal,
																							this.menuItemSimplePseudoMorseCode,
																							this.menuItemBlackWhiteMode,
																							this.menuItem15,
																							this.menuItemSpeed,
																							this.menuItemSameTime,
																							this.menuItem16,
																							this.menuItemShowDigitalWatch});
			this.menuItemOptions.Text = "Options";
			// 
			// menuItemShowExplanations
			// 
			this.menuItemShowExplanations.Text = "Show Explanations";
			this.menuItemShowExplanations.Click += new System.EventHandler(this.menuItemShowExplanations_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "-";
			// 
			// menuItemMorseColorMode
			// 
			this.menuItemMorseColorMode.Text = "Morse / Color Mode";
			this.menuItemMorseColorMode.Click += new System.EventHandler(this.menuItemMorseColorMode_Click);
			// 
			// menuItemShowMorseSignal
			// 
			this.menuItemShowMorseSignal.Text = "Show Morse Signal";
			this.menuItemShowMorseSignal.Click += new System.EventHandler(this.menuItemShowMorseSignal_Click);
			// 
			// menuItemSimplePseudoMorseCode
			// 
			this.menuItemSimplePseudoMorseCode.Text = "Simple Pseudo Morse Code";
			this.menuItemSimplePseudoMorseCode.Click += new System.EventHandler(this.menuItemSimplePseudoMorseCode_Click);
			// 
			// menuItemBlackWhiteMode
			// 
			this.menuItemBlackWhiteMode.Text = "Black And White Mode";
			this.menuItemBlackWhiteMode.Click += new System.EventHandler(this.menuItemBlackWhiteMode_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Text = "-";
			// 
			// menuItemSpeed
			// 
			this.menuItemSpeed.Text = "Speed";
			this.menuItemSpeed.Click += new System.EventHandler(this.menuItemSpeed_Click);
			// 
			// menuItemSameTime
			// 
			this.menuItemSameTime.Text = "Same Time For All Digits";
			this.menuItemSameTime.Click += new System.EventHandler(this.menuItemSameTime_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Text = "-";
			// 
			// menuItemShowDigitalWatch
			// 
			this.menuItemShowDigitalWatch.Text = "Show Digital Watch";
			this.menuItemShowDigitalWatch.Click += new System.EventHandler(this.menuItemShowDigitalWatch_Click);
			// 
			// menuItemInfo
			// 
			this.menuItemInfo.Text = "Info";
			this.menuItemInfo.Click += new System.EventHandler(this.menuItemInfo_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemHelpMorse,
																						 this.menuItemHelpColor,
																						 this.menuItemHelpRegister});
			this.menuItemHelp.Text = "Help";
			// 
			// menuItemHelpMorse
			// 
			this.menuItemHelpMorse.Text = "Morse Code";
			this.menuItemHelpMorse.Click += new System.EventHandler(this.menuItemHelpMorse_Click);
			// 
			// menuItemHelpColor
			// 
			this.menuItemHelpColor.Text = "Color Table";
			this.menuItemHelpColor.Click += new System.EventHandler(this.menuItemHelpColor_Click);
			// 
			// menuItemRegister
			// 
			this.menuItemRegister.Text = "Register";
			this.menuItemRegister.Click += new System.EventHandler(this.menuItemRegister_Click);
			// 
			// menuItemExit
			// 
			this.menuItemExit.Text = "Exit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// frmMorseTime
			// 
			this.frmMorseTime.BackColor = System.Drawing.Color.Orange;
			this.frmMorseTime.Location = new System.Drawing.Point(0, 0);
			this.frmMorseTime.Name = "frmMorseTime";
			this.frmMorseTime.Size = new System.Drawing.Size(320, 186);
			// 
			// timer
			// 
			this.timer.Enabled = true;
			this.timer.Interval = 250;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// lblLogo
			// 
			this.lblLogo.Enabled = false;
			this.lblLogo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic);
			this.lblLogo.Location = new System.Drawing.Point(204, 8);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(110, 18);
			this.lblLogo.Text = "© [+- solvitor -+]";
			this.lblLogo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblTime
			// 
			this.lblTime.Enabled = false;
			this.lblTime.Location = new System.Drawing.Point(3, 8);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(48, 18);
			this.lblTime.Text = "13:28";
			// 
			// lblMorseSignal
			// 
			this.lblMorseSignal.Enabled = false;
			this.lblMorseSignal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.lblMorseSignal.Location = new System.Drawing.Point(0, 165);
			this.lblMorseSignal.Name = "lblMorseSignal";
			this.lblMorseSignal.Size = new System.Drawing.Size(320, 21);
			this.lblMorseSignal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblTrial
			// 
			this.lblTrial.Enabled = false;
			this.lblTrial.Location = new System.Drawing.Point(3, 26);
			this.lblTrial.Name = "lblTrial";
			this.lblTrial.Size = new System.Drawing.Size(170, 120);
			this.lblTrial.Text = "This is a trial version of Morse Clock. The trial version does not show the correc" +
				"t time! For a full version without this hint please register! For more informati" +
				"on see Menu/Register/Help.";
			// 
			// menuItemHelpRegister
			// 
			this.menuItemHelpRegister.Text = "Register";
			this.menuItemHelpRegister.Click += new System.EventHandler(this.menuItemHelpRegister_Click);
			// 
			// MorseClock
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.lblTrial);
			this.Controls.Add(this.lblMorseSignal);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblLogo);
			this.Controls.Add(this.frmMorseTime);
			this.Menu = this.mainMenu1;
			this.Name = "MorseClock";
			this.Text = "Morse Clock";
			this.Load += new System.EventHandler(this.frmMorseTime_Load);
			this.ResumeLayout(false);
		}
	}
}
