using System;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The running program's appSettings (its App.config beside it).
	/// </summary>
	public class Configuration
	{
		/// <summary>
		/// The appSettings value of key, or defaultValue when the key is absent.
		/// </summary>
		public static string GetStringAppSetting(string key, string defaultValue)
		{
			string value = System.Configuration.ConfigurationManager.AppSettings[key];
			return value == null ? defaultValue : value;
		}

		/// <summary>
		/// The appSettings value of key as a number, or defaultValue when the key is absent.
		/// </summary>
		public static int GetIntAppSetting(string key, int defaultValue)
		{
			return Convert.ToInt32(GetStringAppSetting(key, defaultValue.ToString()));
		}
	}
}
