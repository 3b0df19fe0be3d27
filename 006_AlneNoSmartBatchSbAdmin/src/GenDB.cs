using System;
using System.Collections;

using AlneNo.SmartBatch.Facade;
using AlneNo.SmartBatch.Util;
using AlneNo.SmartBatch.Data;
// OBJECT BROWSER: Wrap results us GenDB data

namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// Summary description for GenDB.
	/// </summary>
	/// 
	[Serializable]
	public class GenDB
	{
	
		private const int M = 2;
		private const int F = 1;
		private const int U = -1;

		//  object reference for Dependency Remote Facade
		private static IDependency depends = null;
		//  get object reference, if it is not allocated (only on the first reference used)
		internal static Facade.Dependency GetDependency()
		{
			// on first use get the remote reference
			if (depends == null)
			{
				// Remote proxy built once and kept in a static field, so every GenDB instance
				// shares it.
				depends = (IDependency) Activator.GetObject(
					typeof(IDependency), Util.Remote.Url(FacadeUrl.Dependency.ToString()));
			}
			// The cast succeeds only if the object returned by the remote URL is a
			// Facade.Dependency.
			return (Facade.Dependency)depends;

		}

		// Loads data from GenDB
		public void Load()
		{

			// Get a sorted list of all the dependencies. 
			SortedList dvd = GetDependency().Items(FrmMain.CurrentAppName);
			int i = 1;
			int Father = -1;

			int Mother = -1;

			// Each entry adds up to two nodes: an owner node for the object the first time its
			// name and type are seen, then a node for this dependency linked under that owner. i
			// is the next free node number and only ever grows.
			foreach(DictionaryEntry d in dvd)
			{
				DependencyData dd = (DependencyData) d.Value;

				// if the dependency is an action
				if (dd.DependencyType == DependencyTypes.Action)
				{
					// Get the node for the action ID.
					Father = GetEntryObject(i,dd);

					// Not seen before: the owner node takes number i and i moves on. For example,
					// with i at 1, the owner becomes 1 and the dependency node 2.
					if (Father == -1)
					{
						// Put the data in the node for the file ID.
						MakeDependency(i, dd, dd.ObjectName, U, U, false);
						// Increment.
						Mother = i;
						i++;
					}
					else
					{
						// Reusing the earlier owner keeps every dependency on the same object
						// under a single node.
						Mother = Father;
					}
	
					// Put the data in the node fo the action ID.
					MakeDependency(i, dd, dd.CompObjectName, Mother, Mother, true);
				}
					// if the dependency is a file
				else
				{
					// Get the node for the file ID.
					Father = GetEntryObject(i,dd);

					if (Father == -1)
					{
						// Put the data in the node for the file ID.
						MakeDependency(i, dd, dd.ObjectName, U, U, false);
						// Increment.
						Mother = i;
						i++;
					}
					else
					{
						Mother = Father;
					}

					// Put the data into node for the action ID.
					MakeDependency(i, dd, dd.ObjectName, Mother, Mother, true);	
				}

				// Moves past the dependency node just filled, so the next entry starts on an
				// unused number.
				i++;
		
			}  
		}
		
		// Stores map of object to dependency. 
		//  key = integer object number
		//  value = Dependency object containing 0 or more files or actions. 
		SortedList myIdMap = new SortedList();
		
		// Constructor
		public GenDB()
		{

		}
		// This addes information to the element in GenDB with ID to the specified date. 
		// The father Parameter is the ID of the principal component in the dependency,
		//  the mother is the ID of the secondary component in the dependency.
		// The completionOfObject is true if the Father (the principal cmponent ) is an action. Then the principal 
		//   component only finishes when the secondary component file ends.
		// false if Father is a file. In this case, the principal component is always ready.
		protected Dependency MakeDependency(int id, DependencyData dd, string n, int father, int mother, bool completionOfObject)
		{
			// perform on data manager
			Dependency gb = (Dependency)GetDepends(id);
			// GetDepends returns null only for id -1, so for the ids Load sends this block always
			// runs.
			if ( gb != null) 
			{
				// who is called in the tvMain
				gb.dependencyData = dd;
				// relationship name
				gb.name = n;
				// node description in the tree
				gb.displayName = dd.Name;
				gb.father = father;
				gb.mother = mother;
				// indicates whether and the completion of the action or file observation completion
				gb.completionOfObject = completionOfObject;

				// insert data on the arrangement Father Father node
				Dependency parent = (Dependency)GetDepends(father);
				// The father and mother IDs come back as the same value from Load, so the mother
				// block below skips a mother equal to the father and the id is listed once.
				if ( parent != null) 
				{
					// Overwrites the parent's data with the newest dependency seen, which changes
					// what GetEntryObject compares against next time.
					parent.dependencyData = dd;
					// condition insertion in the array of data
					parent.childrenlist.Add(id);
				}

				// insert data on the secondary node (mother)
				Dependency child = (Dependency)GetDepends(mother);
				if ( child != null && mother != father) 
				{
					child.dependencyData = dd;
					// condition insertion in the array of data
					child.childrenlist.Add(id);
				}

			}

			return gb;
		}
    
		// This addes information to the element in GenDB with ID to the specified relationship.
		protected void MakeMarriage(int i1, int i2)
		{
			// Both sides get an entry, and the date and place lists stay the same length as the
			// spouse list.
			Dependency gb = (Dependency)GetDepends(i1);
			if (gb != null) 
			{
				gb.spouseslist.Add(i2);
				gb.weddingdateslist.Add(null);
				gb.weddingplaceslist.Add(null);
			}
			Dependency gb1 = (Dependency)GetDepends(i2);
			if (gb1 != null) 
			{
				gb1.spouseslist.Add(i1);
				gb1.weddingdateslist.Add(null);
				gb1.weddingplaceslist.Add(null);
			}
		}

		/// <summary>
		/// Returns null for -1 and otherwise creates the node if it is absent, so anything passed
		/// to it ends up in the map.
		/// </summary>
		protected Dependency GetDepends(int id) 
		{
			// this is not a valid ID, so say so
			if (id == -1) 
			{
				return null;
			}
			// See if dependency node is already in ID map
			Dependency alreadyCreated = FindDependency(id);
			if ( alreadyCreated == null) 
			{ // not there, so create new dependency node
				alreadyCreated = new Dependency();
				alreadyCreated.number = id;
				myIdMap[id] = alreadyCreated;
			}
			return alreadyCreated;
		}

		// Returns the Dependency structure for the specified ID.

		public Dependency FindDependency(int id)
		{
			return (Dependency)myIdMap[id];
		}

		// This returns the encapsulated hashtable.
		public SortedList GetTable()
		{
			return myIdMap;
		}

		// This looks for a specific object in the GenDB array (a function that allows to identify recurrences). 
		private int GetEntryObject(int i, DependencyData dd)
		{
			// Visits nodes in ascending number order and returns the lowest matching one. Every
			// node in the map needs its dependencyData set, or the comparison throws.
			foreach(DictionaryEntry d in myIdMap)
			{
				Dependency de = (Dependency)d.Value;
				// Object names are matched with string ==, which compares by value and is
				// case-sensitive.
				if (( de.dependencyData.ObjectName == dd.ObjectName ) &&
					( de.dependencyData.ObjectType == dd.ObjectType ) )
				{
					return Convert.ToInt32(d.Key); 
				}
			}
			// -1 is the "not found" value, the same one GetDepends treats as having no node.
			return -1;
		}

		// LOOKS FOR A "COMPONENT" OF ACTION OR FILE IN THE GENDB ARRAY. 
		// This function allows you to identify the occurrences of the components of the objects: 
		//  e.g. "sql:Delete from Emp" for future references, after the first occurrence.
		private int GetEntryCompObject(int i, DependencyData dd)
		{
			foreach(DictionaryEntry d in myIdMap)
			{
				Dependency de = (Dependency)d.Value;
				if (( de.dependencyData.CompObjectName == dd.CompObjectName ) && 
					( de.dependencyData.CompObjectType == dd.CompObjectType ) )
				{			
					return Convert.ToInt32(d.Key);
				}
			}
			return -1;
		}
        

		/// <summary>
		/// Arguments are {0} the object type, {1} a separator placed between the two lines, and {2}
		/// the object name.
		/// </summary>
		internal static string dependsMustCompMsg = "Completion of Object Type: {0}{1}"
			+ "Object Name: {2}";
		internal static	string dependsMustCompFWMsg = "File watch Object Type: {0}{1}"
			+	"Object Name: {2}";
		internal static	string dependsMustCompFEMsg = "File existence Object Type: {0}{1}"
			+	"Object Name: {2}";
		/// <summary>
		/// {3} sits between the object name and the trailing text.
		/// </summary>
		internal static	string dependsFEMsg =   "Object Type: {0}{1}"
			+	"Object Name: {2}{3} Depends on file";
		internal static	string dependsFWMsg =   "Object Type: {0}{1}"
			+	"Object Name: {2}{3} Depends on file";
		internal static	string dependsToolTip = "{0}:{1}{2}";

	}

}
