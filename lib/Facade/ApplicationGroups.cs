using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The application groups (table Application).
	/// </summary>
	public class ApplicationGroups : TableFacade<ApplicationData>
	{
		public ApplicationGroups() : base("Application", "AppName")
		{
		}

		/// <summary>
		/// Every application group, whichever group is asked for.
		/// </summary>
		public override SortedList Items(string appName)
		{
			return base.Items("");
		}

		/// <summary>
		/// The application group appName.
		/// </summary>
		public override object Item(string appName, string name)
		{
			SortedList list = Select("SELECT * FROM Application WHERE AppName = @p0", appName);
			return list.Count == 0 ? null : list.GetByIndex(0);
		}
	}
}
