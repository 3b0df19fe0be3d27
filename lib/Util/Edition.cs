using System;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The edition that the licence file (the LicenseFile setting, beside the program) names in
	/// its ProductEdition; with no licence file it names none.
	/// </summary>
	public class Edition
	{
		/// <summary>
		/// The edition's name, or "" with no licence file.
		/// </summary>
		public static string Name()
		{
			string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Configuration.GetStringAppSetting("LicenseFile", "license.xml"));
			return Crypto.GetAttribute(file, "ProductEdition") ?? "";
		}

		public static bool FreeEdition()
		{
			return Name().Equals("Free", StringComparison.OrdinalIgnoreCase);
		}

		public static bool LiteEdition()
		{
			return Name().Equals("Lite", StringComparison.OrdinalIgnoreCase);
		}
	}
}
