/*
 * Represents a job in the diagram view as an iconic node that holds its JobData. Its context menu
 * and double-click open the job properties, the runbook or a diagram of the job. While the node is
 * still expandable, Expand lays out the job's steps below it and each step's operations in a
 * column to the right, linking job to step and step to operation. Expansion runs once, and
 * afterwards the Expand item is no longer offered.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Northwoods.Go;
using System.Data;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for DvJob.
	/// </summary>
	public class DvJob : SbIconicNode
	{
		#region private instance variables
		JobData jd;
		/// <summary>
		/// Vertical spacing between rows of steps and of operations.
		/// </summary>
		float yOffset=60;
		#endregion

		public DvJob() : base()
		{
		}

		public DvJob(bool expandable,JobData jd) : base()
		{
			this.expandable = expandable;
			this.jd = jd;
		}

		internal JobData GetJobData
		{
			get
			{
				return jd;
			}
			set
			{
				jd = value;
			}
		}
		#region override functions
		public override bool OnContextClick (GoInputEventArgs evt, GoView view)
		{
			ContextMenuStrip mm = new ContextMenuStrip();
			mm.Tag = view;
			if (expandable)
			{
				mm.Items.Add("Expand",FrmMain.MyFrmMain.ilToolBar.Images["Expand"],new EventHandler(Expand_Command));
			}
			mm.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new EventHandler(Properties_Command));
			mm.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(Runbook_Command));
			mm.Items.Add("Diagram View",FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"],new EventHandler(DiagramView_Command));
			mm.Show(view.PointToScreen(evt.ViewPoint));
			return true;
		}
		void JobProperties()
		{
			JobNode jn = null;
			// No JobNode is passed, so the form gets only the job name.
			FrmJob fe = new FrmJob(jd.Name,jn);
			fe.ShowDialog();
		}

		public override bool OnDoubleClick (GoInputEventArgs evt, GoView view)
		{
			JobProperties();
			return base.OnDoubleClick(evt,view);
		}

		#endregion

		#region properties
	
		#endregion

		#region public functions used by context menu
		public void DiagramView_Command(object sender,EventArgs e)
		{
			// Hands the job name to the main form's diagram view control.
			FrmMain.MyFrmMain.diagramViewControl.DiagramJob(jd.Name);
		}
		public void Properties_Command(object sender,EventArgs e)
		{
			JobProperties();
		}
		public void Expand_Command(object sender,EventArgs e)
		{
			GoView v = MenuView(sender);
			if (v != null)
			{
				// Selects this node before expanding; nothing happens if no view is found for the
				// menu sender.
				v.Selection.Select(this);
				ExpandNode(this.Location.X,this.Location.Y);
			}
		}


		internal PointF ExpandNode(float x,float y)
		{
			// compareValue starts from a value derived from the step count and rises by one per
			// step; the job is moved level with the step at which it equals half the step count.
			int compareValue = DiagramViewControl.GetCompareValue(jd.JobSteps.Count);
			int centerStep = jd.JobSteps.Count/2;
			GoIconicNode stepNode=null,operationNode=null;
			foreach (DictionaryEntry de in jd.JobSteps)
			{
				JobStepData jsd = (JobStepData)de.Value;
				StepData sd = (StepData)DiagramViewControl.GetSteps()[FrmMain.CurrentAppName,jsd.StepName];
				// y is advanced before each step is placed, so with the job at y = 100 the first
				// step goes at 160.
				stepNode = DiagramViewControl.MakeIconicNode(new DvStep(false,sd),5,ObjectTypes.Step.ToString(),jsd.StepName,jd,x,y += yOffset);
				LinkObjects lo = new LinkObjects(fromObject,jd);
				lo.LinkToText = string.Format(DiagramViewControl.ObjectInObjectLinkMsg,ObjectTypes.Job.ToString(),jd.Name.Trim(),ObjectTypes.Step.ToString(),sd.Name.Trim());
				DiagramViewControl.AddLink(Port,stepNode.Port,lo,Arrows.None);
				if (compareValue == centerStep)
				{
					Position = new PointF(Position.X,stepNode.Position.Y);
				}
				float stepXOffset = x+DiagramViewControl.xIncrement;
				// Starts one row above the step so the increment below places the first operation
				// level with its step and each further one 60 lower.
				float operationYOffset =y-yOffset;
				int count = 1;
				int middleOperation = sd.StepOperations.Count/2;
				foreach (DictionaryEntry de2 in sd.StepOperations)
				{
					StepOperationData sod = (StepOperationData)de2.Value;
					OperationData od = (OperationData)DiagramViewControl.GetOperations()[FrmMain.CurrentAppName,sod.OperationName];
					operationNode = DiagramViewControl.MakeIconicNode(new DvOperation(false,od),4,ObjectTypes.Operation.ToString(),od.Name,od,stepXOffset,operationYOffset+=yOffset);
					LinkObjects lo2 = new LinkObjects(sd,od);
					lo2.LinkToText = string.Format(DiagramViewControl.ObjectInObjectLinkMsg,ObjectTypes.Step.ToString(),sd.Name.Trim(),ObjectTypes.Operation.ToString(),od.Name.Trim());
					DiagramViewControl.AddLink(stepNode.Port,operationNode.Port,lo2,Arrows.None);
					// count starts at 1, so with three operations middleOperation is 1 and the
					// step aligns with the first; with one operation it is 0 and the step keeps
					// its row.
					if (count == middleOperation )
					{
						stepNode.Position = new PointF(stepNode.Position.X,operationNode.Position.Y);
					}
					count++;
				}
				// The next step starts below this step's last operation. If a step has no
				// operations, the next step starts below this step itself.
				if (sd.StepOperations.Count > 0)
					y = operationNode.Position.Y;
				compareValue++;
			}
			// Cleared so the context menu no longer offers Expand.
			expandable=false;
			if (operationNode != null)
			{
				// Gives the caller a point 320 units right of the last operation placed, or Empty
				// when no operation was placed at all.
				return new PointF(operationNode.Position.X+320,operationNode.Position.Y);
			}
			return PointF.Empty;
		}

		public void Runbook_Command(object sender,EventArgs e)
		{
			// Opens the runbook modally for this job in the current application.
			FrmRunbook fr = new FrmRunbook(FrmMain.CurrentAppName,ObjectTypes.Job.ToString(),jd.Name);
			fr.ShowDialog();
		}	
		#endregion
	}
}
