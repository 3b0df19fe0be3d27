using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The operators (table Operator).
	/// </summary>
	public class Operators : TableFacade<OperatorData>
	{
		public Operators() : base("Operator", "AppName", "Name")
		{
		}
	}

	/// <summary>
	/// The alert lists (table Alert, their operators in AlertOperList).
	/// </summary>
	public class AlertLists : TableFacade<AlertData>
	{
		public AlertLists() : base("Alert", "AppName", "Name")
		{
		}

		static SortedList Members(string appName, string name)
		{
			return Children<AlertOperatorData>("AlertOperList", "AlertListName", appName, name, "OperatorName", op => op.AppName + op.AlertListName + op.OperatorName);
		}

		public override SortedList Items(string appName)
		{
			SortedList alerts = base.Items(appName);
			foreach (AlertData alert in alerts.Values)
			{
				alert.AlertOperators = Members(alert.AppName, alert.Name);
			}
			return alerts;
		}

		public override object Item(string appName, string name)
		{
			AlertData alert = (AlertData)base.Item(appName, name);
			if (alert != null)
			{
				alert.AlertOperators = Members(appName, name);
			}
			return alert;
		}

		public override void Add(object data)
		{
			base.Add(data);
			AlertData alert = (AlertData)data;
			SaveChildren("AlertOperList", "AlertListName", alert.AppName, alert.Name, alert.AlertOperators);
		}

		public override void Update(object data)
		{
			base.Update(data);
			AlertData alert = (AlertData)data;
			SaveChildren("AlertOperList", "AlertListName", alert.AppName, alert.Name, alert.AlertOperators);
		}

		public override void Delete(object data)
		{
			AlertData alert = (AlertData)data;
			SaveChildren("AlertOperList", "AlertListName", alert.AppName, alert.Name, null);
			base.Delete(data);
		}
	}

	/// <summary>
	/// The mail settings of the application groups.
	/// </summary>
	public interface INotifyConfigs
	{
		/// <summary>
		/// The application group's settings, or null.
		/// </summary>
		NotifyConfigData Item(string appName);

		void Add(NotifyConfigData data);

		void Update(NotifyConfigData data);
	}

	/// <summary>
	/// The mail settings of the application groups (table NotifyConfig).
	/// </summary>
	public class NotifyConfigs : TableFacade<NotifyConfigData>, INotifyConfigs
	{
		public NotifyConfigs() : base("NotifyConfig", "AppName")
		{
		}

		public NotifyConfigData Item(string appName)
		{
			SortedList list = base.Items(appName);
			return list.Count == 0 ? null : (NotifyConfigData)list.GetByIndex(0);
		}

		public void Add(NotifyConfigData data)
		{
			base.Add(data);
		}

		public void Update(NotifyConfigData data)
		{
			base.Update(data);
		}
	}
}
