using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// .NET Remoting between the programs and the executive server (TCP, binary formatter).
	/// </summary>
	public class Remote
	{
		static TcpChannel channel = null;
		static string esComputer = null;

		/// <summary>
		/// Registers this process's TCP channel once: on port for a server, "0" for a client.
		/// </summary>
		public static void Initialize(string port)
		{
			lock (typeof(Remote))
			{
				if (channel != null)
				{
					return;
				}
				IDictionary properties = new Hashtable();
				properties["port"] = Convert.ToInt32(port);
				BinaryServerFormatterSinkProvider server = new BinaryServerFormatterSinkProvider();
				server.TypeFilterLevel = TypeFilterLevel.Full;
				channel = new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), server);
				ChannelServices.RegisterChannel(channel, false);
			}
		}

		/// <summary>
		/// The computer of the executive server; the ESComputer setting until set.
		/// </summary>
		public static string EsComputer
		{
			get
			{
				if (esComputer == null)
				{
					esComputer = Configuration.GetStringAppSetting("ESComputer", "localhost");
				}
				return esComputer;
			}
			set { esComputer = value; }
		}

		/// <summary>
		/// The port of the executive server, the ESPort setting.
		/// </summary>
		public static string EsPort
		{
			get { return Configuration.GetStringAppSetting("ESPort", "3230"); }
		}

		/// <summary>
		/// The URL of an object that the executive server serves under name.
		/// </summary>
		public static string Url(string name)
		{
			return Url(name, EsComputer, EsPort);
		}

		/// <summary>
		/// The URL of an object served under name on computer's port.
		/// </summary>
		public static string Url(string name, string computer, string port)
		{
			return "tcp://" + computer + ":" + port + "/" + name;
		}
	}
}
