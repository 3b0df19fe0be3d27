/*
 * A diagram node that carries one parameter's data and opens the parameter and runbook dialogs for
 * it, keyed by the current application name and the parameter's name. A right-click builds a fresh
 * context menu each time, and a double-click opens the same parameter dialog as the Properties
 * item.
 */
using System;
using System.Windows.Forms;
using Northwoods.Go;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class DvParameter : SbIconicNode
	{
		/// <summary>
		/// Must be set, by the second constructor or the GetParamData setter, before any menu
		/// command or double-click runs, since those read pd.Name.
		/// </summary>
		ParamData pd;

		public DvParameter()
		{
		}

		public DvParameter(bool expandable, ParamData pd)
		{
			this.expandable = expandable;
			this.pd=pd;
		}

		internal ParamData GetParamData
		{
			get{return pd;}
			set{pd=value;}
		}


		/// <summary>
		/// shows the popup menu of the node on context click
		/// </summary>
		public override bool OnContextClick(GoInputEventArgs evt, GoView view)
		{
			ContextMenuStrip popupMenu = new ContextMenuStrip();
			// Stored here so Expand_Command can recover the view from the clicked menu item
			// through MenuView.
			popupMenu.Tag = view;

			// The Expand item appears only for nodes built as expandable.
			if(expandable)
				popupMenu.Items.Add("Expand",FrmMain.MyFrmMain.ilToolBar.Images["Expand"],new System.EventHandler(Expand_Command));
			popupMenu.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new System.EventHandler(Properties_Command));
			popupMenu.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new System.EventHandler(Runbook_Command));
			
			popupMenu.Show(view.PointToScreen(evt.ViewPoint));

			return true;
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)  
		{
			// ShowDialog is modal, so the base double-click handling runs only after this dialog
			// closes.
			FrmParameters    fp = new FrmParameters(FrmMain.CurrentAppName, this.pd.Name);
			fp.ShowDialog();

		return base.OnDoubleClick (evt, view);
		}

		public void Properties_Command(object sender, EventArgs e)
		{
			FrmParameters    fp = new FrmParameters(FrmMain.CurrentAppName, this.pd.Name);
			fp.ShowDialog();
		}

		public void Expand_Command(object sender, EventArgs e)
		{
			GoView view = MenuView(sender);
			if (view != null)
			{
				view.Selection.Select(this);
				ExpandNode();
			}
		}

		void ExpandNode()
		{
		}

		public void Runbook_Command(object sender, EventArgs e)
		{
			FrmRunbook fr= new FrmRunbook(FrmMain.CurrentAppName, "Parameter", this.pd.Name);     
			fr.ShowDialog();		
		}

		

	}
}
