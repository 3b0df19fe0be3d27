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

		protected override void Load(AlertData alert)
		{
			alert.AlertOperators = Children<AlertOperatorData>("AlertOperList", "AlertListName", alert.AppName, alert.Name, "OperatorName", op => op.AppName + op.AlertListName + op.OperatorName);
		}

		protected override void Save(AlertData alert, bool keep)
		{
			SaveChildren("AlertOperList", "AlertListName", alert.AppName, alert.Name, keep ? alert.AlertOperators : null);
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
