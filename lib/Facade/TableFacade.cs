using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Data.Mapper;
using AlneNo.SmartBatch.DataServices;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// A facade over one table whose rows are the T objects of IFacade: the key columns name an
	/// object, the others hold its values.
	/// </summary>
	public abstract class TableFacade<T> : MarshalByRefObject, IFacade where T : new()
	{
		protected readonly string table;
		protected readonly string[] keys;
		
		protected TableFacade(string table, params string[] keys)
		{
			this.table = table;
			this.keys = keys;
		}

		/// <summary>
		/// The server's objects live as long as the server.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		protected static Database Db
		{
			get { return Database.SB32Database(); }
		}

		/// <summary>
		/// The SortedList key of data: its key values joined.
		/// </summary>
		protected string Key(object data)
		{
			StringBuilder key = new StringBuilder();
			foreach (string name in keys)
			{
				key.Append(typeof(T).GetProperty(name).GetValue(data, null));
			}
			return key.ToString();
		}

		/// <summary>
		/// The objects that sql selects, keyed by Key.
		/// </summary>
		protected SortedList Select(string sql, params object[] values)
		{
			SortedList list = new SortedList();
			foreach (DataRow row in Db.GetDataSet(sql, values).Tables[0].Rows)
			{
				T data = RowMapper.ToData<T>(row);
				Load(data);
				list[Key(data)] = data;
			}
			return list;
		}

		/// <summary>
		/// Reads the rows of data's child tables into it; the objects without children have none.
		/// </summary>
		protected virtual void Load(T data)
		{
		}

		/// <summary>
		/// Writes data's children to their tables, or deletes them when not keep.
		/// </summary>
		protected virtual void Save(T data, bool keep)
		{
		}

		public virtual SortedList Items(string appName)
		{
			if (appName == null || appName.Length == 0)
			{
				return Select("SELECT * FROM `" + table + "`");
			}
			return Select("SELECT * FROM `" + table + "` WHERE AppName = @p0", appName);
		}

		public virtual object Item(string appName, string name)
		{
			SortedList list = Select("SELECT * FROM `" + table + "` WHERE `" + keys[0] + "` = @p0 AND `" + keys[keys.Length - 1] + "` = @p1", appName, name);
			return list.Count == 0 ? null : list.GetByIndex(0);
		}

		public virtual void Add(object data)
		{
			SetModDate(data);
			Insert(table, data);
			Save((T)data, true);
			Audit(data, LogEventCodes.AuditAdd, "added");
		}

		/// <summary>
		/// Whether adds, changes and deletes are written to the history as audit rows; the history
		/// and the notification queue are not.
		/// </summary>
		protected virtual bool Audited
		{
			get { return true; }
		}

		/// <summary>
		/// Writes the audit row of a change to data: its kind, its name and the editor's ModUser.
		/// </summary>
		void Audit(object data, LogEventCodes code, string what)
		{
			if (!Audited)
			{
				return;
			}
			PropertyInfo app = typeof(T).GetProperty("AppName"), user = typeof(T).GetProperty("ModUser");
			HistoryData hd = new HistoryData();
			hd.AppName = app == null ? "" : Convert.ToString(app.GetValue(data, null));
			hd.ObjectType = typeof(T).Name.Replace("Data", "");
			hd.ObjectName = Convert.ToString(typeof(T).GetProperty(keys[keys.Length - 1]).GetValue(data, null));
			hd.UserName = user == null ? "" : Convert.ToString(user.GetValue(data, null));
			History.Write(hd, code, hd.ObjectType + " " + hd.ObjectName + " " + what);
		}

		/// <summary>
		/// Fills the recurrence, start time and state of the object's schedule schedName, and the
		/// start of its last run (its latest history entry with the started code).
		/// </summary>
		protected static void ScheduleInfo(AlneNo.SmartBatch.Data.ScheduledObjectData data, string appName, string schedName, AlneNo.SmartBatch.Data.ObjectTypes objectType, string name, AlneNo.SmartBatch.Data.LogEventCodes started)
		{
			DataRow row = Db.GetDataSet("SELECT s.RunBetween, s.StartTime, s.Enabled, (SELECT MAX(EntryDate) FROM History WHERE AppName = @p0 AND ObjectType = @p2 AND ObjectName = @p3 AND LogEventCd = @p4) FROM (SELECT 1) one LEFT JOIN Schedule s ON s.AppName = @p0 AND s.SchedName = @p1",
				appName, schedName, objectType.ToString(), name, (int)started).Tables[0].Rows[0];
			if (row[0] != DBNull.Value)
			{
				data.runBetween = (AlneNo.SmartBatch.Data.ScheduleRecurringOptions)Convert.ToInt32(row[0]);
				if (row[1] != DBNull.Value)
				{
					data.scheduleStartTime = Convert.ToDateTime(row[1]);
				}
				data.scheduleEnabled = Convert.ToBoolean(row[2]);
			}
			if (row[3] != DBNull.Value)
			{
				data.dateTime = Convert.ToDateTime(row[3]);
			}
		}

		/// <summary>
		/// Inserts the column values of data into table.
		/// </summary>
		protected static void Insert(string table, object data)
		{
			List<PropertyInfo> columns = RowMapper.Columns(data.GetType());
			StringBuilder names = new StringBuilder();
			StringBuilder places = new StringBuilder();
			object[] values = new object[columns.Count];
			for (int i = 0; i < columns.Count; i++)
			{
				names.Append(i == 0 ? "" : ", ").Append('`').Append(columns[i].Name).Append('`');
				places.Append(i == 0 ? "" : ", ").Append("@p").Append(i);
				values[i] = RowMapper.ToColumn(columns[i], data);
			}
			Db.Execute("INSERT INTO `" + table + "` (" + names + ") VALUES (" + places + ")", values);
		}

		/// <summary>
		/// The rows of a child table that belong to the object appName / name (parentColumn holding
		/// the name), in the order of orderBy, keyed by key.
		/// </summary>
		protected static SortedList Children<C>(string childTable, string parentColumn, string appName, string name, string orderBy, Func<C, string> key) where C : new()
		{
			SortedList children = new SortedList();
			foreach (DataRow row in Db.GetDataSet("SELECT * FROM `" + childTable + "` WHERE AppName = @p0 AND `" + parentColumn + "` = @p1 ORDER BY " + orderBy, appName, name).Tables[0].Rows)
			{
				C child = RowMapper.ToData<C>(row);
				children[key(child)] = child;
			}
			return children;
		}

		/// <summary>
		/// Replaces the rows of a child table that belong to the object appName / name by children,
		/// which take that application group and name.
		/// </summary>
		protected static void SaveChildren(string childTable, string parentColumn, string appName, string name, SortedList children)
		{
			Db.Execute("DELETE FROM `" + childTable + "` WHERE AppName = @p0 AND `" + parentColumn + "` = @p1", appName, name);
			foreach (object child in children == null ? new ArrayList() : children.GetValueList())
			{
				child.GetType().GetProperty("AppName").SetValue(child, appName, null);
				child.GetType().GetProperty(parentColumn).SetValue(child, name, null);
				SetModDate(child);
				Insert(childTable, child);
			}
		}

		public virtual void Update(object data)
		{
			SetModDate(data);
			// The next run of an operation, step or job belongs to the server: an editor's copy
			// does not write it back, and a changed schedule has the server work it out anew.
			bool serverRun = data is ScheduledObjectData;
			if (serverRun)
			{
				List<object> reset = new List<object> { ScheduleData.LowDate, typeof(T).GetProperty("SchedName").GetValue(data, null) };
				Db.Execute("UPDATE `" + table + "` SET NextRunDate = @p0" + Where(reset, data) + " AND SchedName <> @p1", reset.ToArray());
			}
			StringBuilder sets = new StringBuilder();
			List<object> values = new List<object>();
			foreach (PropertyInfo column in RowMapper.Columns(typeof(T)))
			{
				if (Array.IndexOf(keys, column.Name) < 0 && !(serverRun && column.Name == "NextRunDate"))
				{
					sets.Append(values.Count == 0 ? "" : ", ").Append('`').Append(column.Name).Append("` = @p").Append(values.Count);
					values.Add(RowMapper.ToColumn(column, data));
				}
			}
			Db.Execute("UPDATE `" + table + "` SET " + sets + Where(values, data), values.ToArray());
			Save((T)data, true);
			Audit(data, LogEventCodes.AuditChange, "changed");
		}

		public virtual void Delete(object data)
		{
			Save((T)data, false);
			List<object> values = new List<object>();
			Db.Execute("DELETE FROM `" + table + "`" + Where(values, data), values.ToArray());
			Audit(data, LogEventCodes.AuditDelete, "deleted");
		}

		/// <summary>
		/// The WHERE clause that finds data by its keys, its values added to values.
		/// </summary>
		protected string Where(List<object> values, object data)
		{
			StringBuilder where = new StringBuilder(" WHERE ");
			for (int i = 0; i < keys.Length; i++)
			{
				where.Append(i == 0 ? "" : " AND ").Append('`').Append(keys[i]).Append("` = @p").Append(values.Count);
				values.Add(typeof(T).GetProperty(keys[i]).GetValue(data, null));
			}
			return where.ToString();
		}

		static void SetModDate(object data)
		{
			PropertyInfo modDate = data.GetType().GetProperty("ModDate");
			if (modDate != null)
			{
				modDate.SetValue(data, DateTime.Now, null);
			}
		}
	}
}
