using System;
using System.Collections;
using System.Threading;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.Notify
{
	/// <summary>
	/// Takes the notifications that the executive server stores and sends them to the operators
	/// of their alert lists.
	/// </summary>
	public class ProcessEvents
	{
		readonly FrmNotifyStatus form;

		public ProcessEvents(FrmNotifyStatus form)
		{
			this.form = form;
			SmtpEmail.ParentForm = form;
			Messenger.ParentForm = form;
		}

		static T Facade<T>(string url)
		{
			return (T)Activator.GetObject(typeof(T), Remote.Url(url));
		}

		/// <summary>
		/// Sends every waiting notification and deletes it from the server.
		/// </summary>
		public void Process()
		{
			lock (this)
			{
				try
				{
					IFacade notifications = Facade<IFacade>(FacadeUrl.Notifications.ToString());
					foreach (NotifyData nd in notifications.Items("").Values)
					{
						Send(nd);
						notifications.Delete(nd);
					}
				}
				catch (Exception ex)
				{
					form.AddToStatus("Unable to get the notifications from the Executive Server (" + Remote.EsComputer + ").  " + ex.Message);
					MyTrace.WriteLineErrorEx(ex.Message, ex);
				}
			}
		}

		/// <summary>
		/// An operator is sent to on the days he is available, between that day's begin and end
		/// times.
		/// </summary>
		static bool Available(OperatorData od, DateTime now)
		{
			string day = now.DayOfWeek.ToString().Substring(0, 3);
			DateTime begin = (DateTime)typeof(OperatorData).GetProperty("Notify" + day + "BTime").GetValue(od, null);
			DateTime end = (DateTime)typeof(OperatorData).GetProperty("Notify" + day + "ETime").GetValue(od, null);
			return (od.DaysAvailable & (1 << (int)now.DayOfWeek)) != 0 && begin.TimeOfDay <= now.TimeOfDay && now.TimeOfDay <= end.TimeOfDay;
		}

		/// <summary>
		/// Sends a notification to each enabled operator of its alert list available now: by e-mail, alternate
		/// e-mail, pager and messenger as the operator asks, in the format he asks for.
		/// </summary>
		void Send(NotifyData nd)
		{
			form.AddToStatus("Notification received for alert list (" + nd.AlertListName + ") of application group (" + nd.AppName + ")");
			AlertData alert = (AlertData)Facade<IFacade>(FacadeUrl.AlertLists.ToString()).Item(nd.AppName, nd.AlertListName);
			NotifyConfigData nc = Facade<INotifyConfigs>(FacadeUrl.NotifyConfigs.ToString()).Item(nd.AppName);
			if (alert == null || nc == null)
			{
				form.AddToStatus(alert == null ? "The alert list (" + nd.AlertListName + ") was not found" : "The application group (" + nd.AppName + ") has no mail settings");
				return;
			}
			IFacade operators = Facade<IFacade>(FacadeUrl.Operators.ToString());
			foreach (AlertOperatorData member in alert.AlertOperators.Values)
			{
				OperatorData od = (OperatorData)operators.Item(nd.AppName, member.OperatorName);
				if (od == null || !od.Enabled || !Available(od, DateTime.Now))
				{
					continue;
				}
				ArrayList sendTo = new ArrayList();
				sendTo.Add(od);
				if (od.NotifyByEmail && od.EmailAddress.Length > 0)
				{
					SmtpEmail.Send(nc, nd, od, sendTo, od.EmailFormat == EmailMessageFormat.Html, ListType.Email);
				}
				if (od.NotifyByEmail && od.AlternateEmailAddress.Length > 0)
				{
					SmtpEmail.Send(nc, nd, od, sendTo, od.AlternateEmailFormat == EmailMessageFormat.Html, ListType.Alternate);
				}
				if (od.NotifyByPager && od.PagerEmailAddress.Length > 0)
				{
					SmtpEmail.Send(nc, nd, od, sendTo, od.PagerFormat == EmailMessageFormat.Html, ListType.Pager);
				}
				if (od.NotifyByMsgr && od.Location.Length > 0)
				{
					Messenger.Send(sendTo, Environment.MachineName, nd.MessageAlpha);
				}
			}
		}
	}

	/// <summary>
	/// Listens for notifications: every PollSeconds seconds the waiting ones are processed.
	/// </summary>
	public class Listen
	{
		static FrmNotifyStatus formNotify;

		public static void SetFormNotify(FrmNotifyStatus form)
		{
			formNotify = form;
		}

		/// <summary>
		/// Runs until the thread is aborted.
		/// </summary>
		public static void StartListening()
		{
			int seconds = Configuration.GetIntAppSetting("PollSeconds", 10);
			while (true)
			{
				Thread.Sleep(seconds * 1000);
				formNotify.pe.Process();
			}
		}
	}
}
