/*
 * Creates or removes four directory groups whose names share a configurable product prefix, in a
 * given domain or the current user's domain. Main builds one instance and passes the arguments to
 * Process. Process opens the trace log, reads the prefix and role descriptions from app settings
 * into fields, and parses action= and domain=. It then runs the add path (create the groups, then
 * add the running user to Administrators) or the delete path. The group methods read fields that
 * only Process sets, so they depend on it running first.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using AlneNo.SmartBatch.Util;

namespace SmartGroupUser
{
	class SmartGroupUser
	{
		/// <summary>
		/// Fallback for the MaxLogFileSize app setting, 16 × 1024 × 1024.
		/// </summary>
		const int MaxLogFileSize = 16777216;

		/// <summary>
		/// Set in Process from domain= or the user's domain, with backslashes and slashes removed.
		/// </summary>
		string domain;
		/// <summary>
		/// Prefix shared by all four group names; defaults to "SmartBatch".
		/// </summary>
		string productNameShort;
		/// <summary>
		/// This and the next three descriptions become empty strings when their settings are
		/// missing.
		/// </summary>
		string adminDesc;
		string operRoleDesc;
		string monitorUsersRoleDef;
		string monitorAndControlUsersRoleDef;

		/// <summary>
		/// Echoes every argument with its index to both console and log, so a malformed call can be
		/// diagnosed from either.
		/// </summary>
		void Usage( string [] args ){
			string command = "usage: [path]SmartGroupUser.exe Action=<add|delete> domain=<domain>";
			Console.WriteLine( command );
			Console.WriteLine("Arguments:");
			MyTrace.WriteLineInfo("Arguments:");

			for (int n = 0 ; n < args.Length ; n++)  {
				Console.WriteLine( n + ". " + args[n]);
				MyTrace.WriteLineInfo( n + ". " + args[n]);
			}

			// log usage to log file
			MyTrace.WriteLineInfo( command );
		}
		/// <summary>
		/// add the groups required
		/// </summary>
		internal void AddGroups(){

			MyTrace.WriteLineInfo( "Adding group (" + productNameShort + " Administrators)" );
			// Name is prefix plus fixed suffix, e.g. the default prefix gives "SmartBatch
			// Administrators".
			DirectoryUtil.AddGroup( domain, productNameShort + " Administrators", adminDesc );

			MyTrace.WriteLineInfo( "Adding group (" + productNameShort + " Operators)" );
			DirectoryUtil.AddGroup( domain, productNameShort + " Operators", operRoleDesc );

			MyTrace.WriteLineInfo( "Adding group (" + productNameShort + " Monitor Users)" );
			DirectoryUtil.AddGroup( domain, productNameShort + " Monitor Users", monitorUsersRoleDef );

			MyTrace.WriteLineInfo( "Adding group (" + productNameShort + " Monitor and Control Users)" );
			DirectoryUtil.AddGroup( domain, productNameShort + " Monitor and Control Users", monitorAndControlUsersRoleDef );
		}
		/// <summary>
		/// Called after AddGroups so the Administrators group has been created before the user is
		/// added.
		/// </summary>
		internal void AddCurrentUserToGroup(){

			MyTrace.WriteLineInfo( "Adding user (" + System.Environment.UserName + ") to role (" + productNameShort + " Administrators)." );
			DirectoryUtil.AddUserToGroup( domain, System.Environment.UserName, productNameShort + " Administrators" );
		}
		/// <summary>
		/// Uses the same four names as AddGroups; the two lists must stay in step or a group would
		/// be left behind.
		/// </summary>
		internal void DeleteGroups(){

			MyTrace.WriteLineInfo( "Deleting group (" + productNameShort + " Administrators)" );
			DirectoryUtil.DeleteGroup( domain, productNameShort + " Administrators" );

			MyTrace.WriteLineInfo( "Deleting group (" + productNameShort + " Operators)" );
			DirectoryUtil.DeleteGroup( domain, productNameShort + " Operators" );

			MyTrace.WriteLineInfo( "Deleting group (" + productNameShort + " Monitor Users)" );
			DirectoryUtil.DeleteGroup( domain, productNameShort + " Monitor Users" );

			MyTrace.WriteLineInfo( "Deleting group (" + productNameShort + " Monitor and Control Users)" );
			DirectoryUtil.DeleteGroup( domain, productNameShort + " Monitor and Control Users" );
		}
		internal void Process( string [] args ){

			try {
				// get current part without file name (and without .exe) e.g. "c:\smartpost\setups\SmartGroupUser\"
				string lastPathInfoProcessor = System.Reflection.Assembly.GetEntryAssembly().Location;
				// Executable's folder plus a "SmartGroupUser\" subfolder, e.g.
				// "c:\setups\SmartGroupUser.exe" gives "c:\setups\SmartGroupUser\".
				string logfilepath = lastPathInfoProcessor.Substring(0, lastPathInfoProcessor.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + "SmartGroupUser\\";
				// get just the file name (with .exe)
				string logfilename = lastPathInfoProcessor.Substring(lastPathInfoProcessor.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, lastPathInfoProcessor.Length - lastPathInfoProcessor.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
				// A non-numeric setting makes Convert.ToInt32 throw here, before the log listener
				// is set, and control goes to the catch.
				int maxLogFileSize = Convert.ToInt32( Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString() ) );
				// append .log, instead of .exe
				MyTrace.SetDefaultListner(logfilepath, logfilename.Replace(".exe", ".log"), maxLogFileSize, "SmartGroupUserLogs" );
				
				// load information
				string appName = FileVersionInfo.GetVersionInfo( Assembly.GetEntryAssembly().Location ).ProductName;
				string appVersion = FileVersionInfo.GetVersionInfo( Assembly.GetEntryAssembly().Location ).ProductVersion;
				MyTrace.WriteLineInfo( appName + " - V" + appVersion + " started." );

				// read in config
				productNameShort = Configuration.GetStringAppSetting( "ProductNameShort", "SmartBatch" );
				adminDesc = Configuration.GetStringAppSetting( "AdministratorsRoleDef", "" );
				operRoleDesc = Configuration.GetStringAppSetting( "OperatorsRoleDef", "" );
				monitorUsersRoleDef = Configuration.GetStringAppSetting( "MonitorUsersRoleDef", "" );
				monitorAndControlUsersRoleDef = Configuration.GetStringAppSetting( "MonitorAndControlUsersRoleDef", "" );

				// load parameters
				string processType = ParameterParser.GetPostfixText( "action=", args );
				domain = ParameterParser.GetPostfixText( "domain=", args );

				// check the type of process that is required
				if ( processType == null || processType.Trim().Length == 0 ){
					MyTrace.WriteLineInfo( "Action must be specified as add or delete." );
					Usage( args );
					return;
				}
				if ( domain == null || domain.Trim().Length == 0 ){
					domain = System.Environment.UserDomainName;
				}
				// Strips separators so values such as "\\CORP" or "CORP/" become "CORP".
				domain = domain.Replace( "\\", "" );
				domain = domain.Replace( "/", "" );

				// delegate job to worker
				if ( processType.Trim().ToLower() == "add" ){
		
					AddGroups();
					AddCurrentUserToGroup();
				
				} else if ( processType.Trim().ToLower() == "delete" ){

					DeleteGroups();

				} else {
					// An unknown action only logs and shows usage; execution still reaches the
					// "Completed." line.
					MyTrace.WriteLineInfo( "Unknown action specified (" + processType + ")." );
					Usage( args );
				}

				MyTrace.WriteLineInfo( "Completed." );
			}
			catch( Exception ex ){
					
				// log error
				if ( ex.InnerException != null ){

					// Appends the inner exception's message because the outer one alone may not
					// show the underlying cause.
					MyTrace.WriteLineErrorEx( ex.Message + System.Environment.NewLine + ex.InnerException.Message, ex );
				} else {

					MyTrace.WriteLineErrorEx( ex.Message, ex );
				}
			}
			finally {
				// Runs on every path, including the early return and after an exception.
				MyTrace.Flush();
				MyTrace.Close();
			}
		}
		[STAThread]
		static void Main(string[] args)
		{
			SmartGroupUser theApp = new SmartGroupUser();
			theApp.Process( args );
		}
	}
}
