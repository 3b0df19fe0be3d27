using System;
using System.Collections;
using System.IO;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The dependencies.
	/// </summary>
	public interface IDependency : IFacade
	{
		/// <summary>
		/// The dependencies of the object objectType / objectName.
		/// </summary>
		SortedList ObjectList(string appName, string objectType, string objectName);

		/// <summary>
		/// Starts the folder watch of a File Watch dependency again, from its saved settings.
		/// </summary>
		void ResetFsw(DependencyData data);
	}

	/// <summary>
	/// The dependencies (table Depend).
	/// </summary>
	public class Dependency : TableFacade<DependencyData>, IDependency
	{
		public Dependency() : base("Depend", "AppName", "Name")
		{
		}

		public SortedList ObjectList(string appName, string objectType, string objectName)
		{
			return Select("SELECT * FROM Depend WHERE AppName = @p0 AND ObjectType = @p1 AND ObjectName = @p2", appName, objectType, objectName);
		}

		static readonly Hashtable watchers = new Hashtable();

		public void ResetFsw(DependencyData data)
		{
			lock (watchers)
			{
				string key = data.AppName + "/" + data.Name;
				FileSystemWatcher watcher = (FileSystemWatcher)watchers[key];
				if (watcher != null)
				{
					watcher.Dispose();
				}
				watcher = new FileSystemWatcher(data.DirName, data.FileName.Length == 0 ? "*" : data.FileName);
				watcher.IncludeSubdirectories = data.CheckSubDirs;
				if (data.DirFilter != 0)
				{
					watcher.NotifyFilter = data.DirFilter;
				}
				FileSystemEventHandler seen = (sender, e) => MyTrace.WriteLineInfo("File watch " + key + ": " + e.ChangeType + " " + e.FullPath);
				watcher.Changed += seen;
				watcher.Created += seen;
				watcher.Deleted += seen;
				watcher.Renamed += (sender, e) => seen(sender, e);
				watcher.EnableRaisingEvents = true;
				watchers[key] = watcher;
			}
		}
	}

	/// <summary>
	/// The runbook notes.
	/// </summary>
	public interface IRunbooks
	{
		/// <summary>
		/// The categories of the application group's notes.
		/// </summary>
		string[] Categories(string appName);

		/// <summary>
		/// The notes of one category about an object, or null.
		/// </summary>
		RunbookData Item(string appName, string objectName, string objectType, string category);

		void Add(RunbookData data);

		void Update(RunbookData data);

		void Delete(RunbookData data);
	}

	/// <summary>
	/// The runbook notes (table Runbook).
	/// </summary>
	public class Runbooks : TableFacade<RunbookData>, IRunbooks
	{
		public Runbooks() : base("Runbook", "AppName", "ObjectType", "ObjectName", "Category")
		{
		}

		public string[] Categories(string appName)
		{
			ArrayList categories = new ArrayList();
			foreach (System.Data.DataRow row in Db.GetDataSet("SELECT DISTINCT Category FROM Runbook WHERE AppName = @p0 ORDER BY Category", appName).Tables[0].Rows)
			{
				categories.Add(row[0].ToString());
			}
			return (string[])categories.ToArray(typeof(string));
		}

		public RunbookData Item(string appName, string objectName, string objectType, string category)
		{
			SortedList list = Select("SELECT * FROM Runbook WHERE AppName = @p0 AND ObjectName = @p1 AND ObjectType = @p2 AND Category = @p3", appName, objectName, objectType, category);
			return list.Count == 0 ? null : (RunbookData)list.GetByIndex(0);
		}

		public void Add(RunbookData data)
		{
			base.Add(data);
		}

		public void Update(RunbookData data)
		{
			base.Update(data);
		}

		public void Delete(RunbookData data)
		{
			base.Delete(data);
		}
	}
}
