/*
 * Command-line batch program that reads key=value arguments, checks the required ones and sends
 * one SMTP mail with an optional body file and numbered attachments. Main creates an instance and
 * calls DoSendMail, which runs ProcessArguments and flushes and closes the trace log in its
 * finally block. ProcessArguments first points the trace log at a folder beside the executable. It
 * then validates To, From, Subject and Server, stopping with usage output at the first one that is
 * missing. The collected values are copied into SmtpEmail's static properties, which must all be
 * assigned before SmtpEmail.Send is called.
 */
using System;
using System.Collections;
using System.Web.Mail;
using AlneNo.SmartBatch.Util;
namespace AlneNo.SmartBatch.SmartSendMail
{
	class SmartSendMail
	{
		/// <summary>
		/// Fallback for the MaxLogFileSize app setting lookup, 16 × 1024 × 1024.
		/// </summary>
		const int MaxLogFileSize = 16777216;

		/// <summary>
		/// Prints the usage line and each received argument with its zero-based index to the
		/// console, and writes the same to the info log; with an empty args array only the headers
		/// and usage line appear.
		/// </summary>
		void Usage(string [] args)
		{
			string str = "usage: SmartSendMail.exe To=<To>, From=<From>, Subject=<Subject>, FileName1=<FileName1>, Server=<Server>, BodyFileName=<BodyFileName>, Type=<html or text>";
			Console.WriteLine(str);
			Console.WriteLine("Arguments:");

			MyTrace.WriteLineInfo("Arguments:"); 
			for (int i = 0; i < args.Length; i++)
			{
				Console.WriteLine(i.ToString() + ". " + args[i]);
				MyTrace.WriteLineInfo(i.ToString() + ". " + args[i]); 
			}
			MyTrace.WriteLineInfo(str);
		
		}
 
		/// <summary>
		/// Sends an error both to the console and to the error log, so an interactive caller sees
		/// it as well as the log file.
		/// </summary>
		void WriteIt(string msg)
		{
			Console.WriteLine(msg);
			MyTrace.WriteLineError(msg);
		}

		internal void ProcessArguments(string [] args)
		{
																					 
			// Strip file name off of path
			string fullPath = System.Reflection.Assembly.GetEntryAssembly().Location;
			// The log folder is the entry assembly's directory plus SmartSendMailLogs, e.g.
			// C:\Tools\SmartSendMail.exe gives C:\Tools\SmartSendMailLogs\.
			string logPath = fullPath.Substring(0, fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1) + @"SmartSendMailLogs\";
			// Everything after the last path separator, e.g. "SmartSendMail.exe", which becomes
			// "SmartSendMail.log" below.
			string exeFileName = fullPath.Substring(fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, fullPath.Length - fullPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
        
			// A non-numeric MaxLogFileSize setting makes Convert.ToInt32 throw here, before the
			// log is configured; the exception then reaches DoSendMail's catch.
			int maxLogFileSize = Convert.ToInt32(Configuration.GetStringAppSetting("MaxLogFileSize", MaxLogFileSize.ToString()));
			MyTrace.SetDefaultListner(logPath, exeFileName.Replace(".exe", ".log"), maxLogFileSize, "SmartSendMail");

			Exception ex = new Exception("This is the outter message");
			MyTrace.WriteLineErrorEx("test", ex);

			string fileName = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductName ;
			string versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location).ProductVersion ;
			MyTrace.WriteLineInfo( fileName + " - V" + versionInfo + " started." ) ;

			// Check the arguments
			if (args.Length == 0 || args.Length < 4)
			{
				// Fewer than four arguments cannot hold To, From, Subject and Server, so usage is
				// shown before any lookup.
				WriteIt("Invalid number of arguments (" + args.Length.ToString() + ").");
				Usage(args); 
				return;
			}

			// Get the recipient address
			string To = ParameterParser.GetPostfixText("to=", args);
			if (To == null || To.Length == 0)
			{
				WriteIt("The SendTo argument must be supplied.");
				Usage(args);
				return;
			}
            
			// Get the sender address
			string From = ParameterParser.GetPostfixText("from=", args);
			if (From == null || From.Length == 0)
			{
				WriteIt("The SendFrom argument must be supplied.");
				Usage(args);
				return;
			}
            
			// Get the subject text
			string Subject = ParameterParser.GetPostfixText("subject=", args);
			if (Subject == null || Subject.Length == 0)
			{
				WriteIt("The Subject argument must be supplied.");
				Usage(args);
				return;
			}

			// Get the attachment file names
			int i = 1;
			string filename = null; 

			ArrayList FileNames = new ArrayList();

			// Attachments are read as filename1=, filename2= and so on, and the loop stops at the
			// first index with no value. With filename1 and filename3 given, only filename1 is
			// collected. The condition is tested after i++, so the last lookup is always the one
			// that came back empty.
			do 
			{
				filename = ParameterParser.GetPostfixText("filename" + i.ToString() + "=", args);
				if (filename != null && filename.Length > 0) 
				{
					FileNames.Add(filename);
				}
				i++; 
			}while (filename != null && filename.Length != 0);

			// Get the server name
			string server = ParameterParser.GetPostfixText("server=", args);
			if (server == null || server.Length == 0)
			{
				// Unlike the earlier checks, a missing server is written only to the error log and
				// not to the console.
				MyTrace.WriteLineError("The Server argument must be supplied.");
				Usage(args);
				return;
			}
			// Get the body file
			string bodyFileNameRaw = ParameterParser.GetPostfixText("bodyfilename=", args);

			// Get the message format
			string type = ParameterParser.GetPostfixText("type=", args);
			// The format defaults to text. Only the exact lowercase value html selects HTML, so
			// values such as HTML or "html " fall through to plain text.
			if (type == null || type.Trim().Length == 0)
			{
				type = "text";
			}
			
			try
			{
				// call the send method
				SmtpEmail.BodyFileName = bodyFileNameRaw;
				SmtpEmail.Subject = Subject;
				SmtpEmail.SendTo = To;
				SmtpEmail.SendFrom = From;
				SmtpEmail.Server = server;
				// ToArray with typeof(String) yields a string[]. When no filename arguments were
				// given the array is empty, so Send adds no attachments.
				SmtpEmail.FileName = (string[]) FileNames.ToArray(typeof(System.String));
				if (type == "html")
				{
					SmtpEmail.EmailMessageFormat = MailFormat.Html;
				}
				else
				{
					SmtpEmail.EmailMessageFormat = MailFormat.Text;
				}
				// SmtpEmail.Send logs and catches its own errors. A failed send therefore normally
				// does not reach this catch, and the completed line below is still logged.
				SmtpEmail.Send();
			}
			catch (Exception e)
			{
				// catch & log all errors		
				WriteIt( e.Message );
				
				MyTrace.WriteLineErrorEx(e.Message, e);
			}

			MyTrace.WriteLineInfo( fileName + "." + versionInfo +" completed.");
			return;
		}

		internal void DoSendMail(string [] args)
		{
			try
			{
				
				ProcessArguments(args);
				MyTrace.WriteLineInfo("Completed.");
				
				
			}
			catch (Exception ex)
			{
			
				MyTrace.WriteLineErrorEx("Complete in error.",  ex);
			}
			finally
			{
				// Flush and Close run even after an exception, so buffered log lines are written
				// before the process exits.
				MyTrace.Flush();
				MyTrace.Close();
			}
		}
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			SmartSendMail MyServiceBatch = new SmartSendMail();

			MyServiceBatch.DoSendMail(args);
		}
		
	}
	
}
