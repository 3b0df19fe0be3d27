/*
 * A wizard page for running one SQL statement or stored procedure. The user picks a statement
 * type, enters the SQL and may give an output file and format. Choosing a type enables or disables
 * the output controls through SetEnabled. Execute takes the connection string from the wizard's
 * connect page, applies parameter groups for the current application to it, then runs either a
 * data-set query or a non-query. ValidateFields requires the output file and output format to be
 * given together, and the wizard host shows the page by taking pnlWiz through PanelWiz.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Windows.Forms;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class FrmDbOperationSql : ComponentFactory.Krypton.Toolkit.KryptonForm, IFrmWizard
	{
		// Constants
		private const string description = "Database Operation Wizard";
		/// <summary>
		/// Indices into the cbStatementType items: 1 is "Stored procedure that produces output" and
		/// 3 is "Text that produces output". Every other index, including 0 "&lt;select&gt;",
		/// counts as a statement with no output.
		/// </summary>
		internal const int SP_WITH_OUTPUT = 1;
		internal const int TEXT_WITH_OUTPUT = 3;

		// Members
		private FrmWizMain frmWizMain;
		/// <summary>
		/// Fetched remotely on the first GetParamGroupObject call and reused after that.
		/// </summary>
		private IFacade paramGroup;
		private System.Windows.Forms.Panel pnlWiz;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOutputAs;
		internal ComponentFactory.Krypton.Toolkit.KryptonComboBox cbOutputAs;
		internal ComponentFactory.Krypton.Toolkit.KryptonTextBox txtOutputFile;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOutputToFile;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
		internal ComponentFactory.Krypton.Toolkit.KryptonComboBox cbStatementType;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnExecute;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowse;
		private System.Windows.Forms.ToolTip toolTip;
		internal ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSql;
		internal ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkOverwrite;
		private System.ComponentModel.IContainer components;

		// Methods

		private void SetEnabled()
		{
			bool enabled = false;

			// Only index 1 or 3 enables the output controls; for example, index 2 or 4 disables
			// all five of them.
			if (cbStatementType.SelectedIndex == SP_WITH_OUTPUT || cbStatementType.SelectedIndex == TEXT_WITH_OUTPUT)
				enabled = true;

			lblOutputToFile.Enabled = enabled;
			txtOutputFile.Enabled = enabled;
			btnBrowse.Enabled = enabled;
			lblOutputAs.Enabled = enabled;
			cbOutputAs.Enabled = enabled;
		}
		public FrmDbOperationSql(FrmWizMain frmWizMain)
		{
			InitializeComponent();

			this.frmWizMain = frmWizMain;

			cbOutputAs.SelectedIndex = 0;
			// The SelectedIndexChanged handler is already wired by InitializeComponent, so this
			// change from -1 to 0 runs SetEnabled and the output controls start disabled.
			cbStatementType.SelectedIndex = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlWiz = new System.Windows.Forms.Panel();
			this.chkOverwrite = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.btnExecute = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblOutputAs = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbOutputAs = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.txtOutputFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.lblOutputToFile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.cbStatementType = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.txtSql = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlWiz.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlWiz
			// 
			this.pnlWiz.Controls.Add(this.chkOverwrite);
			this.pnlWiz.Controls.Add(this.btnBrowse);
			this.pnlWiz.Controls.Add(this.btnExecute);
			this.pnlWiz.Controls.Add(this.label4);
			this.pnlWiz.Controls.Add(this.lblOutputAs);
			this.pnlWiz.Controls.Add(this.cbOutputAs);
			this.pnlWiz.Controls.Add(this.txtOutputFile);
			this.pnlWiz.Controls.Add(this.lblOutputToFile);
			this.pnlWiz.Controls.Add(this.label2);
			this.pnlWiz.Controls.Add(this.cbStatementType);
			this.pnlWiz.Controls.Add(this.txtSql);
			this.pnlWiz.Location = new System.Drawing.Point(0, 60);
			this.pnlWiz.Name = "pnlWiz";
			this.pnlWiz.Size = new System.Drawing.Size(505, 254);
			this.pnlWiz.TabIndex = 5;
			// 
			// chkOverwrite
			// 
			this.chkOverwrite.Location = new System.Drawing.Point(327, 69);
			this.chkOverwrite.Name = "chkOverwrite";
			this.chkOverwrite.Size = new System.Drawing.Size(96, 20);
			this.chkOverwrite.TabIndex = 27;
			this.chkOverwrite.Text = "Overwrite file";
			this.chkOverwrite.Values.ExtraText = "";
			this.chkOverwrite.Values.Image = null;
			this.chkOverwrite.Values.Text = "Overwrite file";
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(433, 40);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(24, 24);
			this.btnBrowse.TabIndex = 2;
			this.btnBrowse.Text = "...";
			this.toolTip.SetToolTip(this.btnBrowse, "Browse");
			this.btnBrowse.Values.ExtraText = "";
			this.btnBrowse.Values.Image = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedNormal = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedPressed = null;
			this.btnBrowse.Values.ImageStates.ImageCheckedTracking = null;
			this.btnBrowse.Values.Text = "...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// btnExecute
			// 
			this.btnExecute.Location = new System.Drawing.Point(311, 225);
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.Size = new System.Drawing.Size(149, 24);
			this.btnExecute.TabIndex = 5;
			this.btnExecute.Text = "Execute SQL Statement";
			this.btnExecute.Values.ExtraText = "";
			this.btnExecute.Values.Image = null;
			this.btnExecute.Values.ImageStates.ImageCheckedNormal = null;
			this.btnExecute.Values.ImageStates.ImageCheckedPressed = null;
			this.btnExecute.Values.ImageStates.ImageCheckedTracking = null;
			this.btnExecute.Values.Text = "Execute SQL Statement";
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(7, 95);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 20);
			this.label4.TabIndex = 26;
			this.label4.Text = "SQL Statement:";
			this.label4.Values.ExtraText = "";
			this.label4.Values.Image = null;
			this.label4.Values.Text = "SQL Statement:";
			// 
			// lblOutputAs
			// 
			this.lblOutputAs.Location = new System.Drawing.Point(7, 68);
			this.lblOutputAs.Name = "lblOutputAs";
			this.lblOutputAs.Size = new System.Drawing.Size(92, 20);
			this.lblOutputAs.TabIndex = 25;
			this.lblOutputAs.Text = "Output format:";
			this.lblOutputAs.Values.ExtraText = "";
			this.lblOutputAs.Values.Image = null;
			this.lblOutputAs.Values.Text = "Output format:";
			// 
			// cbOutputAs
			// 
			this.cbOutputAs.Items.AddRange(new object[] {
															"<select>",
															"Comma separated values (CSV)",
															"Tab delimitted",
															"XML"});
			this.cbOutputAs.Location = new System.Drawing.Point(102, 68);
			this.cbOutputAs.Name = "cbOutputAs";
			this.cbOutputAs.Size = new System.Drawing.Size(221, 21);
			this.cbOutputAs.TabIndex = 3;
			// 
			// txtOutputFile
			// 
			this.txtOutputFile.Location = new System.Drawing.Point(97, 40);
			this.txtOutputFile.Name = "txtOutputFile";
			this.txtOutputFile.Size = new System.Drawing.Size(336, 20);
			this.txtOutputFile.TabIndex = 1;
			// 
			// lblOutputToFile
			// 
			this.lblOutputToFile.Location = new System.Drawing.Point(7, 40);
			this.lblOutputToFile.Name = "lblOutputToFile";
			this.lblOutputToFile.Size = new System.Drawing.Size(87, 20);
			this.lblOutputToFile.TabIndex = 22;
			this.lblOutputToFile.Text = "Output to file:";
			this.lblOutputToFile.Values.ExtraText = "";
			this.lblOutputToFile.Values.Image = null;
			this.lblOutputToFile.Values.Text = "Output to file:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(7, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(39, 20);
			this.label2.TabIndex = 21;
			this.label2.Text = "Type:";
			this.label2.Values.ExtraText = "";
			this.label2.Values.Image = null;
			this.label2.Values.Text = "Type:";
			// 
			// cbStatementType
			// 
			this.cbStatementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbStatementType.Items.AddRange(new object[] {
																 "<select>",
																 "Stored procedure that produces output",
																 "Stored procedure with no output ",
																 "Text that produces output",
																 "Text with no output"});
			this.cbStatementType.Location = new System.Drawing.Point(87, 12);
			this.cbStatementType.Name = "cbStatementType";
			this.cbStatementType.Size = new System.Drawing.Size(233, 21);
			this.cbStatementType.TabIndex = 0;
			this.cbStatementType.SelectedIndexChanged += new System.EventHandler(this.cbStatementType_SelectedIndexChanged);
			// 
			// txtSql
			// 
			this.txtSql.Location = new System.Drawing.Point(7, 116);
			this.txtSql.Multiline = true;
			this.txtSql.Name = "txtSql";
			this.txtSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSql.Size = new System.Drawing.Size(453, 106);
			this.txtSql.TabIndex = 4;
			// 
			// FrmDbOperationSql
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(614, 365);
			this.Controls.Add(this.pnlWiz);
			this.Name = "FrmDbOperationSql";
			this.Text = "FrmDbOperationSql";
			this.pnlWiz.ResumeLayout(false);
			this.pnlWiz.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Validate certain fields (required) for Next/Finish button clicks
		/// </summary>
		public bool ValidateFields()
		{
			if (!FrmWizMain.CheckRequired("SQL Statement", txtSql))
				return false;

			// Index 0 is "<select>", so a value of 0 or less means no format was chosen. A file
			// without a format fails here, and a format without a file fails below. Leaving both
			// empty passes.
			if (txtOutputFile.Text.Trim().Length > 0 && cbOutputAs.SelectedIndex <= 0)
			{
				MessageBox.Show(Msg.GetMsg(1001, "Output Format"),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			if (txtOutputFile.Text.Trim().Length == 0 && cbOutputAs.SelectedIndex > 0)
			{
				MessageBox.Show(Msg.GetMsg(1001, "Output to file"),
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}
			return true;
		}

		internal IFacade GetParamGroupObject()
		{
			if (paramGroup == null)
				paramGroup = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.ParameterGroups.ToString());
			return paramGroup;
		}

		private string ApplyParams()
		{
			// Assumes slot 1 of the wizard's forms is the connect page; if it is another type, the
			// cast throws.
			FrmDbOperationConnect frm = (FrmDbOperationConnect)frmWizMain.wizForms[1];
			ParameterGroups paramsList = (ParameterGroups) GetParamGroupObject();
			string text = frm.txtConnectString.Text;
			// Apply receives the text by ref, with the current application name and "<all>", and
			// the changed text is what gets returned.
			paramsList.Apply(FrmMain.CurrentAppName, "<all>", ref text);
			return text;
		}

		private void btnExecute_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (cbStatementType.SelectedIndex == SP_WITH_OUTPUT || cbStatementType.SelectedIndex == TEXT_WITH_OUTPUT)
				{
					// Only the row count of the first table is reported. If no result set comes
					// back, Tables[0] throws, and the catch below shows the error.
					DataSet ds = Database.GetDataSet(txtSql.Text, ApplyParams());
					MessageBox.Show(string.Format("Command completed successfully. Records returned: {0}.", 
						ds.Tables[0].Rows.Count.ToString()),
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					int count = Database.ExecuteNonQuery(txtSql.Text, ApplyParams());
					MessageBox.Show(string.Format("Command completed successfully.  Records affected: {0}.", count), 
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				// Connection, SQL and cast errors all end here as a message box; nothing is
				// rethrown, so the form stays usable.
				MessageBox.Show(ex.Message, 
					Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			// Display file browser
			FrmFileBrowser frm = new FrmFileBrowser(FrmMain.MyFrmMain.ilToolBar);

			// The output path changes only when the dialog returns OK; cancelling keeps the
			// current text.
			if (DialogResult.OK == frm.ShowDialog(this))
				txtOutputFile.Text = FrmFileBrowser.SelectedItem;
		}

		private void cbStatementType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetEnabled();
		}

		#region IFrmWizard interface implementation
		public string Description
		{
			get{ return description; }
		}

		public Panel PanelWiz
		{
			get{ return pnlWiz;	}
		}
		#endregion
	}
}
