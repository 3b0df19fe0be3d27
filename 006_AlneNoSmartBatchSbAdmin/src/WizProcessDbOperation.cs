/*
 * Turns the answers on the database-operation wizard pages into one command line for
 * SmartDbOperation.exe and places it in the operation properties window. The wizard list is handed
 * in at construction. Process reads the connection page at index 1 and the SQL page at index 2,
 * while Summary only returns fixed text describing those steps. Process also registers the install
 * directory as a parameter, so the command can refer to it by name.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Processes the database operation wizard.
	/// </summary>
	public class WizProcessDbOperation
	{
		private ArrayList wizForms;

		///////////////////////////////////////////////////////////
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="wizForms">Wizard to base process calculations on</param>
		public WizProcessDbOperation(ArrayList wizForms)
		{
			this.wizForms = wizForms;
		}

		#region Summary()
		/// <summary>
		/// Summary
		/// </summary>
		public string[] Summary()
		{
			string[] summary = new string[3];
			summary[0] = "Create the Operation text.";
			summary[1] = "Place the Operation text on the Operation properties window.";
			summary[2] = "You can then assign a schedule or provide any other Operation attributes necessary.";

			return summary;
		}
		#endregion // Summary

		#region Process()
		/// <summary>
		/// Process
		/// </summary>
		/// <returns>Success</returns>
		public bool Process()
		{
			FrmDbOperationConnect wiz1 = (FrmDbOperationConnect)wizForms[1];
			FrmDbOperationSql	 wiz2 = (FrmDbOperationSql)wizForms[2];

			//// Create the Operation Object
			System.Text.StringBuilder sbOp = new System.Text.StringBuilder();

			// Cuts the executable path at its last separator, so C:\Apps\SbAdmin\SbAdmin.exe gives
			// C:\Apps\SbAdmin. The command then names @InstallPath instead of this literal folder.
			string installPath = System.Windows.Forms.Application.ExecutablePath.Substring(0, System.Windows.Forms.Application.ExecutablePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
			FrmWizMain.CreateParameter("@InstallPath", installPath);

			sbOp.Append("\"");
			sbOp.Append("@InstallPath");
			sbOp.Append(System.IO.Path.DirectorySeparatorChar + "SmartDbOperation.exe").Append("\"").Append(" ");

			sbOp.Append("connect=").Append("\"").Append(wiz1.txtConnectString.Text).Append("\"").Append(" ");

			if( wiz2.txtOutputFile.Text.Trim().Length != 0 )
				sbOp.Append("outputFileName=").Append("\"").Append(wiz2.txtOutputFile.Text.Trim()).Append("\"").Append(" ");

			// The format is chosen from the start of the upper-cased combo text: TAB gives TAB,
			// COMMA gives CSV, and anything else, including empty text, falls back to XML.
			if( wiz2.cbOutputAs.Text.ToUpper().StartsWith("TAB") )
			{
				sbOp.Append("OutFormat=TAB ");
			}
			else if( wiz2.cbOutputAs.Text.ToUpper().StartsWith("COMMA") )
			{
				sbOp.Append("OutFormat=CSV ");
			}
			else
			{
				sbOp.Append("OutFormat=XML ");
			}

			// bool.ToString gives True or False here, while the Results value below is upper-cased
			// to TRUE or FALSE.
			sbOp.Append("Overwrite=").Append(wiz2.chkOverwrite.Checked.ToString()).Append(" ");

			if( wiz2.cbStatementType.SelectedIndex == 1 || wiz2.cbStatementType.SelectedIndex == 3 )
				sbOp.Append("Results=").Append(true.ToString().ToUpper()).Append(" ");
			else
				sbOp.Append("Results=").Append(false.ToString().ToUpper()).Append(" ");

			// Type= is written only when the combo text exactly equals the CommandType name Text
			// or StoredProcedure. For any other text the command goes on directly to SQL=.
			if( wiz2.cbStatementType.Text == CommandType.Text.ToString() )
				sbOp.Append("Type=").Append(CommandType.Text.ToString());
			else if( wiz2.cbStatementType.Text == CommandType.StoredProcedure.ToString() )
				sbOp.Append("Type=").Append(CommandType.StoredProcedure.ToString());

			sbOp.Append(" SQL=").Append("\"").Append(wiz2.txtSql.Text).Append("\"");

			FrmWizMain.frmOperation.txtOperation.Text = sbOp.ToString();

			//match in single combo box
			int i;
			// With no parameter list chosen, <all> is selected if the combo holds it; otherwise
			// the selection stays as it is.
			if( FrmWizMain.frmOperation.cbParamList.Text == "<none>" )
			{
				i = FrmWizMain.frmOperation.cbParamList.FindStringExact("<all>");
				if( i >= 0 )
					FrmWizMain.frmOperation.cbParamList.SelectedIndex = i;
			}

			return true;
		}
		#endregion // Process
	}
}
