/*
 * Shows a parameter group as an iconic diagram node. A right click offers Expand (while
 * expandable), Properties and Runbook, and a double click opens the group's properties dialog.
 * ExpandNode adds one linked parameter node per parameter: all of the current application's
 * parameters for the "<all>" group, otherwise the group's members looked up by name. It stacks the
 * children downward and moves the parent level with a middle child.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Northwoods.Go;

using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
public class DvParameterGroup : SbIconicNode 
{
	// Logical data
	ParamGroupData pgd;
	float xOffset = 150;
	float yOffset = 60;

	#region Construction

	public DvParameterGroup() : base()
	{
	}

	
	public DvParameterGroup(bool expandable, ParamGroupData pgd, object fromObject) : base() 
	{
		this.expandable = expandable;
		this.pgd = pgd;
	}

	#endregion
	
	// Public properties

	/// <exclude />
	internal ParamGroupData GetParamGroupData 
	{
		get {return pgd;} 
		set {pgd = value;} 
	}

	
	
	/// <summary>
	/// Called when the user right clicks on the Node.
	/// </summary>
	/// <param name="evt">the GoInputEventArgs that describes the context click gesture</param>
	/// <param name="view">the GoView in which the gesture occurred</param>
	/// <returns>true if the context click gesture was handled.</returns>
	public override bool OnContextClick(GoInputEventArgs evt, GoView view) 
	{
		// The "<all>" group gets no menu, and returning false reports the click as unhandled.
		if (this.pgd.Name == "<all>")
		{
			return false;
		}

		ContextMenuStrip pop=new ContextMenuStrip();
		pop.Tag = view;

		if (expandable) 
		{
			pop.Items.Add("Expand",FrmMain.MyFrmMain.ilToolBar.Images["Expand"], new EventHandler(this.Expand_Command));
		}

		pop.Items.Add("Properties",FrmMain.MyFrmMain.ilToolBar.Images["Properties"],new EventHandler(this.Properties_Command));
		pop.Items.Add("Runbook",FrmMain.MyFrmMain.ilToolBar.Images["Runbook"],new EventHandler(this.Runbook_Command));

		pop.Show(((Control)view).PointToScreen(evt.ViewPoint));

		return true;
	}

	/// <summary>
	/// Brings up properties window on a double click.
	/// </summary>
	/// <param name="evt">the Input Event Args.</param>
	/// <param name="view">the view that was clicked.</param>
	public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
	{
		FrmParamGroups frmPG=new FrmParamGroups(FrmMain.MyFrmMain.tvMain,FrmMain.MyFrmMain.lvMain,this.pgd.Name,null);

		frmPG.ShowDialog();

		// Base handling runs only after the modal dialog closes, and its result is returned.
		return base.OnDoubleClick(evt, view);
	}

	public void Properties_Command(object sender, EventArgs e) 
	{
		FrmParamGroups frmPG=new FrmParamGroups(FrmMain.MyFrmMain.tvMain,FrmMain.MyFrmMain.lvMain,this.pgd.Name,null);

		frmPG.ShowDialog();
	}
	public void Expand_Command(object sender, EventArgs e) 
	{
		GoView view = MenuView(sender);
		if (view != null) 
		{
			view.Selection.Select(this);
			this.ExpandNode();
		}
	}

	/// <exclude />
	private void AddNode(ref GoIconicNode n, ParamData pd, ref float x, ref float y, int count, ref int i)
	{
		// The y += yOffset inside the call moves y before placing, so with yOffset 60 and
		// ExpandNode starting y at Location.Y - 60 the first child lands at Location.Y and the
		// next 60 lower.
		n = DiagramViewControl.MakeIconicNode(new DvParameter(false, pd), 7, "Parameter", pd.Name, pd, x, y += yOffset);
		LinkObjects lo = new LinkObjects(this.fromObject, pd);
		// Hidden parameters show a masked value in the link label instead of ParamValue.
		lo.LinkToText = String.Format(DiagramViewControl.ParamLinkMsg, this.pgd.Name, pd.Hide? "*****": pd.ParamValue);
		DiagramViewControl.AddLink(this.Port, n.Port, lo, Arrows.None);
		// i starts at GetCompareValue's result and rises by one per child, while count is half the
		// total, so for 5 parameters count is 2 and the parent takes the Y of the child added when
		// i equals 2.
		if (i == count)
		{
			// Align children with parent node.
			base.Position = new PointF(base.Position.X, n.Position.Y);
		}
		i += 1;
	}
	/// <exclude />
	internal PointF ExpandNode()
	{
		float xx = (this.Location.X + xOffset), yy = (this.Location.Y - yOffset);
		int count = 0;

		GoIconicNode n = null;

		if (this.pgd.Name == "<all>")
		{
			SortedList sl = DiagramViewControl.GetParam().Items(FrmMain.CurrentAppName);

			int cv = DiagramViewControl.GetCompareValue(sl.Count);
			count = sl.Count/2;
			foreach (DictionaryEntry de in sl)
			{
				ParamData pd = (ParamData)de.Value;
				this.AddNode(ref n, pd, ref xx, ref yy, count, ref cv);
			}
		}
		else
		{
			count = pgd.ParamGroupParams.Count/2;
			int cv = DiagramViewControl.GetCompareValue(pgd.ParamGroupParams.Count);
			foreach (DictionaryEntry de in pgd.ParamGroupParams)
			{
				ParamGroupParamData pgpd = (ParamGroupParamData)de.Value;

				ParamData pd = (ParamData)DiagramViewControl.GetParam().Item(FrmMain.CurrentAppName, pgpd.ParamName);

				this.AddNode(ref n, pd, ref xx, ref yy, count, ref cv);
			}
		}
		
		// Clearing expandable drops Expand from later context menus.
		expandable = false;
		
		// An empty list adds no node and yields PointF.Empty; otherwise the last child's position
		// is returned.
		if(n==null)
		{
			return PointF.Empty;
		}

		return n.Position;

	}

	public void Runbook_Command(object sender, EventArgs e) 
	{
		FrmRunbook frmRB=new FrmRunbook(FrmMain.CurrentAppName,"ParameterGroup",this.pgd.Name);
		frmRB.ShowDialog();
	}
}
}
