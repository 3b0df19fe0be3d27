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

		static ArrayList Computers(string appName, string name)
		{
			return new ArrayList(Children<ComputerGroupComputerData>("ComputerGroupComputer", "GroupName", appName, name, "ComputerName", computer => computer.ComputerName).GetValueList());
		}

		static void Save(ComputerGroupData group, bool keep)
		{
			SortedList computers = new SortedList();
			foreach (ComputerGroupComputerData computer in keep ? group.Computers : new ArrayList())
			{
				computers[computer.ComputerName] = computer;
			}
			SaveChildren("ComputerGroupComputer", "GroupName", group.AppName, group.Name, computers);
		}

		public override SortedList Items(string appName)
		{
			SortedList groups = base.Items(appName);
			foreach (ComputerGroupData group in groups.Values)
			{
				group.Computers = Computers(group.AppName, group.Name);
			}
			return groups;
		}

		public override object Item(string appName, string name)
		{
			ComputerGroupData group = (ComputerGroupData)base.Item(appName, name);
			if (group != null)
			{
				group.Computers = Computers(appName, name);
			}
			return group;
		}

		public override void Add(object data)
		{
			base.Add(data);
			Save((ComputerGroupData)data, true);
		}

		public override void Update(object data)
		{
			base.Update(data);
			Save((ComputerGroupData)data, true);
		}

		public override void Delete(object data)
		{
			Save((ComputerGroupData)data, false);
			base.Delete(data);
		}
	}
}
