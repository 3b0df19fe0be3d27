using System;
using System.Xml;
using System.Windows.Forms;
using System.Data.SqlClient;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.DataServices;

/// <summary>
/// <b>Description</b>
/// <para>Executive server configuration settings file.</para>
/// </summary>
namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// <b>Description</b><br>
	/// <para>Product settings in a file.</para>
	/// <para>Used by wizards (initial install and reinstall). Locates settings file in ES directory (assuming both
	/// *.EXE files are located in the same directory).</para>
	/// </summary>
	public class EsSettings
	{
		/// <summary>
		/// Create an instance.
		/// </summary>
		internal EsSettings()
		{}
		/// <summary>
		/// Save settings in a file relative to the location of the Executive Server. Assumes
		/// the *.EXE files are in the same directory.
		/// </summary>
		/// <param name="connect">Connect setting.</param>
		/// <param name="dbType">Database type (e.g., SqlServer).</param>
		/// <param name="user">Database User.</param>
		/// <param name="password">Database Password.</param>
		/// <param name="integratedSecurity">Database integrated security.</param>
		internal static void SaveSettings(string connect, string dbType, string user, string password, bool integratedSecurity)
		{
			// Folder of the running executable; esservice.xml must sit beside it. Cutting at the
			// last backslash drops the file name, e.g. C:\App\setup.exe gives C:\App.
			string path = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			path = System.IO.Path.Combine(path, "esservice.xml");
			// A missing file is only traced. Nothing is written, and the caller gets no failure
			// back.
			if(!System.IO.File.Exists(path))
			{
				MyTrace.WriteLineError("The Executive Server configuration file (" + path + ") was not found and is required " +
					"to be in the location.");
				return;
			}
			XmlDocument doc = new XmlDocument();
			doc.Load(path);
			System.Xml.XmlNode node;

			// Save database type
			node = doc.GetElementsByTagName("DatabaseType").Item(0);
			node.InnerText = dbType;

			// Saving connection ...
			node = doc.GetElementsByTagName("Connect").Item(0);
			node.InnerText = connect;

			// Save database user
			node = doc.GetElementsByTagName("DatabaseUser").Item(0);
			node.InnerText = user;

			// ... and password
			node = doc.GetElementsByTagName("DatabasePassword").Item(0);
			// Only the password is encrypted. The other values are stored as plain text.
			node.InnerText = Crypto.Encrypt(password);

			// ... and integrated security
			node = doc.GetElementsByTagName("IntegratedSecurity").Item(0);
			// This element may be absent from the file, in which case it is appended under the
			// root element. Either way the value is written as True or False.
			if(node == null)
			{
				XmlNode newNode = doc.CreateNode(XmlNodeType.Element, "IntegratedSecurity", null);
				newNode.InnerText = integratedSecurity.ToString();
				doc.DocumentElement.AppendChild(newNode);
			}
			else
			{
				node.InnerText = integratedSecurity.ToString();
			}

			doc.Save(path);
		}
	}
}			
