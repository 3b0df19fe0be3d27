/*
 * Builds and sends one mail through System.Web.Mail from values held in static fields. Callers
 * assign Subject, SendTo, SendFrom, Server, BodyFileName, FileName and EmailMessageFormat, then
 * call Send, which reads them. Because this state is static, values carry over between sends in
 * the same process. The body comes from a file read through FileUtil, and each named attachment is
 * added only if it exists on disk. Send catches and logs its own exceptions instead of passing
 * them to the caller.
 */
using System;
using System.Web.Mail;
using System.Text;
using System.IO;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SmartSendMail
{
	public class SmtpEmail
	{


		static MailFormat emailMessageFormat;
	
		public SmtpEmail()
		{
		}

		static void ProcessAttachments()
		{
			int i = 0;

			if ( File.Exists(fileName[i]) != true && 
				File.Exists(fileName[i]) != true)
			{
				  MyTrace.WriteLineError("The specified file (" + fileName[i] + ") could not be found.");
			}
		}

		/// <summary>
		/// Returns an empty body when no body file is set or the name is blank; otherwise it
		/// returns the file's contents.
		/// </summary>
		static string GetBodyText()
		{
			if (bodyFileName == null || bodyFileName.Trim().Length == 0)
				return "";

			FileUtil fu = new FileUtil();
			return fu.GetFileContents(bodyFileName);
			
		}

		static string sendFrom = null;
		static public string SendFrom
		{
			set { sendFrom = value; }
			get { return sendFrom; }
		}

		static string sendTo = null;
		static public string SendTo
		{
			set { sendTo = value; }
			get { return sendTo; }
		}

		static string bodyText = null;

		static string msg = null;
		
		static public  MailFormat EmailMessageFormat
		{
			set { emailMessageFormat = value; }
			get { return emailMessageFormat; }
		}

		static string path = null;
		static public string Path
		{
			set { path = value; }
			get { return path; }
		}

		static string subject = null;
		static public string Subject
		{
			set { subject = value; }
			get { return subject; }
		}

		static string[] fileName = null;
		static string bodyFileName = null;
		static public string BodyFileName
		{
			set { bodyFileName = value; }
			get { return bodyFileName; }
		}

		static public string[] FileName
		{
			set { fileName = value; }
			get { return fileName; }
		}

		static string server = null;

		static public string Server
		{
			set { server = value; }
			get { return server; }
		}

		static public void Send()
		{
						

			MailMessage mailMsg = new MailMessage ();
		
			try
			{
				mailMsg.From = sendFrom;
				mailMsg.To = SendTo;
				MyTrace.WriteLineInfo("Sending eMail to: " + mailMsg.To);
				mailMsg.Subject = Subject;
				mailMsg.BodyFormat = EmailMessageFormat;
				// The body file is read before the server is set. A failure while reading it is
				// caught below, and no mail is sent.
				mailMsg.Body = GetBodyText();

				// Attach the existing files
				
				
				SmtpMail.SmtpServer = server;
				// Null or blank entries are ignored, and missing files are logged and skipped, so
				// a bad attachment path does not stop the send. fileName must not be null, or this
				// loop throws into the catch below.
				foreach (string f in fileName)
				{
					if (f != null && f.Trim().Length != 0)
					{
						if (File.Exists(f))
						{
							MailAttachment ma = new MailAttachment (f);
							mailMsg.Attachments.Add(ma);
							MyTrace.WriteLineInfo("Added attachment file (" + f + ") to email.");
						}
						else
						{
							MyTrace.WriteLineError("Skipped attachment file (" + f + ").  The file was not found.");
						}
					}
				}
				
				// The detail lines below are logged only after SmtpMail.Send returns without
				// throwing.
				SmtpMail.Send (mailMsg);

				// Log the message details
				MyTrace.WriteLineInfo("To: " + mailMsg.To);
				MyTrace.WriteLineInfo("From: " + mailMsg.From);
				MyTrace.WriteLineInfo("Subject: " + mailMsg.Subject);
				MyTrace.WriteLineInfo("Format: " + mailMsg.BodyFormat.ToString());
				MyTrace.WriteLineInfo("Body: " + mailMsg.Body);
				MyTrace.WriteLineInfo("SmtpServer: " + server);
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}

			// These two lines run whether or not sending failed, so they do not confirm delivery.
			MyTrace.WriteLineInfo("Message recipients ("+ sendTo + ")." );
			MyTrace.WriteLineInfo("Message sent with subject (" + subject + ")." );
		}	

		/// <summary>
		/// Overwrites the static sender, recipient and format, then calls Send. The parameter
		/// sendTo shadows the field, so SendTo receives the argument. Server, Subject, body and
		/// attachments keep whatever values were set earlier.
		/// </summary>
		static public void Send(string smtpSendFromAddr, string sendTo, MailFormat emailMessageFormat)
		{
		 
			try
			{

				SendFrom = smtpSendFromAddr;
				SendTo = sendTo;
				EmailMessageFormat = emailMessageFormat;
				
				Send();
			}
			catch (Exception ex)
			{
				// Catch & log any errors thrown
				msg = Msg.GetMsg(141, recips.ToString(), ex.Message);
				MyTrace.WriteLineErrorEx(msg, ex);
				MyTrace.WriteErrorEx(msg, ex);
				
			}
			finally
			{
				recips = null;
			}
		}

		static StringBuilder recips = null;
	}
}
