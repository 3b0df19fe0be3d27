/*
 * Computer groups live in table ComputerGroup, with their member computers as child rows in
 * ComputerGroupComputer. Load fills a group's Computers from those rows, and Save writes them back
 * from Computers.
 */
using System;
using System.Collections;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The computer groups (table ComputerGroup, their computers in ComputerGroupComputer).
	/// </summary>
	public class ComputerGroups : TableFacade<ComputerGroupData>
	{
		public ComputerGroups() : base("ComputerGroup", "AppName", "Name")
		{
		}

		protected override void Load(ComputerGroupData group)
		{
			// The child rows are keyed by computer name, so Computers comes out in name order.
			group.Computers = new ArrayList(Children<ComputerGroupComputerData>("ComputerGroupComputer", "GroupName", group.AppName, group.Name, "ComputerName", computer => computer.ComputerName).GetValueList());
		}

		protected override void Save(ComputerGroupData group, bool keep)
		{
			SortedList computers = new SortedList();
			// When keep is false, the empty list hands SaveChildren no computers. Keying by
			// ComputerName means a duplicate name keeps only its last entry.
			foreach (ComputerGroupComputerData computer in keep ? group.Computers : new ArrayList())
			{
				computers[computer.ComputerName] = computer;
			}
			SaveChildren("ComputerGroupComputer", "GroupName", group.AppName, group.Name, computers);
		}
	}
}
