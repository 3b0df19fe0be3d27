		/*
		 * Saves the edited file and keeps the list of code references for it through the IFileData
		 * remoting facade. SaveFile writes the editor text to startFileName on either the local or
		 * a chosen remote computer. LoadSavedRefs fills lbCodeRefs from the stored reference file,
		 * and SaveXmlReferenceFile writes the list back.
		 */
		#region Using directives

using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using ActiproSoftware.SyntaxEditor.Addons.CSharp;
using ActiproSoftware.SyntaxEditor.Addons.Simple;
using ActiproSoftware.SyntaxEditor.Addons.VB;
using ActiproSoftware.SyntaxEditor.Commands;

using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;

#endregion


namespace AlneNo.SmartBatch.SbAdmin {
		public partial class FrmCodeEditor : System.Windows.Forms.Form {

			#region Event handlers
			/// <summary>
			/// After the user confirms, the list is cleared before the defaults are loaded, so none
			/// of the old entries remain.
			/// </summary>
			private void btnLoadDefaultRefs_Click(object sender, EventArgs e) {
				if(MessageBox.Show("Are you sure you want to reset to the default references?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) {
					lbCodeRefs.Items.Clear();
					LoadCommonRefsDefault();
				}
			}
		#endregion

			#region Private methods

			private void SaveFile() {
				try {
					IFileData myRefFileData=null;
					// The computer names are compared case-insensitively; a match uses the local
					// facade URL, while any other computer is reached through its name and the
					// port from FrmMain.GetRaPort.
					if(cbComputers.Text.ToLower()==FrmMain.MyFrmMain.sbEsComputer.Text.ToLower())
						myRefFileData=(IFileData)Activator.GetObject(typeof(IFileData), Remote.Url(FacadeUrl.FileData.ToString()));
					else
						myRefFileData=(IFileData)Activator.GetObject(typeof(IFileData), Remote.Url(FacadeUrl.FileData.ToString(), cbComputers.Text,FrmMain.GetRaPort()));

					myRefFileData.SaveFile(startFileName, this.editor.Document.Text);

					// Cleared only after a successful save; on failure the flag stays set and the
					// method returns before the success message.
					changeEditor=false;
				}
				catch(Exception exception) {
					MessageBox.Show(string.Format("The file could not be saved.{0}{0}File name: {1}, {0}on computer: {2}{0}{0}Error: {3}", Environment.NewLine, startFileName, cbComputers.Text, exception.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				MessageBox.Show(string.Format("The file has been saved.{0}{0}File name: {1}, {0}on computer: {2}", Environment.NewLine, startFileName, cbComputers.Text), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			private void LoadSavedRefs() {

				AlneNo.SmartBatch.Data.FileInfoData fileData = GetFileData().GetReferenceFile(startFileName);
				string data= fileData.Contents;

				// Entries are separated by ';' and empty pieces are skipped, e.g. "a.dll;;b.dll;"
				// adds two items. Items are added to the list without clearing it first.
				string[] dataLines = data.Split(new char[] {';'});

				for(int i=0; i<dataLines.Length; i++) {
					if(dataLines[i].Length > 0) this.lbCodeRefs.Items.Add(dataLines[i]);
				}
			}

			private void SaveXmlReferenceFile() {
				try {
					IFileData myRefFileData=GetFileData();

					string[] nodes=null;

					// An empty list is still saved, as an empty array, so removing every reference
					// clears the stored file as well.
					if(lbCodeRefs.Items.Count<1) {
						nodes=new string[0];
					}
					else {
						nodes=new string[lbCodeRefs.Items.Count];
						for(int i=0; i<lbCodeRefs.Items.Count; i++) {
							nodes[i]=lbCodeRefs.Items[i].ToString();
						}
					}
					myRefFileData.SaveReferenceFile(startFileName, nodes);
				}
				catch(Exception exception) {
					MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		#endregion

			private void btnSaveReferences_Click(object sender, EventArgs e) {
				SaveXmlReferenceFile();
			}

	}
}
