/*
 * Shows one step as an interactive diagram node. Right-clicking builds a context menu whose items
 * open the step's properties or runbook dialog, show the step in the diagram view, or expand it.
 * Expanding lays out the step's operations as linked nodes to its right. The view captured on
 * right-click is stored and reused by the Expand command, and the expandable flag is cleared once
 * expansion has run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Northwoods.Go;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class DvStep : SbIconicNode
	{
		#region fields
		StepData sd;
		private float yOffset = 60f;
		/// <summary>
		/// Set only in OnContextClick, so Expand_Command does nothing unless a context click came
		/// first.
		/// </summary>
		private GoView contextView;
		#endregion

		#region constructors
		public DvStep()
		{
		}

		public DvStep(bool expandable, StepData sd)
		{
			this.expandable = expandable;
			this.sd			= sd;
		}
		#endregion

		#region properties

		internal StepData GetStepData
		{
			get {return this.sd;}
			set {this.sd = value;}
		}
		#endregion

		#region event handlers

		/// <summary>
		/// Called when the user clicks with the right mouse button on this object.
		/// </summary>
		/// <param name="evt"></param>
		/// <param name="view">The Northwoods.Go.GoView through which this object is being viewed.</param>
		public override bool OnContextClick(GoInputEventArgs evt, GoView view)
		{
			ContextMenuStrip theContextMenu	= new System.Windows.Forms.ContextMenuStrip();
			this.contextView = view;

			// ExpandNode clears this flag, so the Expand item stops appearing after the first
			// expansion.
			if (expandable)
			{
				theContextMenu.Items.Add("Expand", FrmMain.MyFrmMain.ilToolBar.Images["Expand"], new System.EventHandler(Expand_Command));
			}

			theContextMenu.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new System.EventHandler(Properties_Command));
			theContextMenu.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new System.EventHandler(Runbook_Command));
			theContextMenu.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new System.EventHandler(DiagramView_Command));
			
			// The menu appears at the clicked point, converted from view to screen coordinates.
			theContextMenu.Show(view.PointToScreen(evt.ViewPoint));
			// Returning true marks the right-click as handled.
			return true;
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, Northwoods.Go.GoView view)
		{
			FrmStep frmStep = new FrmStep(FrmMain.MyFrmMain.tvMain, FrmMain.myFrmMain.lvMain, this.sd.Name);
			frmStep.ShowDialog();
			// The dialog is modal, so base handling runs only after it closes.
			return base.OnDoubleClick (evt, view);
		}
		#endregion

		#region object level member variable changed event handlers
		public void DiagramView_Command(object sender, System.EventArgs e)
		{
			FrmMain.MyFrmMain.diagramViewControl.DiagramStep(this.sd.Name);
		}

		public void 
			Properties_Command(object sender, System.EventArgs e)
		{
			FrmStep frmStep = new FrmStep(FrmMain.MyFrmMain.tvMain, FrmMain.myFrmMain.lvMain, this.sd.Name);
			frmStep.ShowDialog();
		}

		public void Expand_Command(object sender, System.EventArgs e)
		{
			GoView goView = this.contextView;

			if (goView != null)
			{
				goView.Selection.Select(this);
				PointF point = this.Location;
				// The first column of operations goes one xIncrement to the right of the step,
				// starting from the step's own Y.
				ExpandNode(point.X + DiagramViewControl.xIncrement, point.Y);
			}
		}



		/// <summary>
		/// Adds one linked node for each operation at column x and returns the last node's
		/// position, or PointF.Empty if the step has no operations.
		/// </summary>
		internal PointF ExpandNode(float x, float y)
		{
			int expandableStatus = DiagramViewControl.GetCompareValue(this.sd.StepOperations.Count);
			// The counter starts from GetCompareValue's result and rises once per operation. The
			// step is moved vertically to the node where the counter reaches Count/2; for 5
			// operations that target is 2.
			int highestOperationIdxComingIn = ( this.sd.StepOperations.Count )/2;
			GoIconicNode node =  null;
			StepOperationData stepOperationData;
			OperationData operationData;
			LinkObjects linkObjects;

			foreach (	DictionaryEntry entry in	this.sd.StepOperations	)
			{
				stepOperationData				= ((StepOperationData)entry.Value);
				operationData = (OperationData)DiagramViewControl.GetOperations()[FrmMain.CurrentAppName,stepOperationData.OperationName];
				node							= DiagramViewControl.MakeIconicNode
					(new DvOperation			(false, operationData),
					4,
					ObjectTypes.Operation.ToString() ,
					stepOperationData.OperationName,operationData, x, y = y + this.yOffset);
				linkObjects		= new LinkObjects(this.sd, operationData);
				linkObjects.LinkToText			= string.Format(DiagramViewControl.ObjectInObjectLinkMsg,
					ObjectTypes.Step.ToString(), this.sd.Name, ObjectTypes.Operation.ToString(), operationData.Name);
				DiagramViewControl.AddLink(Port, node.Port, linkObjects, Arrows.None);

				if (expandableStatus == highestOperationIdxComingIn)
				{
					this.Position				= new PointF(Position.X, node.Position.Y);
				}

				expandableStatus++;
			}

			// Cleared even when the step has no operations.
			this.expandable = false;
			if (node == null)
				return PointF.Empty;
			else
				return node.Position;

		}

		public void Runbook_Command(object sender, System.EventArgs e)
		{
			FrmRunbook frmRunbookComponent	= new FrmRunbook(FrmMain.CurrentAppName, ObjectTypes.Step.ToString(), this.sd.Name);
			frmRunbookComponent.ShowDialog();
		}
		#endregion

	}
}
