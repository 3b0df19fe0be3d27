/*
 * Builds the server status list: it gathers computer names, then fills one row per computer. The
 * row holds a remote facade call's answer and a ping result, each only when the matching menu
 * option of the main window's StatusServer is checked. A failure in either check becomes text in
 * the row rather than an exception, so one unreachable computer does not stop the list from
 * filling.
 */
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The server status list: the executive server's computer and the computers of the
	/// application group's computer groups, each pinged and asked whether its server answers.
	/// </summary>
	public class StatusServerNode : ListNode
	{
		private ListView lvServer;

		public StatusServerNode(string appName, ListView lvServer) : base("Server Status")
		{
			this.appName = appName;
			this.lvServer = lvServer;
		}

		internal int GetHdrComputerNameSize { get; set; } = 150;
		internal int GetHdrPingSize { get; set; } = 100;
		internal int GetHdrStatusPingSize { get; set; } = 150;

		/// <summary>
		/// The computers to check: the server's first, then each computer group's.
		/// </summary>
		private ArrayList Computers()
		{
			// The executive server's computer from the status bar goes first and is added
			// unconditionally, so it is listed even when the facade call below fails.
			ArrayList computers = new ArrayList();
			computers.Add(FrmMain.MyFrmMain.sbEsComputer.Text);
			try
			{
				foreach (DictionaryEntry de in RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ComputerGroupFacade.ToString()).Items(appName))
				{
					foreach (ComputerGroupComputerData cgcd in ((ComputerGroupData)de.Value).Computers)
					{
						// A computer in several groups is listed once; Contains compares strings
						// exactly, so names differing only in case give two rows.
						if (!computers.Contains(cgcd.ComputerName))
							computers.Add(cgcd.ComputerName);
					}
				}
			}
			catch (Exception ex)
			{
				MyTrace.WriteLineErrorEx(ex.ToString(), ex);
			}
			return computers;
		}

		public override void FillList(string appName)
		{
			this.appName = appName;
			StatusServer statusServer = FrmMain.MyFrmMain.statusServer;
			// A zero or negative timeout falls back to 2000 ms, e.g. a TimeoutInterval of 0 pings
			// with 2000.
			int timeout = statusServer.TimeoutInterval > 0 ? statusServer.TimeoutInterval : 2000;
			lvServer.BeginUpdate();
			try
			{
				lvServer.Clear();
				lvServer.View = View.Details;
				lvServer.FullRowSelect = true;
				// Columns are added as Computer, Server, Ping, the same order the sub-items are
				// added per row below.
				lvServer.Columns.Add("Computer", GetHdrComputerNameSize, HorizontalAlignment.Left);
				lvServer.Columns.Add("Server", GetHdrStatusPingSize, HorizontalAlignment.Left);
				lvServer.Columns.Add("Ping", GetHdrPingSize, HorizontalAlignment.Left);
				foreach (string computer in Computers())
				{
					ListViewItem lvi = new ListViewItem(computer);
					lvi.SubItems.Add(statusServer.mnuCheckService.Checked ? ServerStatus(computer) : "");
					lvi.SubItems.Add(statusServer.mnuCheckPing.Checked ? PingStatus(computer, timeout) : "");
					lvServer.Items.Add(lvi);
				}
				SetListViewBackColor(lvServer);
			}
			finally
			{
				lvServer.EndUpdate();
			}
		}

		/// <summary>
		/// "Running" when the computer's executive server answers.
		/// </summary>
		private string ServerStatus(string computer)
		{
			try
			{
				// Any Items call that returns counts as running and its result is discarded; any
				// exception, from the network or the server, becomes "Not responding" with its
				// message.
				RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Application.ToString(), computer, Remote.EsPort).Items(appName);
				return "Running";
			}
			catch (Exception ex)
			{
				return "Not responding: " + ex.Message;
			}
		}

		private static string PingStatus(string computer, int timeout)
		{
			try
			{
				PingReply reply = new Ping().Send(computer, timeout);
				// A reply other than Success, such as TimedOut, shows its status name; an
				// exception from Send, such as for an unknown host, shows its innermost message.
				return reply.Status == IPStatus.Success ? reply.RoundtripTime + " ms" : reply.Status.ToString();
			}
			catch (Exception ex)
			{
				return ex.GetBaseException().Message;
			}
		}
	}
}
