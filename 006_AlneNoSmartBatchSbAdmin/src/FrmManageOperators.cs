/*
 * Provides the dialog for creating, editing and copying one operator of the current application
 * group: its name, enabled flag, email, alternate email and pager addresses with an Html-or-text
 * choice for each, and a begin and end notify time for each weekday. Loading runs from the
 * constructors through Init, which wires the weekday controls into indexed collections, then
 * ListOperator, which finds the operator's OperatorData and copies it into the controls. Edits
 * raise Form_Changed, which decides whether OK and Apply are enabled. Saving goes the other way:
 * PopulateOperator writes the controls back into the same OperatorData, and AddOperator or
 * UpdateOperator sends it through the operator facade and refreshes the operator node's list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using ActiproSoftware.SyntaxEditor;
using System.Text.RegularExpressions;
using ActiproSoftware.SyntaxEditor.Addons.DotNet;
using AlneNo.SmartBatch.CommonFacade;
using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using System.Security.Principal;
using AlneNo.SmartBatch.Security;

namespace AlneNo.SmartBatch.SbAdmin
{
	public partial class FrmManageOperators : AlneNo.SmartBatch.SbAdmin.BaseMultiListUpdateForm
	{
		private TreeView tv;
		private ListView lv;
		/// <summary>
		/// The record being edited. It stays null for a new operator until AddOperator creates it,
		/// and is reused after a save, so a later Apply updates the same instance.
		/// </summary>
		private AlneNo.SmartBatch.Data.OperatorData od = null;
		private AlneNo.SmartBatch.Facade.IFacade operators;
		private OperatorNode operatorNode;
		/// <summary>
		/// startTimes, endTimes and operatorDays are indexed 0 for Sunday through 6 for Saturday,
		/// the order in which InitializeForm adds the controls.
		/// </summary>
		private OperatorStartTime startTimes;
		private OperatorEndTime endTimes;
		private OperatorDays operatorDays;
		private string appName;		
		private string operatorName;
		/// <summary>
		/// True while the record has not yet been saved; UpdateOperator uses it to choose between
		/// add and update.
		/// </summary>
		private bool bAddMode;
		
		public FrmManageOperators()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// appName must be set before Init, because Init appends it to the title.
			appName = FrmMain.CurrentAppName;
			Init();
		}

		/// <summary>
		/// The day and time collections must be filled before ListOperator runs, since
		/// GetDayAndTimes and DayChanged index into them.
		/// </summary>
		private void InitializeForm() 
		{
			//
			// caputure control arrays
			//
			startTimes = new OperatorStartTime(this);
			startTimes.AddStartTime(dtStartSun);
			startTimes.AddStartTime(dtStartMon);
			startTimes.AddStartTime(dtStartTue);
			startTimes.AddStartTime(dtStartWed);
			startTimes.AddStartTime(dtStartThu);
			startTimes.AddStartTime(dtStartFri);
			startTimes.AddStartTime(dtStartSat);

			endTimes = new OperatorEndTime(this);
			endTimes.AddEndTime(dtEndSun);
			endTimes.AddEndTime(dtEndMon);
			endTimes.AddEndTime(dtEndTue);
			endTimes.AddEndTime(dtEndWed);
			endTimes.AddEndTime(dtEndThu);
			endTimes.AddEndTime(dtEndFri);
			endTimes.AddEndTime(dtEndSat);

			operatorDays = new OperatorDays(this);
			operatorDays.AddDay(chkSun);
			operatorDays.AddDay(chkMon);
			operatorDays.AddDay(chkTue);
			operatorDays.AddDay(chkWed);
			operatorDays.AddDay(chkThu);
			operatorDays.AddDay(chkFri);
			operatorDays.AddDay(chkSat);

			AdminHelp.SetHelp(this,hlpManageOperatorsHtml,Enum.GetName(typeof(HelpTopics),HelpTopics.Operators));
			FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,false);
			return;
		}

		private void Init() 
		{
			InitializeForm();
			ListOperator();
			// Runs after ListOperator has set Text to "New Operator" or "Operator Properties",
			// giving for example "Operator Properties - Application Group: Payroll".
			Text += " - Application Group: " + appName;
		}

		/// <summary>
		/// Serves both parameterized constructors in place of the default one, so
		/// InitializeComponent runs once here; a null node makes the dialog fall back to the
		/// current application group.
		/// </summary>
		private void OnLoad(TreeView tv, ListView lv, string operatorName, OperatorNode on) 
		{
			this.tv = tv;
			this.lv = lv;
			operatorNode = on;
			if (on != null) 
			{
				appName = on.appName;
			} 
			else 
			{
				appName = FrmMain.CurrentAppName;
			}
			this.operatorName = operatorName;
			InitializeComponent();
			Init();
		}

		public FrmManageOperators(TreeView tv, ListView lv, OperatorNode on) 
		{
			OnLoad(tv,lv,"",on);
		}

		public FrmManageOperators(TreeView tv, ListView lv, string operatorName, OperatorNode on) 
		{
			OnLoad(tv,lv,operatorName,on);
			// Used when an existing operator is opened, where ListOperator makes the name
			// read-only.
			txtName.StateCommon.Back.Color1 = Color.Silver;

		}

		private void LoadComputers() 
		{

		}

		/// <summary>
		/// Each weekday box is checked when its bit of DaysAvailable is set, and that day's two
		/// time pickers are enabled only while the box is checked.
		/// </summary>
		private void GetDayAndTimes() 
		{
			for (int i = 0;i < 7;++i) 
			{
				if (Convert.ToBoolean(od.DaysAvailable & MyMathUtil.Exp(i))) 
				{
					operatorDays[i].Checked = true;
				} 
				else 
				{
					operatorDays[i].Checked = false;
				}
				startTimes[i].Enabled = operatorDays[i].Checked;
				endTimes[i].Enabled = operatorDays[i].Checked;
			}
			dtStartSun.Value = od.NotifySunBTime;
			dtStartMon.Value = od.NotifyMonBTime;
			dtStartTue.Value = od.NotifyTueBTime;
			dtStartWed.Value = od.NotifyWedBTime;
			dtStartThu.Value = od.NotifyThuBTime;
			dtStartFri.Value = od.NotifyFriBTime;
			dtStartSat.Value = od.NotifySatBTime;

			dtEndSun.Value = od.NotifySunETime;
			dtEndMon.Value = od.NotifyMonETime;
			dtEndTue.Value = od.NotifyTueETime;
			dtEndWed.Value = od.NotifyWedETime;
			dtEndThu.Value = od.NotifyThuETime;
			dtEndFri.Value = od.NotifyFriETime;
			dtEndSat.Value = od.NotifySatETime;
			return;
		}

		private void SetTime(DateTimePicker dt, int hours, int mins, string amPm) 
		{
			amPm = dt.Value.TimeOfDay.Hours > 11 ? "P" : "A";
			hours = dt.Value.TimeOfDay.Hours;
			mins = dt.Value.TimeOfDay.Minutes;
			return;
		}

		private void SetDayAndTimes() 
		{
			// get days available				
			od.NotifySunBTime = dtStartSun.Value;
			od.NotifyMonBTime = dtStartMon.Value;
			od.NotifyTueBTime = dtStartTue.Value;
			od.NotifyWedBTime = dtStartWed.Value;
			od.NotifyThuBTime = dtStartThu.Value;
			od.NotifyFriBTime = dtStartFri.Value;
			od.NotifySatBTime = dtStartSat.Value;

			od.NotifySunETime = dtEndSun.Value;
			od.NotifyMonETime = dtEndMon.Value;
			od.NotifyTueETime = dtEndTue.Value;
			od.NotifyWedETime = dtEndWed.Value;
			od.NotifyThuETime = dtEndThu.Value;
			od.NotifyFriETime = dtEndFri.Value;
			od.NotifySatETime = dtEndSat.Value;					
			return;
		}

		/// <summary>
		/// An empty or null name selects add mode; in edit mode the name cannot be changed, so the
		/// lookup key stays the same between saves.
		/// </summary>
		private void ListOperator() 
		{			
			if (operatorName == null || operatorName.Length == 0) 
			{
				bAddMode = true;
				Text = "New Operator";
				btnCopy.Visible = false;
			} 
			else 
			{
				txtName.TabStop = false;
				txtName.ReadOnly = true;
				Text = "Operator Properties";
				bAddMode = false;
			}

			if (operatorName != null) 
			{
				if (operatorNode == null) 
				{
					// Top nodes and operators are keyed by appName plus a suffix, e.g. appName
					// "Payroll" and operator "Ops1" give "PayrollOps1"; the operator list is
					// loaded on first use.
					operatorNode = (OperatorNode)ApplicationNode.AllTopNodes[appName+"Operator"];
					if (operatorNode.Operators == null) 
					{
						operatorNode.sortedList = OperatorNode.Oper.Items(appName);
					}
				}
				od = (AlneNo.SmartBatch.Data.OperatorData)operatorNode.Operators[appName+operatorName];
			}

			if (od != null) 
			{
				// Shown later by label6_Click as a tooltip.
				lblLastMod.Tag = od.ModUser + ", " + od.ModDate;
				txtName.Text = od.Name;
				LoadComputers();

				txtEmail.Text = od.EmailAddress;
				txtAltEmail.Text = od.AlternateEmailAddress;
				txtPagerEmail.Text = od.PagerEmailAddress;
				chkPagerEmail.Checked = od.NotifyByPager;
				chkEmail.Checked = od.NotifyByEmail;
				chkEnabled.Checked = od.Enabled;
				chkEmailFormat.Checked = od.EmailFormat == EmailMessageFormat.Html ? true : false; 
				chkAltEmailFormat.Checked = od.AlternateEmailFormat == EmailMessageFormat.Html ? true : false;
				chkPagerFormat.Checked = od.PagerFormat == EmailMessageFormat.Html ? true : false;
				GetDayAndTimes();
			} 
			else 
			{
				LoadComputers();
			}
			// Loading the controls raises Form_Changed, so the buttons are disabled again here and
			// the form opens as unchanged.
			FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,false);
			if (bAddMode == false) 
			{
				btnCopy.Visible = true;
			}
			return;
		}

		/// <summary>
		/// Gets the remote facade once and caches it in operators.
		/// </summary>
		private AlneNo.SmartBatch.Facade.IFacade GetOperatorObject() 
		{						
			if (operators == null) 
			{								
				operators = RemoteRequest.Instance().GetFacadeObject(FacadeUrl.Operator.ToString());				
			}
			return operators;			
		}

		private void PopulateOperator() 
		{			
			od.Name = txtName.Text;
			od.Enabled = chkEnabled.Checked;			
			od.EmailAddress = txtEmail.Text;			
			od.AlternateEmailAddress = txtAltEmail.Text;
			od.PagerEmailAddress = txtPagerEmail.Text;
			od.NotifyByEmail = chkEmail.Checked;			
			od.NotifyByPager = chkPagerEmail.Checked;
			od.NotifyByMsgr = false;
			od.Location = "";
			od.EmailFormat = chkEmailFormat.Checked ? EmailMessageFormat.Html : EmailMessageFormat.Text;
			od.PagerFormat = chkPagerFormat.Checked ? EmailMessageFormat.Html : EmailMessageFormat.Text;
			od.AlternateEmailFormat = chkAltEmailFormat.Checked ? EmailMessageFormat.Html : EmailMessageFormat.Text;
			od.ModUser = WindowsIdentity.GetCurrent().Name;
			// Rebuilt from scratch as a sum of 2^i for each checked day; Sunday and Saturday
			// checked give 1 + 64 = 65.
			od.DaysAvailable = 0;
			for (int i = 0;i < 7; ++i) 
			{
				if (operatorDays[i].Checked == true) 
				{
					od.DaysAvailable += Convert.ToInt16(Math.Pow(2,i));
				}
			}
			SetDayAndTimes();
			return;
		}

		/// <summary>
		/// With copy set, the name typed in the prompt replaces the form's name after
		/// PopulateOperator, and because od and operatorName then take that name, the dialog goes
		/// on editing the new copy. Errors are reported through RemoteRequest.ProcessError and
		/// return false.
		/// </summary>
		private bool AddOperator(bool copy) 
		{			
			try {								
				operators = GetOperatorObject();						
				if (od == null) 
				{
					od = new OperatorData();
				}
				od.OriginalName = "";
				PopulateOperator();				
				od.AppName = appName;
				if (copy) 
				{
					od.Name = FrmPrompt.ResultText;
				}
				operators.Add(od);
				if (operatorNode != null) 
				{
					operatorNode.RefreshList();
				}
				// The saved name becomes the original name for the next UpdateOperator.
				od.OriginalName = od.Name;
				operatorName = od.Name;
				txtName.Text = od.Name;
				FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,false);
				bAddMode = false;
			} 
			catch (Exception e) 
			{
				RemoteRequest.ProcessError(od.Name,e);
				return false;
			}
			return true;
		}

		private bool UpdateOperator() 
		{			
			operators = GetOperatorObject();			
			try {
				if (bAddMode) 
				{
					return AddOperator(false);
				} 
				else 
				{
					// OriginalName holds the name the form was loaded with, while PopulateOperator
					// puts txtName.Text into Name.
					od.OriginalName = operatorName;
					PopulateOperator();
					operators.Update(od);
					if (operatorNode != null) 
					{
						operatorNode.RefreshList();
					}
					od.OriginalName = txtName.Text;
					operatorName = txtName.Text;					
				}
			} 
			catch (Exception e) 
			{
				RemoteRequest.ProcessError(od.Name,e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Apply being enabled is used as the sign of unsaved changes; without them the dialog just
		/// closes, and a failed save keeps it open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{			
			bool bOk = false;
			if (btnApply.Enabled) 
			{
				if (od == null) 
				{
					bOk = AddOperator(false);
				} 
				else 
				{
					bOk = UpdateOperator();
				}
			} 
			else 
			{
				bOk = true;
			}
			if (bOk) 
			{
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnApply_Click(object sender, EventArgs e)
		{
			// UpdateOperator adds in add mode. After a save, the buttons stay disabled until the
			// next edit.
			if (UpdateOperator())
				FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,false);
		}

		/// <summary>
		/// Disables OK and Apply when the name is blank, and enables them only when email
		/// notification is checked and an email address is entered. In any other case the enabled
		/// state is left as it was, and only the copy button is shown or hidden: it is visible for
		/// a saved operator while Apply is enabled.
		/// </summary>
		public void Form_Changed(object sender, System.EventArgs e) 
		{
			if (txtName.Text.Trim().Length == 0) 
			{
				FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,false);
				return;
			}
			if (chkEmail.Checked && txtEmail.Text.Trim().Length != 0) 
			{
				FrmMain.EnableOkApply(btnOk,btnApply,btnCancel,true);
				return;
			}			
			//
			//  Copy Button
			//			
			if (btnApply.Enabled && bAddMode == false) 
			{
				btnCopy.Visible = true;
			} 
			else 
			{
				btnCopy.Visible = false;
			}
			return;
		}

		/// <summary>
		/// i is the weekday index, so clearing a day's box disables its begin and end pickers.
		/// </summary>
		private void DayChanged(int i) 
		{
			startTimes[i].Enabled = operatorDays[i].Checked;
			endTimes[i].Enabled = operatorDays[i].Checked;
			return;
		}

		private void chkSun_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(0);
		}

		private void chkMon_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(1);
		}

		private void chkTue_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(2);
		}

		private void chkWed_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(3);
		}

		private void chkThu_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(4);
		}

		private void chkFri_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(5);
		}

		private void chkSat_CheckedChanged(object sender, System.EventArgs e)
		{
			DayChanged(6);
		}

		/// <summary>
		/// The prompt limits the name to 32 characters, the same as txtName, and a blank entry adds
		/// nothing.
		/// </summary>
		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			FrmPrompt frm= new FrmPrompt("Copy","Enter the name for the Operator:","Copy of "+txtName.Text, 32);
			if (frm.ShowDialog() == DialogResult.OK) 
			{
				if (FrmPrompt.ResultText.Trim().Length > 0)
				{
					od.Name = FrmPrompt.ResultText.Trim();
					AddOperator(true);
				}
			}
		}

		private void btnRunbook_Click(object sender, System.EventArgs e)
		{
			FrmRunbook frm = new FrmRunbook(appName,"Operator",txtName.Text);
			frm.ShowDialog(this);
		}

		/// <summary>
		/// Shows who last changed the record and when, for 3000 ms at the label's position, and
		/// only when a record was loaded.
		/// </summary>
		private void label6_Click(object sender, System.EventArgs e)
		{
			if (lblLastMod.Tag != null) 
			{
				ttOperator.Show(lblLastMod.Tag.ToString(),this,lblLastMod.Location.X,lblLastMod.Location.Y,3000);
			}		
		}

	}
}
