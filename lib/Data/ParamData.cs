using System;
using System.Collections;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// A named value that the server puts in place of its name in the text of an operation.
	/// </summary>
	[Serializable]
	public class ParamData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public string ParamValue { get; set; } = "";
		/// <summary>
		/// The value is shown masked.
		/// </summary>
		public bool Hide { get; set; }
		/// <summary>
		/// A format method of the Parameter class, applied to the value.
		/// </summary>
		public string FormatMethod { get; set; } = "";
		/// <summary>
		/// A validate method of the Parameter class, checked against the value.
		/// </summary>
		public string ValidateMethod { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}

	/// <summary>
	/// A named set of parameters; ParamGroupParams holds its ParamGroupParamData keyed by
	/// AppName + Name + ParamName.
	/// </summary>
	[Serializable]
	public class ParamGroupData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		public SortedList ParamGroupParams { get; set; } = new SortedList();
	}

	/// <summary>
	/// One parameter of a parameter group (Name is the group's name).
	/// </summary>
	[Serializable]
	public class ParamGroupParamData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string ParamName { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}
}
