// Stand-in for SQL Server, which these machines lack: a small TDS listener that Mono's SqlClient
// can log in to. It accepts any SQL login, answers every SQL batch with an empty result set (one column, no rows) and
// every RPC request with a done token, and appends each statement with its database to a log
// file. It keeps no data and computes no query, so a reader gets no rows.
//
// usage: mono SqlServerStandIn.exe [port (1433)] [log file (SqlServerStandIn.log)]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
	class SqlServerStandIn
	{
		const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04;

		static string logFile;

		static void Main(string[] args)
		{
			int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 1433;
			logFile = args.Length > 1 ? args[1] : "SqlServerStandIn.log";
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", logging to " + logFile);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Answers one connection's messages until it closes.
		/// </summary>
		static void Serve(TcpClient client)
		{
			string database = "master";
			using (client)
			using (NetworkStream stream = client.GetStream())
			{
				try
				{
					byte type;
					byte[] message;
					while ((message = Read(stream, out type)) != null)
					{
						switch (type)
						{
							case PreLogin:
								// Version 14.0, and no encryption: the login and all else travel plain.
								Send(stream, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2 });
								break;
							case Login7:
								database = LoginDatabase(message, database);
								Send(stream, LoginAck());
								break;
							case SqlBatch:
								string sql = Encoding.Unicode.GetString(message, 0, message.Length).Substring(BitConverter.ToInt32(message, 0) / 2);
								Match use = Regex.Match(sql, @"^\s*use\s+\[?([^\]\s;]+)\]?", RegexOptions.IgnoreCase);
								if (use.Success)
								{
									database = use.Groups[1].Value;
								}
								Log(database, sql);
								Send(stream, EmptyResult());
								break;
							case Rpc:
								Log(database, RpcText(message));
								byte[] done = Done(0xFE, 0);
								byte[] reply = new byte[5 + done.Length];
								reply[0] = 0x79;
								Array.Copy(done, 0, reply, 5, done.Length);
								Send(stream, reply);
								break;
							case Attention:
								Send(stream, Done(0xFD, 0x20));
								break;
						}
					}
				}
				catch (IOException)
				{
				}
			}
		}

		/// <summary>
		/// "RPC " and the procedure's name or number, then the text of its first parameter when
		/// that is an NVARCHAR (the statement of sp_executesql).
		/// </summary>
		static string RpcText(byte[] rpc)
		{
			int at = BitConverter.ToInt32(rpc, 0);
			int length = BitConverter.ToUInt16(rpc, at);
			string text = "RPC " + (length == 0xFFFF ? "procedure id " + BitConverter.ToUInt16(rpc, at + 2) : Encoding.Unicode.GetString(rpc, at + 2, length * 2));
			at += length == 0xFFFF ? 6 : 4 + length * 2;
			if (at >= rpc.Length)
			{
				return text;
			}
			at += 1 + rpc[at] * 2 + 1;
			if (rpc[at] != 0xE7)
			{
				return text;
			}
			bool max = BitConverter.ToUInt16(rpc, at + 1) == 0xFFFF;
			at += 8;
			MemoryStream value = new MemoryStream();
			if (max)
			{
				for (at += 8; BitConverter.ToInt32(rpc, at) > 0; at += 4 + BitConverter.ToInt32(rpc, at))
				{
					value.Write(rpc, at + 4, BitConverter.ToInt32(rpc, at));
				}
			}
			else
			{
				value.Write(rpc, at + 2, BitConverter.ToUInt16(rpc, at));
			}
			return text + " " + Encoding.Unicode.GetString(value.ToArray());
		}

		/// <summary>
		/// One message: the payloads of its packets up to the one marked last; null at the end.
		/// </summary>
		static byte[] Read(Stream stream, out byte type)
		{
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			type = 0;
			do
			{
				if (!ReadFully(stream, header, 8))
				{
					return null;
				}
				type = header[0];
				byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
				if (!ReadFully(stream, payload, payload.Length))
				{
					return null;
				}
				message.Write(payload, 0, payload.Length);
			}
			while ((header[1] & 1) == 0);
			return message.ToArray();
		}

		static bool ReadFully(Stream stream, byte[] buffer, int count)
		{
			for (int read = 0, n; read < count; read += n)
			{
				if ((n = stream.Read(buffer, read, count - read)) <= 0)
				{
					return false;
				}
			}
			return true;
		}

		static void Send(Stream stream, byte[] payload)
		{
			byte[] packet = new byte[payload.Length + 8];
			packet[0] = Reply;
			packet[1] = 1;
			packet[2] = (byte)(packet.Length >> 8);
			packet[3] = (byte)packet.Length;
			packet[6] = 1;
			Array.Copy(payload, 0, packet, 8, payload.Length);
			stream.Write(packet, 0, packet.Length);
		}

		/// <summary>
		/// The database that a LOGIN7 message asks for, or current when it names none.
		/// </summary>
		static string LoginDatabase(byte[] login, string current)
		{
			int offset = BitConverter.ToUInt16(login, 68), length = BitConverter.ToUInt16(login, 70);
			return length == 0 ? current : Encoding.Unicode.GetString(login, offset, length * 2);
		}

		/// <summary>
		/// The collation (Latin1_General, case-insensitive) as an ENVCHANGE, LOGINACK (TDS 7.4)
		/// and DONE.
		/// </summary>
		static byte[] LoginAck()
		{
			MemoryStream ack = new MemoryStream();
			ack.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 }, 0, 11);
			byte[] name = Encoding.Unicode.GetBytes("SQL Server stand-in");
			ack.WriteByte(0xAD);
			ack.Write(BitConverter.GetBytes((ushort)(10 + name.Length)), 0, 2);
			ack.Write(new byte[] { 1, 0x74, 0, 0, 0x04, (byte)(name.Length / 2) }, 0, 6);
			ack.Write(name, 0, name.Length);
			ack.Write(new byte[] { 14, 0, 0, 0 }, 0, 4);
			byte[] done = Done(0xFD, 0);
			ack.Write(done, 0, done.Length);
			return ack.ToArray();
		}

		/// <summary>
		/// An empty result set (one nullable int column named Empty, no rows) and a final DONE:
		/// what a reader of the batch gets; a caller that reads none skips it.
		/// </summary>
		static byte[] EmptyResult()
		{
			MemoryStream result = new MemoryStream();
			byte[] name = Encoding.Unicode.GetBytes("Empty");
			result.Write(new byte[] { 0x81, 1, 0, 0, 0, 0, 0, 1, 0, 0x26, 4, (byte)(name.Length / 2) }, 0, 12);
			result.Write(name, 0, name.Length);
			byte[] done = Done(0xFD, 0);
			result.Write(done, 0, done.Length);
			return result.ToArray();
		}

		/// <summary>
		/// A final DONE (0xFD) or DONEPROC (0xFE) token with the given status and no row count.
		/// </summary>
		static byte[] Done(byte token, ushort status)
		{
			byte[] done = new byte[13];
			done[0] = token;
			done[1] = (byte)status;
			done[2] = (byte)(status >> 8);
			return done;
		}

		static void Log(string database, string statement)
		{
			lock (typeof(SqlServerStandIn))
			{
				File.AppendAllText(logFile, "[" + database + "] " + statement.Trim() + Environment.NewLine);
			}
		}
	}
}
