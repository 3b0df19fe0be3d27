using System;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// TVNode : Class that represents a TreeNode inside the TreeView.
	/// </summary>
	[Serializable]
	public class TVNode
	{
		// Private Variables.
		private string  name		;	// Holds the Prefferred name of the TreeNode.
		private int		type		;	// Holds the UI Representation Type of the TreeNode.
		private int		seqNbr		;
		string objectType;

		/// <summary>
		/// This overload leaves seqNbr at 0 and objectType null.
		/// </summary>
		public TVNode(string name, int type)
		{
			this.name = name;
			this.type = type;
		}
		/// <summary>
		/// Members take values from 0 upward in declaration order, so inserting or reordering
		/// members changes the number each name casts to.
		/// </summary>
		public enum TVNodeType {SmartBatch32, Applications, ComputerGroups, Operations, Steps, Jobs, Notifys, Operators, ParemterGroups, Parameters,  Dependencies, Runbook, Schedules, Status, History, TempNode, Security, AlertLists, Role};

		public TVNode(string name, int type, int seqNbr, string objectType)
		{
			this.name = name;
			this.type = type;
			this.seqNbr = seqNbr;
			this.objectType = objectType;
		}

		/// <summary>
		/// Name : Name of the TreeNode.
		/// </summary>
		public string Name
		{
			get{ return name;  }
			set{ name = value; }
		}
		
		/// <summary>
		/// Type : Type of the UI Representation of the Node (Set of Icons used)
		/// </summary>
		public int Type
		{
			get{ return type;  }
			set{ type = value; }
		}
	}
}
