using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.DatabaseMigration
{
	/// <summary>
	/// A wizard page: a panel of labels that the wizard window hosts.
	/// </summary>
	public class FrmWizPage : KryptonForm, IFrmWizard
	{
		protected readonly FrmWizMain frmWizMain;
		readonly string description;
		readonly Panel pnlWiz = new Panel();

		public FrmWizPage(FrmWizMain frmWizMain, string description, params string[] lines)
		{
			this.frmWizMain = frmWizMain;
			this.description = description;
			pnlWiz.Location = new Point(0, 60);
			pnlWiz.Size = new Size(505, 254);
			for (int i = 0; i < lines.Length; i++)
			{
				KryptonLabel label = new KryptonLabel();
				label.Location = new Point(8, 8 + i * 20);
				label.Values.Text = lines[i];
				pnlWiz.Controls.Add(label);
			}
			Controls.Add(pnlWiz);
		}

		/// <summary>
		/// These pages ask for nothing, so they always pass.
		/// </summary>
		public bool ValidateFields()
		{
			return true;
		}

		public Panel PanelWiz
		{
			get { return pnlWiz; }
		}

		public string Description
		{
			get { return description; }
		}
	}

	/// <summary>
	/// The default install: the product's own database, nothing to ask.
	/// </summary>
	public class FrmWizDefaultInstall : FrmWizPage
	{
		public FrmWizDefaultInstall(FrmWizMain frmWizMain)
			: base(frmWizMain, "Default Installation.",
				"The default database hosts the configuration.",
				"No database server needs to be configured.",
				"Click Next to continue.")
		{
		}
	}

	/// <summary>
	/// An install on a database server: the Database Manager configures its connection.
	/// </summary>
	public class FrmWizIdentifySql : FrmWizPage
	{
		public FrmWizIdentifySql(FrmWizMain frmWizMain)
			: base(frmWizMain, "Configure a Database Server.",
				"A database server (e.g., SQL Server) hosts the configuration.",
				"The Database Manager starts when the wizard completes; use it to",
				"set the connection, create the database and save the settings.",
				"Click Next to continue.")
		{
		}
	}

	/// <summary>
	/// The last page: the summary of what the wizard will do.
	/// </summary>
	public class FrmWizFinish : FrmWizPage
	{
		internal KryptonListBox lbSummary = new KryptonListBox();

		public FrmWizFinish(FrmWizMain frmWizMain)
			: base(frmWizMain, "Complete Wizard",
				"A summary of the tasks the wizard will perform is listed below.",
				"Click on the Finish button to complete the wizard processing.")
		{
			lbSummary.BackColor = Color.LightSteelBlue;
			lbSummary.Location = new Point(8, 51);
			lbSummary.Size = new Size(488, 173);
			PanelWiz.Controls.Add(lbSummary);
			PanelWiz.Paint += (sender, e) => frmWizMain.btnNext.Text = "Finish";
		}
	}
}
