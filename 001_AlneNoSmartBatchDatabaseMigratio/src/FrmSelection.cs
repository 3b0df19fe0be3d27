using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneNo.SmartBatch.Util;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// The Database Manager window: each choice opens its form.
	/// </summary>
	public class FrmSelection : KryptonForm
	{
		/// <summary>
		/// A SQL Server connection: {0} user, {1} database, {2} server.
		/// </summary>
		internal static string SqlServerTmpl = "User Id={0};Initial Catalog={1};Data Source={2};";

		/// <summary>
		/// Set by the installer's update run (argument "update"): the database configuration then
		/// processes its actions at once.
		/// </summary>
		internal static bool UpdateInstall = false;

		/// <summary>
		/// The choices and the forms they open.
		/// </summary>
		internal static readonly string[] Choices =
		{
			"Setup Wizard", "Configure Database Connection", "Migrate a Database", "Copy Manager", "Copy to a New Database"
		};

		public FrmSelection()
		{
			Text = Application.ProductName;
			ClientSize = new Size(320, 60 + Choices.Length * 34);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			KryptonLabel title = new KryptonLabel();
			title.Location = new Point(12, 12);
			title.Values.Text = "Select a task:";
			Controls.Add(title);
			for (int i = 0; i < Choices.Length; i++)
			{
				KryptonButton button = new KryptonButton();
				button.SetBounds(40, 40 + i * 34, 240, 28);
				button.Values.Text = Choices[i];
				int choice = i;
				button.Click += (sender, e) => Open(choice).ShowDialog(this);
				Controls.Add(button);
			}
		}

		/// <summary>
		/// The form of a choice.
		/// </summary>
		internal static Form Open(int choice)
		{
			switch (choice)
			{
				case 0:
					return new FrmWizMain();
				case 1:
					return new FrmDbCreate(false);
				case 2:
					return new FrmDCP();
				case 3:
					return new FrmCopyManager();
			}
			return new FrmCopyNewDb();
		}

		[STAThread]
		static void Main(string[] args)
		{
			string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
			MyTrace.SetDefaultListner(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(exe), "dbmigrationLogs"), "dbmigration.log",
				Util.Configuration.GetIntAppSetting("MaxLogFileSize", 16777216), "Database Manager");
			UpdateInstall = Array.Exists(args, arg => arg.Trim('/', '-').Equals("update", StringComparison.OrdinalIgnoreCase));
			Application.EnableVisualStyles();
			Application.Run(UpdateInstall ? (Form)new FrmDbCreate(true) : new FrmSelection());
			MyTrace.Close();
		}
	}
}
