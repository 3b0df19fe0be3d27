using System;
using System.IO;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// The data objects of the facades.
	/// </summary>
	public interface IData
	{
	}

	/// <summary>
	/// What a dependency waits for; several names stand for one kind.
	/// </summary>
	[Serializable]
	public enum DependencyTypes
	{
		/// <summary>A file exists (and passes its condition).</summary>
		FileExists = 0, FILEEXIST = 0, FileExistence = 0, File = 0, FILE = 0, FileDependency = 0,
		/// <summary>A folder changes.</summary>
		FileWatch = 1, FILEWATCH = 1, FileWatchDependency = 1,
		/// <summary>Another object completes.</summary>
		ObjectToObject = 2, OBJECT = 2, ObjectDependency = 2, Watch = 2,
		/// <summary>A .NET method says so.</summary>
		Custom = 3,
		Action = 4
	}

	/// <summary>
	/// How a file's attribute is compared, or whether the file must exist; several names stand
	/// for one comparison.
	/// </summary>
	[Serializable]
	public enum DependencyFileCondition
	{
		Equal = 0,
		NonEqual = 1, NotEqual = 1,
		GREATER = 2, GreaterThan = 2,
		GreaterAndEqual = 3, GreaterThanOrEqual = 3,
		Less = 4, LessThan = 4,
		LessAndEqual = 5, LessThanOrEqual = 5,
		Exists = 6,
		NotExists = 7
	}

	/// <summary>
	/// The attributes of a file that a dependency compares, one bit each; none leaves the file
	/// alone.
	/// </summary>
	[Serializable, Flags]
	public enum FileSetting
	{
		LeaveAlone = 0, SIZE = 1, DATE = 2, ReadOnly = 4
	}

	/// <summary>
	/// A condition that an object (ObjectType / ObjectName) waits for before it runs.
	/// </summary>
	[Serializable]
	public class DependencyData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public DependencyTypes DependencyType { get; set; }
		public string ObjectName { get; set; } = "";
		public string ObjectType { get; set; } = "";
		public string CompObjectName { get; set; } = "";
		public string CompObjectType { get; set; } = "";
		public int ObjectToObjectCompMinutes { get; set; }
		public string FileName { get; set; } = "";
		public string FileString { get; set; } = "";
		public bool FileUseRegEx { get; set; }
		public bool SearchSpec { get; set; }
		public DependencyFileCondition Condition { get; set; }
		public FileSetting FileAttribute { get; set; }
		public string NewName { get; set; } = "";
		public string ParamName { get; set; } = "";
		public string DirName { get; set; } = "";
		public NotifyFilters DirFilter { get; set; }
		public bool CheckSubDirs { get; set; }
		public bool FileCreated { get; set; }
		public bool FileDeleted { get; set; }
		public bool FileRenamed { get; set; }
		public bool FileChanged { get; set; }
		public string DotNetAssembly { get; set; } = "";
		public string DotNetType { get; set; } = "";
		public string DotNetMethod { get; set; } = "";
		public int TimeoutMinutes { get; set; }
		public bool ContinueAfterTimeout { get; set; }
		public int WaitBefore { get; set; }
		public int WaitAfter { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// The notes of one category about an object.
	/// </summary>
	[Serializable]
	public class RunbookData : IData
	{
		public string AppName { get; set; } = "";
		public string ObjectType { get; set; } = "";
		public string ObjectName { get; set; } = "";
		public string Category { get; set; } = "";
		public string Notes { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}
}
