/*
 * Holds one dependency's record: a flag bitfield changed through bit-mask helpers, plus a number,
 * names, parent numbers and parallel lists of related entries.
 */
using System;
using System.Collections;

using System.Data.SqlClient;

using AlneNo.SmartBatch.DateSupport;
using AlneNo.SmartBatch.Data;
using AlneNo.SmartBatch.Facade;

namespace AlneNo.SmartBatch.SbAdmin
{
	[Serializable]
	public class Dependency
	{
		#region fields
		public Dependency()
		{
		}
		internal DependencyData dependencyData;

		internal const int UNKNOWN = -1;
		internal const int FEMALE  =  1;
		internal const int MALE    =  2;

		internal bool completionOfObject = new bool();

		internal int flags = new int();

		//
		// Access Bitfield

		internal bool IsMarked(int f) { return (this.flags & f)==f; }
		internal void Mark(int f) { this.flags |= f; }
		internal void Clear(int f) { this.flags &= ~f; }
		/// <summary>
		/// Toggles f as a unit: if every bit of f is set, all of them are cleared, otherwise all
		/// are set, so with flags 1 and f 3 the result is 3, not 2.
		/// </summary>
		internal void Invert(int f) { if (this.IsMarked(f)) Clear(f); else Mark(f); }


		//
		// Persistent Store

		internal int number = -1;
		internal string name = string.Empty;
		internal string displayName = string.Empty;

	
		internal int father = -1;
		internal int mother = -1;
		internal ArrayList spouseslist = new ArrayList();
		internal ArrayList weddingdateslist = new ArrayList();
		internal ArrayList weddingplaceslist = new ArrayList();
		internal ArrayList childrenlist = new ArrayList();
		#endregion
	}
}
