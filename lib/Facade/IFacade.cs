using System;
using System.Collections;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// What every facade of the executive server offers on its objects.
	/// </summary>
	public interface IFacade
	{
		/// <summary>
		/// The objects of an application group ("" for all) keyed by AppName + Name.
		/// </summary>
		SortedList Items(string appName);

		/// <summary>
		/// One object, or null.
		/// </summary>
		object Item(string appName, string name);

		void Add(object data);

		void Update(object data);

		void Delete(object data);
	}
}
