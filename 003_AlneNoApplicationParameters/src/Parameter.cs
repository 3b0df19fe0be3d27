/*
 * Validates and formats date, text and number values that arrive as strings, returning false or a
 * fixed error string instead of letting parse exceptions escape. ParameterBase holds all the
 * logic, and Parameter overrides every virtual member only to call the base version. The only
 * shared state is the error constant, so calls can come in any order.
 */
using System;
using System.Collections;
using System.Reflection;

namespace AlneNo.Application.Parameters
{
	public abstract class ParameterBase
	{
		/// <summary>
		/// Returned by every Format method except FormatText whenever parsing or formatting fails.
		/// </summary>
		static readonly string cnstError  = "ERROR";

		#region methods - validate
		public virtual bool IsValidDateTime(string dateTime)
		{
			try	
			{
				Convert.ToDateTime(dateTime);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Null text makes Trim throw, and the catch turns that into false; otherwise up to 255
		/// characters after trimming is valid.
		/// </summary>
		public virtual bool IsValidText(string text)
		{
			try	
			{
				if (true == (text.Trim().Length <= 255))
				{
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}

			return false;
		}
		/// <summary>
		/// Valid only if the string parses as a 32-bit integer, so decimals or values beyond the
		/// int range give false.
		/// </summary>
		public virtual bool IsValidNumber(string number)
		{
			try	
			{
				Convert.ToInt32(number);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		#endregion methods - validate

		#region methods - format
		public virtual string FormatDateTime(string dateTime, string format)
		{
			string ret = cnstError;

			try	
			{
				ret = Convert.ToDateTime(dateTime).ToString(format);
			}
			catch (Exception)
			{
			}

			return ret;
		}

		/// <summary>
		/// The format must be "pattern|days", for example "d|-2", which subtracts two days and then
		/// formats with "d". Any other number of parts returns the error marker, as does a
		/// non-integer day count.
		/// </summary>
		public virtual string FormatDateTimeCalcDays(string dateTime, string format)
		{
			string ret = cnstError;

			try	
			{
				string[] arrFormat = format.Split('|');

				// A pattern that itself contains a pipe also splits into extra parts and fails
				// here.
				if (arrFormat.Length != 2)
				{
					return cnstError;
				}
				
				DateTime dtIn      = Convert.ToDateTime(dateTime);
				DateTime dtOut     = dtIn.AddDays(Convert.ToInt32(arrFormat[1]));

				ret = dtOut.ToString(arrFormat[0]);
			}
			catch (Exception)
			{
			}

			return ret;

		}

		public virtual string FormatText(string text, string format)
		{
			return text;
		}
		
		/// <summary>
		/// A null, empty or blank format uses the default double ToString; otherwise the format
		/// string is applied.
		/// </summary>
		public virtual string FormatNumber(string number, string format)
		{
			string ret = cnstError;
			try	
			{
				if (null == format || 0 == format.Trim().Length)
				{
					double d = Convert.ToDouble(number);
					ret = d.ToString();
				}
				else
				{
					ret = Convert.ToDouble(number).ToString(format);
				}
			}
			catch (Exception)
			{
			}

			return ret;
		}
		#endregion

		/// <summary>
		/// Lists the names of the first type returned by GetTypes, keyed by name, so they come back
		/// sorted.
		/// </summary>
		public virtual SortedList Methods()
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			Type[] types = assembly.GetTypes();
			MethodInfo [] infos = types[0].GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.NonPublic);
			SortedList m = new SortedList(infos.Length);

			foreach(var info in infos)
			{
				m.Add(info.Name, info.Name);
			}
			return m;
		}
	}

	public class Parameter : ParameterBase
	{
		public Parameter()
		{
		}

		public override bool IsValidNumber(string number)
		{
			return  base.IsValidNumber(number);
		}

		public override bool IsValidDateTime(string dateTime)
		{
		   return base.IsValidDateTime(dateTime);
		}

		public override bool IsValidText(string text)
		{
			return  base.IsValidText(text);
		}

		public override string FormatNumber(string number, string format)
		{
			return base.FormatNumber(number, format);
		}

		public override string FormatText(string text, string format)
		{
			return base.FormatText(text, format);
		}

		public override string FormatDateTime(string dateTime, string format)
		{
			return base.FormatDateTime(dateTime, format);
		}

		public override string FormatDateTimeCalcDays(string dateTime, string format)
		{
			return base.FormatDateTimeCalcDays(dateTime, format);
		}

		public override SortedList Methods()
		{
			return base.Methods();
		}

		static void Main()
		{
		}
	}
}
