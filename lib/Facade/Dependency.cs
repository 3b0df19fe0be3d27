using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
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

		/// <summary>
		/// How often a dependency that is not met is looked at again.
		/// </summary>
		const int PollMilliseconds = 5000;

		/// <summary>
		/// Holds back the object type / name until its enabled dependencies are met and tells
		/// whether it runs. One not met is logged as waited for (81); one still not met after its
		/// TimeoutMinutes is logged (82) and lets the object run only when ContinueAfterTimeout. A
		/// disabled one is logged as ignored (80). File Watch dependencies start their object
		/// instead (Watch).
		/// </summary>
		public static bool Wait(string appName, ObjectTypes type, string name)
		{
			string operation = type == ObjectTypes.Operation ? name : "";
			foreach (DependencyData dd in new Dependency().ObjectList(appName, type.ToString(), name).Values)
			{
				if (dd.DependencyType == DependencyTypes.FileWatch)
				{
					continue;
				}
				if (!dd.Enabled)
				{
					Runner.Log(appName, type, name, "", "", operation, LogEventCodes.DependencyIgnored, "Dependency " + dd.Name + " is disabled and ignored", "");
					continue;
				}
				DateTime until = DateTime.Now.AddMinutes(dd.TimeoutMinutes);
				for (bool waiting = false; !Met(dd); waiting = true)
				{
					if (DateTime.Now >= until)
					{
						Runner.Log(appName, type, name, "", "", operation, LogEventCodes.DependencyTimeout, "Dependency " + dd.Name + " was not met in " + dd.TimeoutMinutes + " minutes", "");
						if (!dd.ContinueAfterTimeout)
						{
							return false;
						}
						break;
					}
					if (!waiting)
					{
						Runner.Log(appName, type, name, "", "", operation, LogEventCodes.DependencyWait, "Waiting for dependency " + dd.Name, "");
					}
					Thread.Sleep(PollMilliseconds);
				}
			}
			return true;
		}

		/// <summary>
		/// Whether the dependency is met now: its object completed within its minutes, its file
		/// test passes, or its .NET method returns true.
		/// </summary>
		static bool Met(DependencyData dd)
		{
			try
			{
				switch (dd.DependencyType)
				{
					case DependencyTypes.ObjectToObject:
						ObjectTypes type = (ObjectTypes)Enum.Parse(typeof(ObjectTypes), dd.CompObjectType);
						LogEventCodes completed = type == ObjectTypes.Job ? LogEventCodes.JobEnded : type == ObjectTypes.Step ? LogEventCodes.StepCompleted : LogEventCodes.OpCompleted;
						return Convert.ToInt32(Db.GetDataSet("SELECT COUNT(*) FROM History WHERE AppName = @p0 AND ObjectType = @p1 AND ObjectName = @p2 AND LogEventCd = @p3 AND EntryDate >= @p4",
							dd.AppName, dd.CompObjectType, dd.CompObjectName, (int)completed, DateTime.Now.AddMinutes(-dd.ObjectToObjectCompMinutes)).Tables[0].Rows[0][0]) > 0;
					case DependencyTypes.Custom:
						Type custom = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dd.DotNetAssembly)).GetType(dd.DotNetType, true);
						MethodInfo method = custom.GetMethod(dd.DotNetMethod, Type.EmptyTypes);
						return (bool)method.Invoke(method.IsStatic ? null : Activator.CreateInstance(custom), null);
					default:
						return FileMet(dd);
				}
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx("Dependency " + dd.AppName + "/" + dd.Name + " could not be checked.  " + ex.Message, ex);
				return false;
			}
		}

		/// <summary>
		/// File Existence: the file (the files of its folder whose names match FileName as a
		/// regular expression) exists, or with NotExists does not; an existing one must hold the
		/// search string and pass the attribute's comparison with the value.
		/// </summary>
		static bool FileMet(DependencyData dd)
		{
			string fileName = Applied(dd, dd.FileName), search = Applied(dd, dd.FileString), value = Applied(dd, dd.ParamName);
			// The expression may hold backslashes, so it is cut from its folder at the last separator.
			int cut = fileName.LastIndexOf(Path.DirectorySeparatorChar);
			string folder = fileName.Substring(0, cut + 1), expression = fileName.Substring(cut + 1);
			string[] files = !dd.FileUseRegEx ? (File.Exists(fileName) ? new[] { fileName } : new string[0])
				: Directory.Exists(folder) ? Array.FindAll(Directory.GetFiles(folder), file => Regex.IsMatch(file.Substring(file.LastIndexOf(Path.DirectorySeparatorChar) + 1), expression)) : new string[0];
			if (dd.Condition == DependencyFileCondition.NotExists)
			{
				return files.Length == 0;
			}
			return Array.Exists(files, file => (search.Length == 0 || Regex.IsMatch(File.ReadAllText(file), search, dd.SearchSpec ? RegexOptions.None : RegexOptions.IgnoreCase))
				&& AttributeMet(dd, file, value));
		}

		/// <summary>
		/// The file's size (Size/EOF) or last write time (Date/Time) compared by the condition with
		/// value; true without an attribute or a value.
		/// </summary>
		static bool AttributeMet(DependencyData dd, string file, string value)
		{
			if ((dd.FileAttribute & (FileSetting.SIZE | FileSetting.DATE)) == 0 || value.Trim().Length == 0)
			{
				return true;
			}
			int compared = (dd.FileAttribute & FileSetting.SIZE) != 0 ? new FileInfo(file).Length.CompareTo(Convert.ToInt64(value))
				: File.GetLastWriteTime(file).CompareTo(Convert.ToDateTime(value));
			switch (dd.Condition)
			{
				case DependencyFileCondition.NonEqual: return compared != 0;
				case DependencyFileCondition.GREATER: return compared > 0;
				case DependencyFileCondition.GreaterAndEqual: return compared >= 0;
				case DependencyFileCondition.Less: return compared < 0;
				case DependencyFileCondition.LessAndEqual: return compared <= 0;
				case DependencyFileCondition.Equal: return compared == 0;
				default: return true;
			}
		}

		/// <summary>
		/// text with all the application group's parameters replaced, as in a command line.
		/// </summary>
		static string Applied(DependencyData dd, string text)
		{
			return Runner.Applied(dd.AppName, ParameterGroups.AllParams, text, "", "");
		}

		static readonly Hashtable watchers = new Hashtable();
		static readonly Hashtable quietUntil = new Hashtable();

		/// <summary>
		/// Watches the folder of every enabled File Watch dependency; the server calls it at its
		/// start.
		/// </summary>
		public static void WatchAll()
		{
			foreach (DependencyData dd in new Dependency().Items("").Values)
			{
				try
				{
					Watch(dd);
				}
				catch (Exception ex)
				{
					MyTrace.WriteLineErrorEx("The folder of File Watch " + dd.AppName + "/" + dd.Name + " is not watched.  " + ex.Message, ex);
				}
			}
		}

		public void ResetFsw(DependencyData data)
		{
			Watch((DependencyData)Item(data.AppName, data.Name) ?? data);
		}

		/// <summary>
		/// Starts the watch of a File Watch dependency anew (or ends it when it is disabled): its
		/// folder, file filter and subtree, the change types checked (all when none is) and the
		/// folder changes of its filter.
		/// </summary>
		static void Watch(DependencyData dd)
		{
			lock (watchers)
			{
				string key = dd.AppName + "/" + dd.Name;
				FileSystemWatcher watcher = (FileSystemWatcher)watchers[key];
				if (watcher != null)
				{
					watcher.Dispose();
					watchers.Remove(key);
				}
				if (!dd.Enabled || dd.DependencyType != DependencyTypes.FileWatch)
				{
					return;
				}
				watcher = new FileSystemWatcher(Applied(dd, dd.DirName), dd.FileName.Length == 0 ? "*" : Applied(dd, dd.FileName));
				watcher.IncludeSubdirectories = dd.CheckSubDirs;
				if (dd.DirFilter != 0)
				{
					watcher.NotifyFilter = dd.DirFilter;
				}
				bool all = !(dd.FileCreated || dd.FileDeleted || dd.FileRenamed || dd.FileChanged);
				FileSystemEventHandler seen = (sender, e) => Seen(dd, key, e);
				if (all || dd.FileChanged)
					watcher.Changed += seen;
				if (all || dd.FileCreated)
					watcher.Created += seen;
				if (all || dd.FileDeleted)
					watcher.Deleted += seen;
				if (all || dd.FileRenamed)
					watcher.Renamed += (sender, e) => seen(sender, e);
				watcher.EnableRaisingEvents = true;
				watchers[key] = watcher;
			}
		}

		/// <summary>
		/// A change seen starts the dependency's object after Wait Before minutes; further changes
		/// start nothing until Wait After minutes after that start.
		/// </summary>
		static void Seen(DependencyData dd, string key, FileSystemEventArgs e)
		{
			MyTrace.WriteLineInfo("File watch " + key + ": " + e.ChangeType + " " + e.FullPath);
			lock (quietUntil)
			{
				if (quietUntil[key] != null && DateTime.Now < (DateTime)quietUntil[key])
				{
					return;
				}
				quietUntil[key] = DateTime.Now.AddMinutes(dd.WaitBefore + dd.WaitAfter);
			}
			Runner.Start(delegate
			{
				Thread.Sleep(dd.WaitBefore * 60000);
				Runner.RunObject(dd.AppName, dd.ObjectType, dd.ObjectName);
			});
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
