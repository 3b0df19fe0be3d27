using System;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// Reads the Key=value arguments that the programs take on their command lines.
	/// </summary>
	public class ParameterParser
	{
		/// <summary>
		/// The text that follows the key in the first argument that begins with it; the key's
		/// letter case does not matter. An absent key gives "".
		/// </summary>
		public static string GetPostfixText(string key, string[] args)
		{
			return GetPostfixText(key, args, "");
		}

		/// <summary>
		/// The text that follows the key in the first argument that begins with it, or
		/// defaultValue when no argument does.
		/// </summary>
		public static string GetPostfixText(string key, string[] args, string defaultValue)
		{
			if (args != null)
			{
				foreach (string arg in args)
				{
					if (arg != null && arg.StartsWith(key, StringComparison.OrdinalIgnoreCase))
					{
						return arg.Substring(key.Length);
					}
				}
			}
			return defaultValue;
		}

		/// <summary>
		/// The text between the key and the next delimiter (or the end) in text, such as the
		/// "data source=" of a connection string; "" when the key is absent.
		/// </summary>
		public static string GetDelimittedValue(string key, string text, string delimiter)
		{
			int start = text == null ? -1 : text.IndexOf(key, StringComparison.OrdinalIgnoreCase);
			if (start < 0)
			{
				return "";
			}
			start += key.Length;
			int end = text.IndexOf(delimiter, start, StringComparison.Ordinal);
			return end < 0 ? text.Substring(start) : text.Substring(start, end - start);
		}
	}
}
