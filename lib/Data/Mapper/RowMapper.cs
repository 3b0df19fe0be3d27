using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace AlneNo.SmartBatch.Data.Mapper
{
	/// <summary>
	/// Moves the values of a data class to and from the table row of the same column names.
	/// </summary>
	public class RowMapper
	{
		/// <summary>
		/// The properties of type that a table column holds: text, numbers, dates, flags,
		/// Guids and enums.
		/// </summary>
		public static List<PropertyInfo> Columns(Type type)
		{
			List<PropertyInfo> columns = new List<PropertyInfo>();
			foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				Type t = property.PropertyType;
				if (property.CanWrite && (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(decimal)))
				{
					columns.Add(property);
				}
			}
			return columns;
		}

		/// <summary>
		/// A new T with the values of the row's columns.
		/// </summary>
		public static T ToData<T>(DataRow row) where T : new()
		{
			T data = new T();
			foreach (PropertyInfo property in Columns(typeof(T)))
			{
				if (!row.Table.Columns.Contains(property.Name) || row[property.Name] == DBNull.Value)
				{
					continue;
				}
				object value = row[property.Name];
				Type t = property.PropertyType;
				if (t.IsEnum)
				{
					value = value is string ? Enum.Parse(t, (string)value) : Enum.ToObject(t, Convert.ToInt32(value));
				}
				else if (t == typeof(Guid))
				{
					value = value is Guid ? value : new Guid(value.ToString());
				}
				else
				{
					value = Convert.ChangeType(value, t);
				}
				property.SetValue(data, value, null);
			}
			return data;
		}

		/// <summary>
		/// The value of a property as the database takes it.
		/// </summary>
		public static object ToColumn(PropertyInfo property, object data)
		{
			object value = property.GetValue(data, null);
			if (value is Enum)
			{
				return Convert.ToInt32(value);
			}
			if (value is Guid)
			{
				return value.ToString();
			}
			return value ?? DBNull.Value;
		}
	}
}
