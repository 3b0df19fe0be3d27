/*
 * Sorts a ListView by one or more columns and serves as its IComparer. SetColumns, or the first
 * SortColumn call, creates one entry per column. After that, each SortColumn call changes the
 * column priorities and rebuilds sortedColumns. It then attaches this object as the sorter, or
 * calls Sort, and stripes the row colours. Compare goes through sortedColumns from the highest
 * priority down and stops at the first difference. Holding Ctrl while clicking a header adds a
 * secondary sort column instead of replacing the current one.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AlneNo.SmartBatch.SbAdmin
{
	public class LvSort : IComparer
	{
		private class SortColumnInfo
		{
			/// <summary>
			/// A sentinel that marks a column as not part of the sort; only columns with another
			/// sortIndex are put into sortedColumns.
			/// </summary>
			public const int maxSortIndex = 9999;
			public int column;
			public ListViewCompareType type;
			public int sortIndex = maxSortIndex;
			public bool ascending = true;

			public SortColumnInfo(int column, ListViewCompareType type, bool asc, int sortIndex)
			{
				this.column = column;
				this.type = type;
				this.ascending = asc;
				this.sortIndex = sortIndex;
			}
		}

		#region Win32 Import
		[DllImport("user32", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr Handle,
			int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage2(IntPtr Handle,
			int msg, IntPtr wParam, LvSort.HDITEM lParam);

		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
		private class HDITEM
		{
			public int mask=0	;
			public int cxy=0;
			[MarshalAs(UnmanagedType.LPTStr)]
			public
			string pszText = "";
			public IntPtr hbm =IntPtr.Zero;
			public int cchTextMax=0;
			public int fmt=0;
			public int lParam=0;
			public int iImage=0;
			public int iOrder=0;
		}

		#endregion Win32 Import

		private LvSort.SortColumnInfo[] columns;
		/// <summary>
		/// Keyed by sortIndex, so active columns come out in priority order. SortedList rejects
		/// duplicate keys, so active columns need distinct indexes.
		/// </summary>
		private SortedList sortedColumns;	// Used for each invokation of Compare.

		/// <summary>
		/// Entry i applies to ListView column i, and every entry gets the same asc and sortIndex. A
		/// sortIndex other than maxSortIndex makes all columns active under one key.
		/// </summary>
		public void SetColumns(ListViewCompareType[] compareTypes, bool asc, int sortIndex)
		{
			columns = new LvSort.SortColumnInfo[compareTypes.Length];
			for (int i=0;i<compareTypes.Length;i++)
				columns[i] = new LvSort.SortColumnInfo(i, compareTypes[i], asc, sortIndex);
		}

		public void SortColumn(ListView listView, int column)
		{
			SortColumn(listView, column, false);
		}

		public void SortColumn(ListView listView, int column, bool addColumn)
		{
			listView.BeginUpdate();
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// On first use, every column defaults to an inactive, ascending string sort. The
				// column count is fixed at this point.
				if(columns==null)
				{
					columns = new LvSort.SortColumnInfo[listView.Columns.Count];
					for (int i=0;i<listView.Columns.Count;i++)
						columns[i] = new LvSort.SortColumnInfo(i, ListViewCompareType.String, true, SortColumnInfo.maxSortIndex);
				}

				// Columns of type None cannot be sorted. EndUpdate is called here because the
				// early return skips the one below; the cursor is still reset in finally.
				if (columns[column].type==ListViewCompareType.None)
				{
					listView.EndUpdate();
					return;
				}

				// Grab the max SortIndex.
				int maxSortIndex = 0;
				for (int i=0; i<columns.Length; i++)
				{
					if (!addColumn)
					{
						// Not adding a column.  Clear all of the other columns.
						if (i!=column)
						{
							// Clear the other columns out.
							columns[i].sortIndex = SortColumnInfo.maxSortIndex;
						}
						else
						{
							// Toggle the Ascending if it was first sort.
							columns[i].ascending =
								columns[i].sortIndex == SortColumnInfo.maxSortIndex ? true : !columns[i].ascending;
							// A plain click makes the clicked column the only key, with priority
							// 1. A first click sorts ascending and each repeat click flips the
							// direction.
							columns[i].sortIndex = 1;
						}
					}
					else
					{
						// Adding a column.  Toggle the ascending property on the column.
						if (i==column)
							columns[i].ascending =
								columns[i].sortIndex == SortColumnInfo.maxSortIndex ? true : !columns[i].ascending;

						// Check if the index values is bigger.
						if (columns[i].sortIndex!=SortColumnInfo.maxSortIndex && maxSortIndex < columns[i].sortIndex)
							maxSortIndex = columns[i].sortIndex;
					}
				}
				// For a Ctrl-click, a newly added column goes after the highest priority in use.
				// Example: A has 1 and B is inactive, so Ctrl-clicking B gives B 2. Ctrl-clicking
				// A again only flips A's direction.
				if (columns[column].sortIndex == SortColumnInfo.maxSortIndex)
					columns[column].sortIndex = maxSortIndex+1;

				// Add the columns to the SortedList.
				sortedColumns = new SortedList();
				foreach (SortColumnInfo info in columns)
				{
					if (info.sortIndex != SortColumnInfo.maxSortIndex)
						sortedColumns.Add(info.sortIndex, info);
				}


				// When we want to use the sorter we set the ListViewItemSorter property
				// on the ListView, otherwise we just call Sort as IComparer will be ignored.
				// This allows us to sort without hooking a class to the ListView as the
				// IComparer reference is our base class.
				if(listView.ListViewItemSorter!=this)
				{
					listView.ListViewItemSorter=this;
				}
				else
					// Call Sort, which will cause the items to be sorted.
					listView.Sort();

				// Change the Back Ground colors for the items.
				for (int i=0;i<listView.Items.Count;i++)
				{
					// The result is true for even i, so rows 0, 2, 4 get LvBackAltColor and rows
					// 1, 3 get LvBackColor.
					if (System.Convert.ToBoolean((i+1)&1))
						listView.Items[i].BackColor = FrmMain.LvBackAltColor;
					else
						listView.Items[i].BackColor = FrmMain.LvBackColor;
				}

				listView.ForeColor = FrmMain.LvForeColor;

				listView.EndUpdate();
				SetIcons(listView);
			}
			catch (Exception e)
			{
				listView.EndUpdate();

				Util.MyTrace.WriteLineErrorEx(e.ToString(), e);
			}
			finally
			{
				// Runs on every exit, including the early return and the catch.
				Cursor.Current = Cursors.Default;
			}
		}

		public int ColumnCount
		{
			get
			{
				if (columns==null)
					return 0;
				return columns.Length;
			}
		}

		public void OnListViewColumnClick(object sender, ColumnClickEventArgs e)
		{
			try
			{
				// Ctrl held adds the column as an extra key; otherwise the column replaces the
				// current keys.
				bool addColumn = ( (Control.ModifierKeys & Keys.Control) == Keys.Control ) ;
				SortColumn((ListView)sender, e.Column, addColumn);
			}
			catch(Exception exc)
			{
				MessageBox.Show( exc.ToString());
			}
		}

		/// <summary>
		/// When false, Compare reports every pair as equal.
		/// </summary>
		bool enabled = true;
		public bool Enabled
		{
			get {return enabled;}
			set {enabled = value;}
		}

		private void SetIcons(ListView listView)
		{
		}

		/// <summary>
		/// A descending column swaps the two texts instead of negating the result. Example: sort by
		/// Name ascending (1), then Size descending (2). Rows with equal names fall through to
		/// Size, compared as itemY against itemX.
		/// </summary>
		int IComparer.Compare(Object item1, Object item2)
		{
			if (!enabled)
				return 0;

			// Verify that the rows aren't null.
			ListViewItem itemX = item1 as ListViewItem;
			ListViewItem itemY = item2 as ListViewItem;
			if( (itemX==null) || (itemY==null) )
				return 0;

			string subItem1Text, subItem2Text;
			int result=0;
			// sortedColumns is built by SortColumn before that method attaches this object as the
			// sorter.
			foreach (SortColumnInfo info in sortedColumns.Values)
			{
				subItem1Text = info.ascending ? itemX.SubItems[info.column].Text : itemY.SubItems[info.column].Text;
				subItem2Text = info.ascending ? itemY.SubItems[info.column].Text : itemX.SubItems[info.column].Text;
				result = CompareItems(subItem1Text, subItem2Text, info.type);
				if (result!=0)
					break;
			}
			return result;
		}

		/// <summary>
		/// Empty text sorts before any value of any type. Because of the swap in Compare, empty
		/// values come last in a descending sort.
		/// </summary>
		private int CompareItems(string item1, string item2, ListViewCompareType type)
		{
			if (item1.Length==0	&&  item2.Length==0)
				return 0;
			if (item1.Length==0)
				return -1;
			if (item2.Length==0)
				return 1;

			switch (type)
			{
				case ListViewCompareType.Integer:
					// Text that is not numeric throws here, and the exception leaves the ListView
					// sort.
					int intX = System.Convert.ToInt32(item1);
					int intY = System.Convert.ToInt32(item2);
					return(intX-intY);

				case ListViewCompareType.Float:
					double floatX = System.Convert.ToDouble(item1);
					double floatY = System.Convert.ToDouble(item2);
					// The sign of the difference is mapped to -1, 0 or 1 so that fractional gaps
					// such as 0.5 against 0.2 keep their order.
					return floatX-floatY >0 ? 1 : (floatX-floatY <0 ? -1 : 0);

				case ListViewCompareType.Date:
					DateTime dateX = System.Convert.ToDateTime(item1);
					DateTime dateY = System.Convert.ToDateTime(item2);
					return DateTime.Compare(dateX, dateY);

				case ListViewCompareType.String:
					// Culture-sensitive and case-sensitive comparison.
					return String.Compare(item1, item2);

				default:
					// Any other type treats all values as equal.
					return 0;
			}
		}

	}
}
