using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using AlneNo.Application.Parameters;
using AlneNo.SmartBatch.Data;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The parameter groups (table ParamGroup, their parameters in ParamgroupParam), and the
	/// putting of their parameters' values into a text.
	/// </summary>
	public class ParameterGroups : TableFacade<ParamGroupData>
	{
		/// <summary>
		/// The group name that stands for every parameter of the application group.
		/// </summary>
		public const string AllParams = "<all>";

		public ParameterGroups() : base("ParamGroup", "AppName", "Name")
		{
		}

		protected override void Load(ParamGroupData group)
		{
			group.ParamGroupParams = Children<ParamGroupParamData>("ParamgroupParam", "Name", group.AppName, group.Name, "ParamName", member => member.AppName + member.Name + member.ParamName);
		}

		protected override void Save(ParamGroupData group, bool keep)
		{
			SaveChildren("ParamgroupParam", "Name", group.AppName, group.Name, keep ? group.ParamGroupParams : null);
		}

		/// <summary>
		/// Puts the values of the group's parameters (or of every parameter of the application
		/// group for "&lt;all&gt;") in place of their names in text.
		/// </summary>
		public void Apply(string appName, string paramGroupName, ref string text)
		{
			Apply(appName, paramGroupName, ref text, "", "", "", "");
		}

		/// <summary>
		/// Puts the values of the group's parameters in place of their names in text, for a run of
		/// the application, step and job on computer. Each value is checked by its ValidateMethod
		/// and formatted by its FormatMethod, methods of the Parameter class; a value that fails its
		/// check throws. A value "v|format" passes format to the FormatMethod. Longer names are
		/// replaced first, so that a name that begins another does not break it.
		/// </summary>
		public void Apply(string appName, string paramGroupName, ref string text, string app, string step, string job, string computer)
		{
			if (text == null || paramGroupName == null || paramGroupName.Trim().Length == 0)
			{
				return;
			}
			List<ParamData> list = new List<ParamData>();
			SortedList all = new Params().Items(appName);
			if (paramGroupName == AllParams)
			{
				foreach (ParamData param in all.Values)
				{
					list.Add(param);
				}
			}
			else
			{
				ParamGroupData group = (ParamGroupData)Item(appName, paramGroupName);
				foreach (ParamGroupParamData member in group == null ? new ArrayList() : group.ParamGroupParams.Values)
				{
					ParamData param = (ParamData)all[appName + member.ParamName];
					if (param != null)
					{
						list.Add(param);
					}
				}
			}
			list.Sort((a, b) => b.Name.Length.CompareTo(a.Name.Length));
			foreach (ParamData param in list)
			{
				if (param.Name.Length > 0 && text.IndexOf(param.Name, StringComparison.Ordinal) >= 0)
				{
					text = text.Replace(param.Name, Value(param));
				}
			}
		}

		/// <summary>
		/// The parameter's value, checked and formatted.
		/// </summary>
		public static string Value(ParamData param)
		{
			string value = param.ParamValue ?? "";
			string format = "";
			int bar = value.IndexOf('|');
			if (bar >= 0 && IsMethod(param.FormatMethod))
			{
				format = value.Substring(bar + 1);
				value = value.Substring(0, bar);
			}
			Parameter parameter = new Parameter();
			if (IsMethod(param.ValidateMethod) && !(bool)Method(param.ValidateMethod).Invoke(parameter, new object[] { value }))
			{
				throw new ArgumentException("The value of parameter " + param.Name + " (" + value + ") is not valid for " + param.ValidateMethod + ".");
			}
			if (IsMethod(param.FormatMethod))
			{
				value = (string)Method(param.FormatMethod).Invoke(parameter, new object[] { value, format });
			}
			return value;
		}

		static bool IsMethod(string name)
		{
			return name != null && name.Trim().Length > 0 && name != "<none>";
		}

		static MethodInfo Method(string name)
		{
			MethodInfo method = typeof(Parameter).GetMethod(name.Trim());
			if (method == null)
			{
				throw new ArgumentException("The Parameter class has no method " + name + ".");
			}
			return method;
		}

		/// <summary>
		/// The format methods of the Parameter class.
		/// </summary>
		public SortedList GetFormatMethods()
		{
			return Methods("Format");
		}

		/// <summary>
		/// The validate methods of the Parameter class.
		/// </summary>
		public SortedList GetValidateMethods()
		{
			return Methods("IsValid");
		}

		static SortedList Methods(string prefix)
		{
			SortedList methods = new SortedList();
			foreach (DictionaryEntry entry in new Parameter().Methods())
			{
				if (entry.Key.ToString().StartsWith(prefix))
				{
					methods.Add(entry.Key, entry.Value);
				}
			}
			return methods;
		}
	}
}
