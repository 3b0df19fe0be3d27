using System;
using System.Collections;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The programs' messages by number; {0}, {1}, ... take the caller's values.
	/// </summary>
	public class Msg
	{
		static readonly Hashtable texts = new Hashtable
		{
			{ 134, "Do you want to stop the Notification Server?  Notifications are not sent while it is stopped." },
			{ 140, "The e-mail was sent to ({0})." },
			{ 141, "The e-mail to ({0}) could not be sent. {1}" },
		};

		/// <summary>
		/// The text of message id with args put in its place holders.
		/// </summary>
		public static string GetMsg(int id, params object[] args)
		{
			string text = (string)texts[id];
			return text == null ? "Message " + id + "." : String.Format(text, args);
		}
	}
}
