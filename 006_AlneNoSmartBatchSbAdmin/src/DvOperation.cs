using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Northwoods.Go;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// What a diagram link joins: the object it comes from and the one it goes to, and its text.
	/// </summary>
	public class LinkObjects
	{
		public LinkObjects(object fromObject, object toObject)
		{
			FromObject = fromObject;
			ToObject = toObject;
		}

		public object FromObject { get; set; }
		public object ToObject { get; set; }
		public string LinkToText { get; set; } = string.Empty;
	}

	/// <summary>
	/// A diagram link whose tooltip is its LinkObjects' text.
	/// </summary>
	public class LabeledLink : GoLabeledLink
	{
		public override string ToolTipText
		{
			get
			{
				LinkObjects linkObjects = UserObject as LinkObjects;
				return linkObjects == null ? base.ToolTipText : linkObjects.LinkToText;
			}
			set { base.ToolTipText = value; }
		}
	}

	/// <summary>
	/// An object in a diagram whose menu opens its properties and runbook (and, where it has one,
	/// its own diagram); a double click opens its properties.
	/// </summary>
	public abstract class DvObjectNode : SbIconicNode
	{
		public override bool OnContextClick(GoInputEventArgs evt, GoView view)
		{
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add("Properties", FrmMain.MyFrmMain.ilToolBar.Images["Properties"], new EventHandler(Properties_Command));
			menu.Items.Add("Runbook", FrmMain.MyFrmMain.ilToolBar.Images["Runbook"], new EventHandler(Runbook_Command));
			if (HasDiagram)
				menu.Items.Add("Diagram View", FrmMain.MyFrmMain.ilToolBar.Images["DiagramView"], new EventHandler(DiagramView_Command));
			menu.Show(view.PointToScreen(evt.ViewPoint));
			return true;
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			Properties_Command(this, EventArgs.Empty);
			return base.OnDoubleClick(evt, view);
		}

		protected virtual bool HasDiagram
		{
			get { return false; }
		}

		public abstract void Properties_Command(object sender, EventArgs e);

		public abstract void Runbook_Command(object sender, EventArgs e);

		public virtual void DiagramView_Command(object sender, EventArgs e)
		{
		}
	}

	/// <summary>
	/// An operation in a diagram: properties, runbook and its own diagram.
	/// </summary>
	public class DvOperation : DvObjectNode
	{
		private OperationData od;

		public DvOperation(bool expandable, OperationData od)
		{
			this.expandable = expandable;
			this.od = od;
		}

		protected override bool HasDiagram
		{
			get { return true; }
		}

		public override void Properties_Command(object sender, EventArgs e)
		{
			FrmOperation frm = new FrmOperation(od, FrmMain.MyFrmMain.ilToolBar);
			frm.ShowDialog();
		}

		public override void Runbook_Command(object sender, EventArgs e)
		{
			new FrmRunbook(FrmMain.CurrentAppName, ObjectTypes.Operation.ToString(), od.Name).ShowDialog();
		}

		public override void DiagramView_Command(object sender, EventArgs e)
		{
			FrmMain.MyFrmMain.diagramViewControl.DiagramOperation(od.Name);
		}
	}

	/// <summary>
	/// A schedule in a diagram: its properties and runbook.
	/// </summary>
	public class DvSchedule : DvObjectNode
	{
		private ScheduleData sd;

		public DvSchedule(ScheduleData sd)
		{
			this.sd = sd;
		}

		public override void Properties_Command(object sender, EventArgs e)
		{
			new FrmSchedule(FrmMain.MyFrmMain.tvMain, FrmMain.MyFrmMain.lvMain, sd.SchedName, null).ShowDialog();
		}

		public override void Runbook_Command(object sender, EventArgs e)
		{
			new FrmRunbook(FrmMain.CurrentAppName, ObjectTypes.Schedule.ToString(), sd.SchedName).ShowDialog();
		}
	}

	/// <summary>
	/// The computer an operation runs on, in a diagram; it links from the operation.
	/// </summary>
	public class DvComputer : SbIconicNode
	{
		public DvComputer(OperationData od)
		{
			fromObject = od;
		}
	}

	/// <summary>
	/// A diagram node whose expansion adds its members beside it, each linked to it.
	/// </summary>
	public abstract class DvGroupNode : SbIconicNode
	{
		/// <summary>
		/// Adds a node per member (name and object) one row apart, and returns the last one's
		/// position (the node's own when it has none).
		/// </summary>
		protected PointF ExpandMembers(object groupObject, string groupType, string groupName, string memberType, int imageIndex, IEnumerable<KeyValuePair<string, object>> members)
		{
			PointF last = Position;
			float y = Position.Y;
			foreach (KeyValuePair<string, object> member in members)
			{
				GoIconicNode node = DiagramViewControl.MakeIconicNode(new SbIconicNode(), imageIndex, memberType, member.Key, member.Value, Position.X + DiagramViewControl.xIncrement, y);
				LinkObjects link = new LinkObjects(groupObject, member.Value);
				link.LinkToText = string.Format(DiagramViewControl.ObjectInObjectLinkMsg, groupType, groupName, memberType, member.Key);
				DiagramViewControl.AddLink(Port, node.Port, link, Arrows.None);
				last = node.Position;
				y += 60f;
			}
			expandable = false;
			return last;
		}
	}

	/// <summary>
	/// An operation's alert list in a diagram; expanding it adds its operators.
	/// </summary>
	public class DvAlert : DvGroupNode
	{
		private AlertData ad;
		private OperationData od;

		public DvAlert(bool expandable, AlertData ad, OperationData od)
		{
			this.expandable = expandable;
			this.ad = ad;
			this.od = od;
		}

		internal PointF ExpandNode()
		{
			List<KeyValuePair<string, object>> operators = new List<KeyValuePair<string, object>>();
			foreach (AlertOperatorData aod in ad.AlertOperators.Values)
				operators.Add(new KeyValuePair<string, object>(aod.OperatorName, aod));
			return ExpandMembers(ad, "Alert List", ad.Name, "Operator", 3, operators);
		}
	}

	/// <summary>
	/// An operation's computer group in a diagram; expanding it adds its computers.
	/// </summary>
	public class DvComputerGroup : DvGroupNode
	{
		private ComputerGroupData cg;
		private OperationData od;

		public DvComputerGroup(bool expandable, ComputerGroupData cg, OperationData od)
		{
			this.expandable = expandable;
			this.cg = cg;
			this.od = od;
		}

		internal PointF ExpandNode()
		{
			List<KeyValuePair<string, object>> computers = new List<KeyValuePair<string, object>>();
			foreach (ComputerGroupComputerData cgcd in cg.Computers)
				computers.Add(new KeyValuePair<string, object>(cgcd.ComputerName, cgcd));
			return ExpandMembers(cg, "Computer Group", cg.Name, "Computer", 11, computers);
		}
	}

	/// <summary>
	/// The object of a calendar appointment: its type and name, and the schedule it runs by.
	/// </summary>
	public class AppItem
	{
		public AppItem(string objectType, string objectName, string scheduleName)
		{
			ObjectType = objectType;
			ObjectName = objectName;
			ScheduleName = scheduleName;
		}

		public string ObjectType { get; set; }
		public string ObjectName { get; set; }
		public string ScheduleName { get; set; }
		public string Message { get; set; }
	}

	/// <summary>
	/// The tool tips of the edit forms' buttons, one shared ToolTip.
	/// </summary>
	public static class MyToolTip
	{
		private static readonly ToolTip toolTip = new ToolTip();

		public static void SetToolTip(Control control, string caption)
		{
			toolTip.SetToolTip(control, caption);
		}
	}
}
