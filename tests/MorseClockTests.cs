/*
 * xUnit tests drive the MorseClock form directly. Each test resets saved settings, shows a clock
 * with its timer stopped, fires ticks by reflection and inspects colors, texts and visibility.
 * Modal dialogs are handled through WhenOpen, which polls for them from a timer while ShowDialog
 * blocks. Tests run one at a time because they share the settings file, the Settings singleton and
 * the registration file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MorseClock.Tests
{
	public class MorseClockTests : IDisposable
	{
		/// <summary>
		/// Expected color for each digit, indexed by digit 0 to 9.
		/// </summary>
		static readonly Color[] colors = { Color.Gray, Color.SaddleBrown, Color.Red, Color.DarkOrange, Color.Yellow, Color.Green, Color.Cyan, Color.Blue, Color.BlueViolet, Color.Magenta };
		/// <summary>
		/// Expected Morse code per digit; a hyphen counts as a three-tick dash and any other symbol
		/// as a one-tick dot.
		/// </summary>
		static readonly string[] morse = { "-----", "∙----", "∙∙---", "∙∙∙--", "∙∙∙∙-", "∙∙∙∙∙", "-∙∙∙∙", "--∙∙∙", "---∙∙", "----∙" };
		/// <summary>
		/// Same path Settings writes to, so each test can delete it.
		/// </summary>
		static readonly string settingsFile = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "Settings.xml");
		const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		MorseClock clock;

		public MorseClockTests()
		{
			// Deleting the file and clearing the private singleton makes the next
			// Settings.Instance start from defaults, so no test sees another's options.
			File.Delete(settingsFile);
			typeof(Settings).GetField("instance", hidden).SetValue(null, null);
		}

		public void Dispose()
		{
			if (clock != null)
				clock.Dispose();
		}

		void Start()
		{
			if (clock != null)
				clock.Dispose();
			clock = new MorseClock();
			clock.Show();
			// Stopped right after Show, so the display only advances through the test's own Tick
			// calls.
			clock.timer.Enabled = false;
		}

		Control Find(string name)
		{
			return clock.Controls[name];
		}

		void Tick()
		{
			// Calls the timer's protected OnTick, which raises Tick as an elapsed interval would,
			// without waiting.
			typeof(Timer).GetMethod("OnTick", hidden).Invoke(clock.timer, new object[] { EventArgs.Empty });
		}

		MenuItem Item(string name)
		{
			// Menu items are private fields of the form, read by field name.
			return (MenuItem)typeof(MorseClock).GetField(name, hidden).GetValue(clock);
		}

		// ShowDialog blocks: act on the dialog once it is open
		static void WhenOpen<T>(Action<T> act) where T : Form
		{
			// A form timer fires on the UI message loop, which keeps running inside ShowDialog. It
			// polls every 50 ms and disposes itself before acting, so act runs once.
			Timer t = new Timer();
			t.Interval = 50;
			t.Tick += (s, e) =>
			{
				T frm = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (frm != null)
				{
					t.Dispose();
					act(frm);
				}
			};
			t.Start();
		}

		static void Press(Form frm, string button)
		{
			((Button)frm.Controls[button]).PerformClick();
		}

		[Fact]
		public void StartsAsTrialFillingTheWorkingArea()
		{
			string title = null, time = null;
			bool trial = false, fits = false;
			WhenOpen<MorseClock>(frm =>
			{
				title = frm.Text;
				time = frm.Controls["lblTime"].Text;
				trial = frm.Controls["lblTrial"].Visible;
				// The window must equal the working area, the panel must cover the client area,
				// the logo must lie inside it, and the signal label must touch the bottom edge.
				fits = frm.Bounds == Screen.PrimaryScreen.WorkingArea
					&& frm.Controls["frmMorseTime"].Bounds.Contains(frm.ClientRectangle)
					&& frm.ClientRectangle.Contains(frm.Controls["lblLogo"].Bounds)
					&& frm.Controls["lblMorseSignal"].Bottom == frm.ClientSize.Height;
				frm.Close();
			});
			// Main runs the message loop, so the checks happen inside WhenOpen and closing the
			// form returns here.
			typeof(MorseClock).GetMethod("Main", hidden).Invoke(null, null);
			Assert.EndsWith("Trial Version", title);
			Assert.Matches(@"^\d\d:\d\d$", time);
			Assert.True(trial);
			Assert.True(fits);
		}

		[Fact]
		public void MorseModePlaysTheDigitsShown()
		{
			Start();
			List<Color> expected = new List<Color>();
			string signal = "";
			// At one tick per dit, a dash lasts 3 ticks and a dot 1, each followed by a black
			// tick, with 7 extra black ticks after each digit. Digit 1 gives 2 + 4*4 + 7 = 25
			// ticks.
			foreach (char c in Find("lblTime").Text.Replace(":", ""))
			{
				int d = c - '0';
				foreach (char s in morse[d])
				{
					expected.AddRange(Enumerable.Repeat(colors[d], s == '-' ? 3 : 1));
					expected.Add(Color.Black);
				}
				expected.AddRange(Enumerable.Repeat(Color.Black, 7));
				signal += morse[d] + " ";
			}
			List<Color> seen = new List<Color>();
			while (seen.Count < expected.Count)
			{
				Tick();
				seen.Add(Find("frmMorseTime").BackColor);
			}
			Tick();
			Assert.Equal(expected, seen);
			Assert.Equal(signal + "   ", Find("lblMorseSignal").Text);
		}

		[Fact]
		public void ColorModeShowsTheDigitsInTurnHoursLongest()
		{
			// Runs once with per-digit durations and once with equal durations; each color tick is
			// followed by a black tick.
			foreach (bool sameTime in new[] { false, true })
			{
				Settings.Instance.morseColorMode = false;
				Settings.Instance.sameTime = sameTime;
				Start();
				string time = Find("lblTime").Text.Replace(":", "");
				for (int i = 0; i < 4; i++)
				{
					Tick();
					Assert.Equal(colors[time[i] - '0'], Find("frmMorseTime").BackColor);
					// With the default 1000 ms, sameTime gives 1000 for every digit. Otherwise the
					// durations are 4000, 3000, 2000 and 1000 from tens of hours to minutes.
					Assert.Equal(sameTime ? 1000 : 1000 * (4 - i), clock.timer.Interval);
					Tick();
					Assert.Equal(Color.Black, Find("frmMorseTime").BackColor);
				}
			}
		}

		[Fact]
		public void OptionTogglesDirectlyOrThroughTheDialogAndIsSaved()
		{
			// With explanations off, the test expects a menu click to toggle the option at once.
			Settings.Instance.showExplanations = false;
			Start();
			Item("menuItemShowDigitalWatch").PerformClick();
			Assert.False(Item("menuItemShowDigitalWatch").Checked);
			Assert.False(Find("lblTime").Visible);
			// Each toggle is expected to save the settings file immediately.
			Assert.Contains("<showDigitalWatch>false</showDigitalWatch>", File.ReadAllText(settingsFile));

			// Showing explanations is itself set through the option dialog; ticking the checkbox
			// turns it back on.
			Item("menuItemShowExplanations").PerformClick();
			WhenOpen<frmOptionsBaseDialog>(dlg =>
			{
				((CheckBox)dlg.Controls["chkOption"]).Checked = true;
				Press(dlg, "btnOK");
			});
			Item("menuItemShowDigitalWatch").PerformClick();
			Assert.True(Item("menuItemShowDigitalWatch").Checked);
			Assert.True(Find("lblTime").Visible);
			Assert.Contains("<showDigitalWatch>true</showDigitalWatch>", File.ReadAllText(settingsFile));
		}

		[Fact]
		public void MorseColorDialogRadioButtonsGiveTrueAndFalse()
		{
			Start();
			// The other option comes first, so false and then true are both set whatever the
			// starting value.
			foreach (string choice in new[] { "rbOtherOption", "rbOption" })
			{
				// WhenOpen is armed before the click because PerformClick blocks until the dialog
				// closes.
				WhenOpen<frmOptionsBaseDialog>(dlg =>
				{
					((RadioButton)dlg.Controls[choice]).Checked = true;
					Press(dlg, "btnOK");
				});
				Item("menuItemMorseColorMode").PerformClick();
				Assert.Equal(choice == "rbOption", Item("menuItemMorseColorMode").Checked);
			}
		}

		[Fact]
		public void SpeedBecomesTheTimerIntervalAtTheNextTick()
		{
			Start();
			WhenOpen<frmOptionsSpeed>(dlg =>
			{
				((NumericUpDown)dlg.Controls["nudSpeedMorse"]).Value = 40;
				Press(dlg, "btnOK");
			});
			Item("menuItemSpeed").PerformClick();
			// The new speed only becomes the interval once a tick reassigns it, 40 ms here.
			Tick();
			Assert.Equal(40, clock.timer.Interval);
		}

		[Fact]
		public void HiddenMorseSignalStaysHiddenAfterRestart()
		{
			// Set before Start, so the form must apply the stored value when it is built.
			Settings.Instance.showMorseSignal = false;
			Start();
			Assert.False(Find("lblMorseSignal").Visible);
		}

		[Fact]
		public void MorseSignalShowsAgainAfterColorMode()
		{
			Settings.Instance.showExplanations = false;
			Start();
			Item("menuItemMorseColorMode").PerformClick();
			// Visibility is checked after a tick, once the display has acted on the mode change.
			Tick();
			Assert.False(Find("lblMorseSignal").Visible);
			Item("menuItemMorseColorMode").PerformClick();
			Tick();
			Assert.True(Find("lblMorseSignal").Visible);
		}

		[Fact]
		public void ColorModeGoesOnWhenChosenInTheMorsePause()
		{
			Settings.Instance.showExplanations = false;
			Start();
			// Ticks until the signal text ends with three spaces, then three more, so the switch
			// to color mode lands inside the pause after the minutes.
			while (!Find("lblMorseSignal").Text.EndsWith("   "))
				Tick();
			Tick();
			Tick();
			Tick();
			Item("menuItemMorseColorMode").PerformClick();
			Tick();
			Tick();
			// A color is expected two ticks after switching, so the new mode must not wait out the
			// rest of the pause.
			Assert.NotEqual(Color.Black, Find("frmMorseTime").BackColor);
		}

		[Fact]
		public void MorseHelpShowsRealAndSimpleCode()
		{
			Start();
			string table = null;
			WhenOpen<frmHelpMorse>(dlg =>
			{
				table = dlg.Controls["lblTable"].Text;
				Press(dlg, "btnOK");
			});
			Item("menuItemHelpMorse").PerformClick();
			// Picks the row for digit 7; splitting on whitespace separates the digit, Morse and
			// simple columns.
			string row = table.Split('\n').First(l => l.Trim().StartsWith("7"));
			Assert.Equal(new[] { "7", "−−∙∙∙", "−∙∙" }, Regex.Split(row.Trim(), @"\s+"));
		}

		[Fact]
		public void ColorHelpShowsEachDigitInItsColor()
		{
			Start();
			Color[] shown = new Color[10];
			WhenOpen<frmHelpColor>(dlg =>
			{
				for (int i = 0; i < 10; i++)
					shown[i] = dlg.Controls["lblColor" + i].BackColor;
				Press(dlg, "btnOK");
			});
			Item("menuItemHelpColor").PerformClick();
			// Label lblColor{i} must carry the color of digit i, in order.
			Assert.Equal(colors, shown);
		}

		[Fact]
		public void EmptyOrWrongKeyLeavesTheTrial()
		{
			Start();
			List<string> messages = new List<string>();
			WhenOpen<frmRegistration>(dlg =>
			{
				// Empty text fails to parse and "0" parses to 0; both must be rejected.
				foreach (string key in new[] { "", "0" })
				{
					dlg.Controls["txtKey"].Text = key;
					Press(dlg, "btnRegister");
					messages.Add(dlg.Controls["lblMessage"].Text);
				}
				Press(dlg, "btnClose");
			});
			Item("menuItemRegister").PerformClick();
			Assert.Equal(new[] { "Wrong key!", "Wrong key!" }, messages);
			Assert.EndsWith("Trial Version", clock.Text);
			Assert.True(Find("lblTrial").Visible);
			// A rejected key must not create the registration file.
			Assert.Null(Registration.Instance.RegistrationKey);
		}
	}
}
