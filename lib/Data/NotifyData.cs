using System;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// What a notification is about; the notification server words its message after it.
	/// </summary>
	[Serializable]
	public enum NotificationType
	{
		Event,
		AllEvents,
		MessageAlphaOnly,
		Other
	}

	/// <summary>
	/// A notification for the operators of an alert list, stored by the server until the
	/// notification server takes it.
	/// </summary>
	[Serializable]
	public class NotifyData
	{
		/// <summary>
		/// The server's number for the stored notification.
		/// </summary>
		public int Id { get; set; }
		public string AppName { get; set; } = "";
		public string AlertListName { get; set; } = "";
		public string MessageAlpha { get; set; } = "";
		public string JobName { get; set; } = "";
		public string StepName { get; set; } = "";
		public string OperationName { get; set; } = "";
		public NotificationType Type { get; set; }
		public string Additional { get; set; } = "";
		public string ComputerName { get; set; } = "";
		/// <summary>
		/// The run's log file on ComputerName, attached to the e-mail.
		/// </summary>
		public string FileName { get; set; } = "";
		/// <summary>
		/// A file on ComputerName attached to the e-mail as it is.
		/// </summary>
		public string AttachFileName { get; set; } = "";
		public string Location { get; set; } = "";
		public string EmailAddr { get; set; } = "";
		public string Pager { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime DateTime { get; set; } = DateTime.Now;
	}
}
