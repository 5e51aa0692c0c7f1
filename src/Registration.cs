/*
 * Computes an expected registration number from the machine name and keeps the entered key as text
 * in a file beside the assembly. The registration dialog checks typed keys against regKey.
 */
using System;
using System.IO;
namespace MorseClock
{
	public class Registration
	{
		public static Registration Instance = new Registration();
		static string fileName = Path.Combine(Path.GetDirectoryName(typeof(Registration).Assembly.Location), "Registration.key");

		public string DeviceID
		{
			get
			{
				return Environment.MachineName;
			}
		}

		public ushort regKey
		{
			get
			{
				int key = 0;
				foreach (char c in DeviceID)
				{
					// Rolling hash of the machine name kept below 65535, so adding 1 gives a value
					// from 1 to 65535. A key of 0 therefore never matches. For example, "AB" gives
					// 65, then 65*31+66 = 2081, then 2082.
					key = (key*31+c)%65535;
				}
				return (ushort)(key+1);
			}
		}

		public string RegistrationKey
		{
			get
			{
				if (File.Exists(fileName))
					return File.ReadAllText(fileName);
				return null;
			}
			set
			{
				File.WriteAllText(fileName, value);
			}
		}
	}
}
