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
			{ 11, "Are you sure you want to delete the {0} ({1})?" },
			{ 71, "Are you sure you want to remove the {0} ({1}) from the step?" },
			{ 101, "The license expired on {0}.  Please register the product again." },
			{ 102, "The number of login attempts was exceeded." },
			{ 103, "The Executive Server is not started on {0}.  Do you want to start it?" },
			{ 104, "A valid computer name is required ({0})." },
			{ 105, "Do you want to exit?" },
			{ 134, "Do you want to stop the Notification Server?  Notifications are not sent while it is stopped." },
			{ 140, "The e-mail was sent to ({0})." },
			{ 141, "The e-mail to ({0}) could not be sent. {1}" },
			{ 82, "Do you want to delete {0}?" },
			{ 92, "The program {0} could not be started: {1} (error {2})." },
			{ 128, "{0}  Contact {1} if the problem persists." },
			{ 132, "The computer {0} is already in the group." },
			{ 133, "The command is longer than 4096 characters." },
			{ 142, "The application group {0} has no alert list to notify." },
			{ 154, "The {0} must not contain a slash or backslash." },
			{ 167, "The command's opening quote has no closing quote." },
			{ 172, "Showing the recurring times can take a while for many schedules." },
			{ 173, "Showing more than 14 days can take a while." },
			{ 175, "Only the first {0} items are shown." },
			{ 184, "No time is given for {0}." },
			{ 1001, "{0} is required." },
			{ 1006, "Choose one option of {0}." },
			{ 1014, "Enter the name of a new calendar." },
			{ 1016, "Choose at least one day of the week." },
			{ 1019, "Save the operation before previewing it." },
			{ 1030, "{0} is already in the list." },
		};

		/// <summary>
		/// The messages of the programs' start.
		/// </summary>
		public enum MsgNum
		{
			APP_INFO_EXPIRED = 101,
			APP_INFO_LOGIN_TRIES_EXCEEDED = 102,
			APP_INFO_ES_IS_NOT_STARTED_ON = 103,
			APP_INFO_VALID_COMPUTER_REQUIRED = 104,
			APP_INFO_SMARTBATCH_EXIT = 105
		}

		/// <summary>
		/// The message named by a MsgNum member's name.
		/// </summary>
		public static string GetMsg(string name, params object[] args)
		{
			return GetMsg((MsgNum)Enum.Parse(typeof(MsgNum), name), args);
		}

		public static string GetMsg(MsgNum id, params object[] args)
		{
			return GetMsg((int)id, args);
		}

		/// <summary>
		/// The text of message id with args put in its place holders.
		/// </summary>
		public static string GetMsg(int id, params object[] args)
		{
			string text = (string)texts[id];
			return text == null ? "Message " + id + "." : String.Format(text, args);
		}

		/// <summary>
		/// Shows the messages of a failed check, one per line.
		/// </summary>
		public static void ShowErrors(ICollection errors)
		{
			string[] lines = new string[errors.Count];
			errors.CopyTo(lines, 0);
			System.Windows.Forms.MessageBox.Show(String.Join(Environment.NewLine, lines), System.Windows.Forms.Application.ProductName,
				System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// A check of the user's input that failed: Errors holds one message per failed rule.
	/// </summary>
	[Serializable]
	public class Validate : Exception
	{
		public Validate(params string[] errors) : base(String.Join(Environment.NewLine, errors))
		{
			Errors = new ArrayList(errors);
		}

		public ArrayList Errors { get; }
	}

	/// <summary>
	/// Message ids by number.
	/// </summary>
	public enum MsgIndex
	{
		MSG11 = 11,
		MSG71 = 71
	}

	/// <summary>
	/// Message ids of the admin forms: a delete is confirmed with message 11.
	/// </summary>
	public enum UserMsg
	{
		frmDeleteMe = MsgIndex.MSG11
	}
}
