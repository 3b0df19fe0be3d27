using System;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The executive server's own state.
	/// </summary>
	public interface IServerSettings
	{
		bool Connect();

		/// <summary>
		/// The computers of a domain, by name.
		/// </summary>
		System.Collections.SortedList DomainComputers(string domain);

		/// <summary>
		/// The server's clock.
		/// </summary>
		DateTime GetServerDateTime();

		/// <summary>
		/// Drops the responses the server keeps for remote computers; this server answers each
		/// request at once and keeps none.
		/// </summary>
		void DeleteESResponseQueue();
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
	
		/// <summary>
		/// The domain's entries of objectClass computer (Active Directory's) and device (the
		/// standard LDAP schema's).
		/// </summary>
		public System.Collections.SortedList DomainComputers(string domain)
		{
			System.Collections.SortedList computers = Util.DirectoryUtil.Names(domain, "computer");
			foreach (System.Collections.DictionaryEntry device in Util.DirectoryUtil.Names(domain, "device"))
			{
				computers[device.Key] = device.Value;
			}
			return computers;
		}

		public DateTime GetServerDateTime()
		{
			return DateTime.Now;
		}

		public void DeleteESResponseQueue()
		{
		}
	}
}
