using System;
using System.Collections;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// What is done with the object chosen in FrmSelectObjectExecute; the names are one action.
	/// </summary>
	public enum ObjectAction
	{
		Execute = 0,
		Run = 0,
		ExecuteNow = 0
	}

	/// <summary>
	/// Powers of two: the bit of a day in an operator's DaysAvailable.
	/// </summary>
	public static class MyMathUtil
	{
		public static int Exp(int power)
		{
			return 1 << power;
		}
	}

	/// <summary>
	/// The operator form's start-time pickers, Sunday first.
	/// </summary>
	public class OperatorStartTime : CollectionBase
	{
		private readonly Form owner;

		public OperatorStartTime(Form owner)
		{
			this.owner = owner;
		}

		public void AddStartTime(DateTimePicker picker)
		{
			List.Add(picker);
		}

		public DateTimePicker this[int index]
		{
			get { return (DateTimePicker)List[index]; }
		}
	}

	/// <summary>
	/// The operator form's end-time pickers, Sunday first.
	/// </summary>
	public class OperatorEndTime : CollectionBase
	{
		private readonly Form owner;

		public OperatorEndTime(Form owner)
		{
			this.owner = owner;
		}

		public void AddEndTime(DateTimePicker picker)
		{
			List.Add(picker);
		}

		public DateTimePicker this[int index]
		{
			get { return (DateTimePicker)List[index]; }
		}
	}

	/// <summary>
	/// The operator form's day check boxes, Sunday first.
	/// </summary>
	public class OperatorDays : CollectionBase
	{
		private readonly Form owner;

		public OperatorDays(Form owner)
		{
			this.owner = owner;
		}

		public void AddDay(KryptonCheckBox day)
		{
			List.Add(day);
		}

		public KryptonCheckBox this[int index]
		{
			get { return (KryptonCheckBox)List[index]; }
		}
	}
}
