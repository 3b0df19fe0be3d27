/*
 * Builds a notification email for one notify event and sends it over SMTP, optionally attaching an
 * application log and a requested file. Both files are fetched through an IFileData remoting proxy
 * on the local or named computer and written into an Attachments folder beside the entry assembly.
 * The parameterised Send stores its arguments in static fields and then calls the parameterless
 * Send, which reads them. That Send builds the message, sends it, and then deletes the temporary
 * files. ParentForm must be set before sending, because status lines are posted to it.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Mail;

using System.Diagnostics;
using System.Windows.Forms;
using System.Configuration;
using System.Text;

using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.Notify
{
	/// <summary>
	/// Add email. 
	/// Uses the smtp process to send email.
	/// </summary>
	public class SmtpEmail
	{
		#region Class Variables 

		private static string		sendFrom			= null;
		private static ArrayList 	sendTo				= null;
		private static string 		bodyText	   	 	= null;
		private static string		smtpServer	   	 	= null;
		private static FrmNotifyStatus	parentForm		= null;
		private static string		msg					= null;
		private static OperatorData	od					= null;

		/// <summary>
		/// Holds the Html or Text enum value; the bool passed to the public Send is converted into
		/// it.
		/// </summary>
		private static AlneNo.SmartBatch.Data.EmailMessageFormat isHtml;
		/// <summary>
		/// Selects which OperatorData address (primary, alternate or pager) goes into the To list.
		/// </summary>
		private static ListType			listType;
		/// <summary>
		/// Gathers recipients as "a;b;" for the status messages written by the public Send; it is
		/// reset to null after each call.
		/// </summary>
		private static StringBuilder	recips;

		private static NotifyData		nd				= null;
		private static NotifyConfigData	nc				= null;
		/// <summary>
		/// Cached port; 0 means the setting has not been read yet.
		/// </summary>
		private static int				raPort			= 0;

		private static int				RAPORT_DEFAULT	= 3232;
		private static string			appLogFileName	= String.Empty;
		private static string			attachFileName	= String.Empty;
		private static string			myDir			= String.Empty;
		/// <summary>
		/// Placeholders: {0} file name, {1}{2} and {4}{5} line breaks, {3} exception message, {6}
		/// computer name.
		/// </summary>
		private static string			FileErrorMessage = "Unable to process file: {0}{1}{2}{3}{4}{5}On computer {6}.";

		#endregion
		
		#region Class Properties

		public static string SendFrom
		{	
			get { return sendFrom;	}
			set	{ sendFrom = value;	}
		}

		public static ArrayList SendTo
		{	
			get	{ return sendTo; }				
			set	{ sendTo = value; }				
		}
		public static AlneNo.SmartBatch.Data.EmailMessageFormat EmailMessageFormat
		{	
			get { return isHtml; }
			set{ isHtml = value; }
		}
		
		/// <summary>
		/// Both Send methods call AddToStatus on this form without a null check, so it must be
		/// assigned first.
		/// </summary>
		public static FrmNotifyStatus ParentForm
		{	
			get	{ return parentForm; }				
			set	{ parentForm = value; }				
		}
		#endregion

		#region Class Methods

		#region Utilities

		/// <summary>
		/// Gets the port used to call the Remote Admistration Service
		/// to stop the Agent service. 
		/// </summary>
		private static int GetRaPort()
		{
			// Reads the config only on the first call; later calls return the cached value.
			if (raPort != 0)
			{
				return raPort;
			}

			AppSettingsReader appSetting = new AppSettingsReader();
			raPort = (int) appSetting.GetValue ("RAPORT", typeof(int));  
			// A configured RAPORT of 0 falls back to 3232.
			if (raPort == 0)
			{
				raPort = RAPORT_DEFAULT;
			}

			return raPort;
		}

		/// <summary>
		/// Gets the the name of a directory that will be used to save
		/// the application log (AFM File) required to process a Notify Event.
		/// Equates to a directory 'Attachments' under the Smart Batch install
		/// directory.
		/// </summary>
		private static string  GetMyDir()
		{
			// Computed once and cached. For example, an entry assembly at C:\SB\Notify.exe gives
			// C:\SB\Attachments, which is created if it is absent.
			if (myDir == string.Empty)
			{
				myDir = System.Reflection.Assembly.GetEntryAssembly().Location;
				myDir = myDir.Substring(0, myDir.LastIndexOf(Path.DirectorySeparatorChar));
				myDir = Path.Combine(myDir, "Attachments");
				if (!Directory.Exists(myDir))
				{
					Directory.CreateDirectory(myDir);	
				}
			}
			return myDir;
		}

		/// <summary>
		/// Determines if the passed computer value is the local computer.
		/// </summary>
		/// <param name="computerName">Computer</param>
		/// <returns>True if the local computer, False otherwise.</returns>
		private static bool IsLocalComputer(string  computerName)
		{
			if ((nd.ComputerName == null) || (nd.ComputerName.ToLower() == Environment.MachineName.ToLower()) ||
				(nd.ComputerName.ToLower() == "local") || (nd.ComputerName.Trim().Length == 0) ||
				(nd.ComputerName == "<none>") || (nd.ComputerName == "<local>"))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Main Methods
		/// <summary>
		/// Gets the AFM file for the Site/Computer specified on the Notify Event and
		/// writes the file out to a Attachment directory on the Notification Services
		/// computer.
		/// 
		/// This application log file will be added to the email as an attachment.
		/// </summary>
		private static void ProcessApplicationLogFile()
		{
			IFileData agent = null;
			if (IsLocalComputer(nd.ComputerName))
			{
				// A local agent uses the default data URL; a remote one needs the computer name
				// and the RA port.
				agent = (IFileData) Activator.GetObject(typeof (IFileData),	Util.Remote.Url(FacadeUrl.Data.ToString()));
			}
			else
			{
				agent = (IFileData) Activator.GetObject(typeof (IFileData),	Util.Remote.Url(FacadeUrl.Data.ToString(), nd.ComputerName, GetRaPort().ToString()));
			}

			// Identifies the log to fetch by computer, application and output file.
			HistoryData hd = new HistoryData();
			hd.Computer	 = nd.ComputerName;
			hd.AppName	 = nd.AppName;
			hd.OutputFile= nd.FileName;
			FileStream	stream	= null;
			FileUtil	fu		= null;

			try
			{
				fu	= new FileUtil();

				// Cleared first, so that if building the path throws, the catch block does not
				// reuse the previous call's name.
				appLogFileName		= string.Empty;
				appLogFileName		= Path.Combine(GetMyDir(), nd.FileName.Substring(nd.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));

				AlneNo.SmartBatch.Data.FileInfoData fid = agent.GetApplicationLogFile(hd);

				// Create and Close make or truncate the target file before its contents are
				// written.
				stream = File.Create(appLogFileName);
				stream.Close();

				fu.WriteStringAsFile(appLogFileName, fid.Contents);
			}
			catch (System.Exception ex)
			{
				// On any failure the error text is written into the same file name, so Send still
				// finds a file to attach and the recipient sees the error.
				string msg = string.Format(FileErrorMessage, 
					appLogFileName,								// Original file name
					Environment.NewLine, Environment.NewLine,	// file processing error loc
					ex.Message,									// error msg
					Environment.NewLine,Environment.NewLine,	// Computer error occured on
					nd.ComputerName == null ? Environment.MachineName : nd.ComputerName);

				// If the failure came before File.Create, the file is made here so the write below
				// has a target.
				if (stream == null)
				{
					stream			= File.Create(appLogFileName);
					stream.Close();
				}

				if (fu != null)
				{
					fu.WriteStringAsFile(appLogFileName, msg);
				}

				MyTrace.WriteLineError(msg);
			}
			finally
			{
				if (stream != null)
				{
					stream.Close();

				}
			}
		}

		/// <summary>
		/// Gets the html formated string that represents the body of the
		/// email text.
		/// </summary>
		private static string  GetBodyHtml()
		{
			// First looks for NotifyHtml\Notify<Type>.html under the startup folder, for example
			// NotifyEvent.html.
			string htmlFilePath = (new StringBuilder())
				.Append(Application.StartupPath)
				.Append(Path.DirectorySeparatorChar + "NotifyHtml" + Path.DirectorySeparatorChar + "Notify")				
				.Append(nd.Type.ToString())
				.Append(".html").ToString();

			if (!File.Exists(htmlFilePath))
			{
				string tmpPath = Application.StartupPath;
				// Falls back to the folder above \bin\. For example, C:\App\bin\Debug gives
				// C:\App\NotifyHtml\NotifyEvent.html. Without \bin\ in the path, index -1+1 gives
				// a relative path.
				htmlFilePath = tmpPath.Substring(0, tmpPath.LastIndexOf("\\bin\\")+ 1 );
				htmlFilePath = (new StringBuilder())
					.Append(htmlFilePath)
					.Append("NotifyHtml\\Notify")
					.Append(nd.Type.ToString())
					.Append(".html").ToString();


				if (htmlFilePath == null || htmlFilePath.Trim().Length == 0)
				{
					MyTrace.WriteLineError((new StringBuilder())
						.Append("The required html file (")
						.Append("Notify.html")
						.Append(") could not be determined.  The text email format will be used.").ToString());
					// An empty return tells Send to fall back to the text body.
					return "";
				}
				if (!File.Exists(htmlFilePath))
				{
					MyTrace.WriteLineError((new StringBuilder())
						.Append("The required html file (")
						.Append("Notify.html")
						.Append(") could not be found.  The text email format will be used.").ToString());
					return "";
				}
			}

			StreamReader sr = new StreamReader(htmlFilePath);
			string htmlSrc = sr.ReadToEnd();

			StringBuilder sb = null;
			// The template is a composite format string. Event templates receive {0}-{3}
			// (application, operation, message, additional); other types also get step and job as
			// {2} and {3}. Literal braces in the HTML would need doubling.
			if (nd.Type == NotificationType.Event)
			{
				sb = new StringBuilder().AppendFormat(htmlSrc,
						Util.Configuration.GetStringAppSetting(@"FromApplication", "Notification Services"),
						nd.OperationName,						
						nd.MessageAlpha,
						nd.Additional
						);
			}
			else 	// Type.Notification
			{
				sb = new StringBuilder().AppendFormat(htmlSrc, 
						Util.Configuration.GetStringAppSetting(@"FromApplication", "Notification Services"),
						nd.OperationName,
						nd.StepName,					
						nd.JobName,
						nd.MessageAlpha,
						nd.Additional
						);
			}
			
			return sb.ToString();
		}

		/// <summary>
		/// Gets the attachment requested from the Smart Batch Site/Computer
		/// specified on the Notify Event.
		/// </summary>
		private static void ProcessAttachFile(MailMessage mm)
		{
			IFileData agent		= null;
			if (IsLocalComputer(nd.ComputerName))
			{
				// Rewrites the shared nd.ComputerName to the machine name, which the error text
				// and later calls then see.
				nd.ComputerName		= Environment.MachineName;
				agent = (IFileData) Activator.GetObject(typeof (IFileData),	Util.Remote.Url(FacadeUrl.Data.ToString()));
			}
			else
			{
				agent = (IFileData) Activator.GetObject(typeof (IFileData),	Util.Remote.Url(FacadeUrl.Data.ToString(), nd.ComputerName, GetRaPort().ToString()));
			}

			FileStream			stream	= null;
			FileUtil			fu		= null;

			try
			{
				fu	= new FileUtil();

				// Only the file name part is kept; for example, a path ending \out\report.pdf
				// becomes Attachments\report.pdf.
				attachFileName		= Path.Combine(GetMyDir(), nd.AttachFileName.Substring(nd.AttachFileName.LastIndexOf(Path.DirectorySeparatorChar) + 1));

				AlneNo.SmartBatch.Data.FileInfoData	fid		= agent.GetFile(nd.AttachFileName);

				stream			= File.Create(attachFileName);
				stream.Close();

				fu.WriteBinaryFile(fid.ContentsBinary, attachFileName);
			}
			catch (System.Exception ex)
			{
				// On failure the error text goes to a side file such as report.pdf.error.txt.
				string errorFileName= attachFileName + ".error.txt";

				string msg = string.Format(FileErrorMessage, 
					attachFileName,								// Original file name
					Environment.NewLine, Environment.NewLine,	// File processing error location
					ex.Message,									// error message
					Environment.NewLine,Environment.NewLine,	// Computer error occured on
					nd.ComputerName == null ? Environment.MachineName : nd.ComputerName);

				if (stream == null)
				{
					stream			= File.Create(errorFileName);
					stream.Close();
				}

				if (fu != null)
				{
					fu.WriteStringAsFile(errorFileName, msg);
				}

				MyTrace.WriteLineError(msg);
				// Reassigned so that the attachment below and the delete in Send both use the
				// error file.
				attachFileName = errorFileName;
			}
			// add attachment to email message
			Attachment a = new Attachment(attachFileName);
			mm.Attachments.Add(a);
		
		}


		/// <summary>
		/// Method used to send the email messages.
		/// </summary>
		public static void Send()
		{
			//create the mail message
			
			MailMessage mm = new MailMessage();
			
			//set the addresses
			mm.From = new MailAddress(sendFrom);

			// Fresh for each message; the public Send reads it after this method returns.
			recips = new StringBuilder();

			// Each OperatorData in sendTo is added once; a ListType matching none of the three
			// branches leaves To empty.
			if (listType == ListType.Email)
			{
				foreach( OperatorData od in sendTo)
				{
					mm.To.Add(new MailAddress(od.EmailAddress));
					recips.Append(od.EmailAddress).Append(";");
				}
			}
			else if (listType == ListType.Alternate)
			{
				foreach( OperatorData od in sendTo)
				{
					mm.To.Add(new MailAddress(od.AlternateEmailAddress));
					recips.Append(od.EmailAddress).Append(";");
				}
			}
			else if (listType == ListType.Pager)
			{
				foreach( OperatorData od in sendTo)
				{
					mm.To.Add(new MailAddress(od.PagerEmailAddress));
					recips.Append(od.EmailAddress).Append(";");
				}
			}
			// set the content

			string msg = "Sending eMail to: {0}, Job: {1}, Step {2}, Operation {3}, Event {4}, Text: {5}";

			// Normalised so the Length checks below cannot throw on null.
			if (nd.MessageAlpha == null)
			{
				nd.MessageAlpha = string.Empty;
			}
			// The status line shows at most the first 100 characters of the message text.
			parentForm.AddToStatus(new StringBuilder().Append(string.Format(msg, mm.To, 
															nd.JobName==null ? string.Empty : nd.JobName, 
															nd.StepName == null ? string.Empty :nd.StepName,
															nd.OperationName == null ? string.Empty : nd.OperationName,
															nd.Type.ToString(),
															nd.MessageAlpha.Length < 100 ? nd.MessageAlpha : nd.MessageAlpha.Substring(0,100))).ToString());
			if (nd.Type == NotificationType.MessageAlphaOnly)
			{
				if (nd.MessageAlpha.Length > 0)
				{
					mm.Subject = "NS MSG: " + nd.MessageAlpha;
				}
				else
				{
					mm.Subject = "NS MSG...";
				}
			}
			else
			{
				// For example, with the default setting, type Event and operation Backup give "NS
				// MSG Event Operation Backup".
				mm.Subject = (new StringBuilder())
					.Append(Util.Configuration.GetStringAppSetting(@"Subject", "NS MSG "))
					.Append(nd.Type.ToString()).Append(" ")
					.Append("Operation").Append(" ")
					.Append(nd.OperationName).ToString();
			}

			// An empty sendTo throws here, and the public Send reports the exception.
			OperatorData o = (OperatorData) sendTo[0];

			// HTML is chosen by the enum name compared in lower case with "html".
			mm.IsBodyHtml = EmailMessageFormat.ToString().ToLower() == "html" ? true : false;

			if (mm.IsBodyHtml)
			{
				mm.Body = GetBodyHtml();
				// An empty string from GetBodyHtml means no template was found, so the plain text
				// body is used.
				if (mm.Body.Length == 0)
				{
					mm.Body = nd.MessageAlpha + " " + nd.Additional;
				}
			}
			else
			{
				mm.Body			= nd.MessageAlpha + " " + nd.Additional;
			}

			SmtpClient sc = new SmtpClient();

			sc.Host = smtpServer;

			bool	elrAttached	  = false;
			// The log is fetched and attached only when the event names an output file.
			if (nd.FileName != null && nd.FileName.Length != 0)
			{
				ProcessApplicationLogFile();

				Attachment a = new Attachment(appLogFileName);
				mm.Attachments.Add(a);
				elrAttached = true;
			}
			bool	attachAttached = false;
			if (nd.AttachFileName != null && nd.AttachFileName.Length != 0)
			{
				ProcessAttachFile(mm);
				attachAttached = true;
			}


			// send the message
			sc.Port = Convert.ToInt32(nc.SmtpMailServerPort);
			// Credentials are set only when both user name and password are present; the stored
			// password is decrypted first.
			if ((nc.SmtpUserName != null) && (nc.SmtpPassword != null))
			{
				sc.Credentials = new NetworkCredential(nc.SmtpUserName, Crypto.Decrypt(nc.SmtpPassword));
				sc.Host = nc.SmtpMailServerName;
				
			}

			MyTrace.WriteLineInfo("Mail server name: " + nc.SmtpMailServerName);
			MyTrace.WriteLineInfo("SMTP Port: " + nc.SmtpMailServerPort.ToString());
			MyTrace.WriteLineInfo("Send from address: " + nc.SmtpSendFromAddr);
			MyTrace.WriteLineInfo("SMTP User name: " + nc.SmtpUserName);

			MyTrace.WriteLineInfo(string.Format("Mail Server {0}, Sent To {1}, Sent From {2}",sc.Host, mm.To, mm.From));
			// The dispose and delete steps below run whether or not sending throws.
			try
			{
			// Any exception propagates to the public Send once the finally block has run.
			sc.Send(mm);
			}
			finally
			{
			// Disposing the message releases the attachments' open file streams; deleting the
			// files before this step would fail.
			mm.Dispose();
			mm = null;

			if (elrAttached)
			{
				try
				{
					File.Delete(appLogFileName);
				}
				catch (IOException e)
				{
					MyTrace.WriteLineErrorEx(string.Format("Unable to delete file {0}{1}{1}{2}", appLogFileName, Environment.NewLine, e.Message), e);
				}
			}

			if (attachAttached)
			{
				try
				{
					File.Delete(attachFileName);
				}
				catch (IOException e)
				{
					MyTrace.WriteLineErrorEx(string.Format("Unable to delete file {0}{1}{1}{2}", attachFileName, Environment.NewLine, e.Message), e);
				}
			}
			}

		}

		/// <summary>
		/// Send the email message
		/// </summary>
		public static void Send(NotifyConfigData nc, NotifyData nd, OperatorData od, ArrayList sendTo, bool isHtml, ListType listType)
		{
			// copy passed data to class safe variables
			try
			{
				// Copies the arguments into the static fields that the parameterless Send reads.
				SmtpEmail.nc			= nc;
				SmtpEmail.nd			= nd;
				SmtpEmail.od			= od;
				SendFrom				= nc.SmtpSendFromAddr;
				smtpServer				= nc.SmtpMailServerName;
				SendTo					= sendTo;
				EmailMessageFormat		= isHtml ? AlneNo.SmartBatch.Data.EmailMessageFormat.Html : AlneNo.SmartBatch.Data.EmailMessageFormat.Text;
				SmtpEmail.listType		= listType;
				Send();
				// Message 140 reports success with the recipient list built by Send.
				parentForm.AddToStatus(Msg.GetMsg(140, recips.ToString()));
			}
			catch (System.Exception ex)
			{
				// Convert.ToString yields an empty string if recips was never built. Message 141
				// is reported for the exception and then for each inner exception in turn.
				msg = Msg.GetMsg(141, Convert.ToString(recips), ex.Message);
				parentForm.AddToStatus(msg);
				MyTrace.WriteErrorEx(msg, ex);
				while (ex.InnerException != null)
				{
					ex = ex.InnerException;
					msg = Msg.GetMsg(141, Convert.ToString(recips), ex.Message);
					parentForm.AddToStatus(msg);
					MyTrace.WriteErrorEx(msg, ex);
	
				}
			}
			finally
			{
				// Cleared so a failure on the next call cannot report this call's recipients.
				recips = null;
			}

		}


		#endregion

		#endregion

	}
}
