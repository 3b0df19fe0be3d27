using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The notifications waiting for the notification server.
	/// </summary>
	public interface INotifications
	{
		void Add(NotifyData data);
	}

	/// <summary>
	/// The notifications (table Notification), kept until the notification server has sent and
	/// deleted them; listed by their number.
	/// </summary>
	public class Notifications : TableFacade<NotifyData>, INotifications
	{
		protected override bool Audited
		{
			get { return false; }
		}

		public Notifications() : base("Notification", "Id")
		{
		}

		public void Add(NotifyData data)
		{
			Add((object)data);
		}

		/// <summary>
		/// Stores data under a new number.
		/// </summary>
		public override void Add(object data)
		{
			NotifyData notify = (NotifyData)data;
			Db.Execute("INSERT INTO Notification (AppName, AlertListName, MessageAlpha, JobName, StepName, OperationName, Type, Additional, ComputerName, FileName, AttachFileName, Location, EmailAddr, Pager, ModUser, DateTime) " +
				"VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
				notify.AppName, notify.AlertListName, notify.MessageAlpha, notify.JobName, notify.StepName, notify.OperationName, (int)notify.Type, notify.Additional,
				notify.ComputerName, notify.FileName, notify.AttachFileName, notify.Location, notify.EmailAddr, notify.Pager, notify.ModUser, DateTime.Now);
		}

		/// <summary>
		/// Every waiting notification ("" for appName) keyed by its number.
		/// </summary>
		public override SortedList Items(string appName)
		{
			SortedList list = new SortedList();
			foreach (NotifyData notify in base.Items(appName).Values)
			{
				list.Add(notify.Id.ToString("D10"), notify);
			}
			return list;
		}
	}
}
