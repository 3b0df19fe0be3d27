using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The run and audit history.
	/// </summary>
	public interface IHistory
	{
		SortedList Items(string appName, HistoryListType listType, string objectType, string objectName, string logEvents);
		SortedList Items(string appName, string objectType, string objectName, HistoryDateSpecifier dateSpecifier, DateTime dateTime, string logEvents);
		void DeleteAllInRange(string appName, DateTime startDate, DateTime endDate);
		void DeleteList(ArrayList instanceIds);
	}

	/// <summary>
	/// The history (table History); an entry is keyed by its entry date and number.
	/// </summary>
	public class History : TableFacade<HistoryData>, IHistory
	{
		protected override bool Audited
		{
			get { return false; }
		}

		public History() : base("History", "InstanceId")
		{
		}

		static readonly object sequenceLock = new object();
		static long lastSequence;

		/// <summary>
		/// Writes a history row with its event and a sequence number of its own (InstanceId, the
		/// lists' Sequence Number), whose text grows with the time the row is written, so rows of
		/// one second sort in the order they were written.
		/// </summary>
		internal static void Write(HistoryData hd, LogEventCodes code, string text)
		{
			lock (sequenceLock)
			{
				lastSequence = Math.Max(lastSequence + 1, DateTime.UtcNow.Ticks);
				hd.InstanceId = new Guid((int)(lastSequence >> 32), (short)(lastSequence >> 16), (short)lastSequence, new byte[8]);
			}
			hd.Computer = Environment.MachineName;
			hd.LogEventCd = (int)code;
			hd.LogEvent = (int)code + " " + text;
			new History().Add(hd);
		}

		/// <summary>
		/// Entries are listed oldest first.
		/// </summary>
		SortedList List(StringBuilder where, List<object> values)
		{
			SortedList list = new SortedList();
			foreach (System.Data.DataRow row in Db.GetDataSet("SELECT * FROM History" + where + " ORDER BY HistoryId", values.ToArray()).Tables[0].Rows)
			{
				list.Add(Convert.ToInt64(row["HistoryId"]).ToString("D12"), Data.Mapper.RowMapper.ToData<HistoryData>(row));
			}
			return list;
		}

		/// <summary>
		/// The filter on application group, object type and name ("" for any) and the event
		/// codes listed in logEvents ("1,2,6").
		/// </summary>
		StringBuilder Where(List<object> values, string appName, string objectType, string objectName, string logEvents)
		{
			StringBuilder where = new StringBuilder(" WHERE AppName = @p0");
			values.Add(appName);
			if (objectType != null && objectType.Length > 0 && objectType != HistoryListType.AuditInfo.ToString())
			{
				where.Append(" AND ObjectType = @p").Append(values.Count);
				values.Add(objectType);
			}
			if (objectName != null && objectName.Length > 0)
			{
				where.Append(" AND ObjectName = @p").Append(values.Count);
				values.Add(objectName);
			}
			if (logEvents != null && logEvents.Trim().Length > 0)
			{
				where.Append(" AND LogEventCd IN (");
				string[] codes = logEvents.Split(',');
				for (int i = 0; i < codes.Length; i++)
				{
					where.Append(i == 0 ? "@p" : ", @p").Append(values.Count);
					values.Add(Convert.ToInt32(codes[i].Trim()));
				}
				where.Append(")");
			}
			return where;
		}

		public SortedList Items(string appName, HistoryListType listType, string objectType, string objectName, string logEvents)
		{
			List<object> values = new List<object>();
			return List(Where(values, appName, objectType, objectName, logEvents), values);
		}

		public SortedList Items(string appName, string objectType, string objectName, HistoryDateSpecifier dateSpecifier, DateTime dateTime, string logEvents)
		{
			List<object> values = new List<object>();
			StringBuilder where = Where(values, appName, objectType, objectName, logEvents);
			switch (dateSpecifier)
			{
				case HistoryDateSpecifier.Exact:
					where.Append(" AND EntryDate = @p").Append(values.Count);
					values.Add(dateTime);
					break;
				case HistoryDateSpecifier.ExactDate:
					where.Append(" AND DATE(EntryDate) = DATE(@p").Append(values.Count).Append(")");
					values.Add(dateTime);
					break;
				case HistoryDateSpecifier.OnOrAfter:
					where.Append(" AND EntryDate >= @p").Append(values.Count);
					values.Add(dateTime);
					break;
				case HistoryDateSpecifier.StartingWith:
					where.Append(" AND EntryDate >= @p").Append(values.Count);
					values.Add(dateTime.Date);
					break;
			}
			return List(where, values);
		}

		/// <summary>
		/// Deletes the application group's entries from startDate to endDate.
		/// </summary>
		public void DeleteAllInRange(string appName, DateTime startDate, DateTime endDate)
		{
			Db.Execute("DELETE FROM History WHERE AppName = @p0 AND EntryDate BETWEEN @p1 AND @p2", appName, startDate, endDate);
		}

		/// <summary>
		/// Deletes the entries of the runs listed by InstanceId.
		/// </summary>
		public void DeleteList(ArrayList instanceIds)
		{
			foreach (object id in instanceIds)
			{
				Db.Execute("DELETE FROM History WHERE InstanceId = @p0", id.ToString());
			}
		}
	}
}
