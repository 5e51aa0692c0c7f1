/*
 * Holds display options and timings as public fields. Instance loads them lazily from an XML file
 * beside the assembly, and SaveSettings writes them back. If the file is missing or fails to
 * deserialize, Instance falls back to a fresh object with the field initializer defaults.
 */
using System;
using System.IO;
using System.Xml.Serialization;
namespace MorseClock
{
	public class Settings
	{
		public bool showExplanations = true;
		public bool morseColorMode = true;
		public bool simplePseudoMorseCode;
		public bool showDigitalWatch = true;
		public bool showMorseSignal = true;
		public bool blackWhiteMode;
		public bool sameTime;
		/// <summary>
		/// Milliseconds per dit in Morse mode and per color in color mode, as the speed dialog
		/// labels them.
		/// </summary>
		public int speedMorse = 250;
		public int speedColor = 1000;

		static string fileName = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "Settings.xml");
		static Settings instance;

		public static Settings Instance
		{
			get
			{
				if (instance == null)
				{
					try
					{
						using (FileStream fs = File.OpenRead(fileName))
						{
							instance = (Settings)new XmlSerializer(typeof(Settings)).Deserialize(fs);
						}
					}
					catch (Exception)
					{
						instance = new Settings();
					}
				}
				return instance;
			}
		}

		public static void SaveSettings()
		{
			// File.Create truncates any existing file before the current Instance is serialized
			// into it.
			using (FileStream fs = File.Create(fileName))
			{
				new XmlSerializer(typeof(Settings)).Serialize(fs, Instance);
			}
		}
	}
}
