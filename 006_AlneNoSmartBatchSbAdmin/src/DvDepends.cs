using System;
using System.Windows.Forms;

using Northwoods.Go;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for DvDepends.
	/// </summary>
	public class DvDepends : SbIconicNode
	{
		DependencyData dd;

		// Base constructor
		public DvDepends()
		{

		}
		// Constructor overload
		public DvDepends(bool expandable, DependencyData dd) 
		{
			this.expandable = expandable; // property for user's data model
			this.dd = dd;
		}

		// this accesses and sets the selected DependencyData structure associated with
		//  this object
		internal DependencyData GetDependencyData
		{
			set {	dd = value;	}
			get { return dd; }
		}

		/// <summary>
		/// Builds a new menu on every right-click. Returning true tells the view the click was
		/// handled.
		/// </summary>
		public override bool OnContextClick(Northwoods.Go.GoInputEventArgs evt, Northwoods.Go.GoView view) 
		{
			// property lists
			ContextMenuStrip cms = new ContextMenuStrip();
			// Icons are looked up by key in the main form's image list, and a missing key gives a
			// null image.
			cms.Items.Add("Properties",
				FrmMain.MyFrmMain.ilToolBar.Images["Properties"],
				new EventHandler(Properties_Command));
			// runbook viewer
			cms.Items.Add("Runbook",
				FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],
				new EventHandler(Runbook_Command));
			cms.Show(view.PointToScreen(evt.ViewPoint));
			return true;
		}


		// Double click brings up Properties dialog box.
		public override bool OnDoubleClick(Northwoods.Go.GoInputEventArgs evt, 
			Northwoods.Go.GoView view)
		{
			// Opens the dialog for this dependency by name. The dd passed in the constructor has
			// to be set, or dd.Name throws.
			FrmDependency properties = new FrmDependency(FrmMain.MyFrmMain.tvMain, 
				FrmMain.MyFrmMain.lvMain, 
				dd.Name, 
				(DependencyNode)null);
			// Modal, so the base handling only runs after the dialog is closed.
			properties.ShowDialog();
			return base.OnDoubleClick(evt,view);
		}

		// show the Adhoc dependency list screen

		public void Properties_Command(Object sender, EventArgs e) 
		{
			FrmDependency properties = new FrmDependency(FrmMain.MyFrmMain.tvMain, 
				FrmMain.MyFrmMain.lvMain, 
				dd.Name, 
				(DependencyNode)null);
			properties.ShowDialog();
		}

		/// <summary>
		/// Show Runbook for this particular dependency
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void Runbook_Command(Object sender, EventArgs e) 
		{
			// Looks up the runbook by the current application, the fixed kind "Dependency" and
			// this node's name.
			FrmRunbook runbook = new FrmRunbook(FrmMain.CurrentAppName, "Dependency", dd.Name);
			runbook.ShowDialog();			
		}
	}

}
