using System;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The parameters (table Param).
	/// </summary>
	public class Params : TableFacade<ParamData>
	{
		public Params() : base("Param", "AppName", "Name")
		{
		}
	}
}
