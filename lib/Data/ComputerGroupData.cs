using System;
using System.Collections;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// How a computer group shares out its operations.
	/// </summary>
	[Serializable]
	public enum ComputerGroupType
	{
		RoundRobin,
		All,
		ApplicationGrid, AppGrid = ApplicationGrid
	}

	/// <summary>
	/// A group of computers that operations run on; Computers holds its
	/// ComputerGroupComputerData.
	/// </summary>
	[Serializable]
	public class ComputerGroupData : IData
	{
		public string AppName { get; set; } = "";
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public ComputerGroupType Type { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
		public ArrayList Computers { get; set; } = new ArrayList();
	}

	/// <summary>
	/// A computer of a computer group.
	/// </summary>
	[Serializable]
	public class ComputerGroupComputerData
	{
		public string AppName { get; set; } = "";
		public string GroupName { get; set; } = "";
		public string ComputerName { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public int MaxOperations { get; set; }
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}
}
