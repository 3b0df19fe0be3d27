using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AlneNo.SmartBatch.Util
{
	/// <summary>
	/// The kinds of help that callers ask for; every kind opens the help file at its topic.
	/// </summary>
	public enum HelpTypes
	{
		Topic, topic, TOPIC, HelpTopic, HtmlHelpTopic, HTML_TOPIC, ContextOnTopic, ContextHelp, Contents, Help, HelpFile,
		Html, HtmlHelp, Chtml, Chm, ADMIN_HTM, Application, Wizard, TaskPad, Subject, OpsAdmin, User
	}

	/// <summary>
	/// The topics of the help file.
	/// </summary>
	public enum HelpTopics
	{
		ADD_JOB, ALERTLISTPROPERTIES, AddEditSchedule, AddSchedule, AdminApplication, AdminComputerGroup, AssignParamHotKey,
		CodeHighlighterOverview, ComputerGroups, DESIGNER_OPERATIONS, DatabaseMigration, Diagram, DiagramView, ExecutiveSummary,
		FormPreviewOperation, FrmDependency, FrmSchedule, FrmSecurityRole, HELP_ALERTLISTS, HELP_STEPS, HelpSchedules, Histories,
		HistoryChartHtml, HowToStartStep, HsComputerGroups, IndexJobs, Login, ManagingJobs, NOTIFICATION_SERVER, NodesStep,
		OPERATION_INFO, ObjectStepOverview, OpeListMaintenance, Operation, Operators, ParameterGroupForm, ParameterGroups,
		Parameters, ProcList, SQL_DATABASE_ESTABLISH, StatusServer, Step, Steps, Temp, UserRoles, ViewHistoryTab, dialog_dependency
	}

	/// <summary>
	/// The Database Manager's help topics.
	/// </summary>
	public enum MyHelpTopics
	{
		SQL_DATABASE_ESTABLISH = HelpTopics.SQL_DATABASE_ESTABLISH,
		DatabaseMigration = HelpTopics.DatabaseMigration
	}

	/// <summary>
	/// Shows the help text of a topic from the help file (the HelpFile setting, beside the
	/// program): its lines under [topic], or under [Contents] when it has none.
	/// </summary>
	public class AdminHelp
	{
		/// <summary>
		/// The help file's path.
		/// </summary>
		public static string HelpFile
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Configuration.GetStringAppSetting("HelpFile", "Help/Help.txt")); }
		}

		/// <summary>
		/// The help text of topic.
		/// </summary>
		public static string Text(string topic)
		{
			string[] lines = File.ReadAllLines(HelpFile);
			int start = Array.IndexOf(lines, "[" + topic + "]");
			if (start < 0)
			{
				start = Array.IndexOf(lines, "[Contents]");
			}
			StringBuilder text = new StringBuilder();
			for (int i = start + 1; i < lines.Length && !lines[i].StartsWith("["); i++)
			{
				text.Append(lines[i].Length == 0 ? Environment.NewLine + Environment.NewLine : lines[i] + " ");
			}
			return text.ToString().Trim();
		}

		/// <summary>
		/// Shows the help text of topic.
		/// </summary>
		public static void MyHelp(Control parent, HelpTypes type, string topic)
		{
			MessageBox.Show(parent, Text(topic), "Help - " + topic, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Makes F1 on control show the help text of topic.
		/// </summary>
		public static void SetHelp(Control control, HelpProvider provider, string topic)
		{
			provider.SetHelpString(control, Text(topic));
		}
	}
}
