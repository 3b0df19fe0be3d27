using System;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The executive server's own state.
	/// </summary>
	public interface IServerSettings
	{
		bool Connect();
	}

	/// <summary>
	/// The executive server's own state.
	/// </summary>
	public class ServerSettings : MarshalByRefObject, IServerSettings
	{
		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>
		/// True when the server reaches its database.
		/// </summary>
		public bool Connect()
		{
			DataServices.Database.SB32Database().GetDataSet("SELECT 1");
			return true;
		}
	}
}
