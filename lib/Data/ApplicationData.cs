using System;

namespace AlneNo.SmartBatch.Data
{
	/// <summary>
	/// An application group: the folder that every other object belongs to.
	/// </summary>
	[Serializable]
	public class ApplicationData : IData
	{
		public string AppName { get; set; } = "";
		public string Description { get; set; } = "";
		public string ArchiveLocation { get; set; } = "";
		public string ModUser { get; set; } = "";
		public DateTime ModDate { get; set; } = DateTime.Now;
	}
}
