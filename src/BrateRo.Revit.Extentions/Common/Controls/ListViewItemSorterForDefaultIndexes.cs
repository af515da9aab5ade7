/*
 * Orders field rows by ascending defaultIndex.
 */
using System;
using System.Collections.Generic;

namespace BrateRo.Revit.Extentions.Common.Controls
{
  public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
  {
    /// <summary>
    /// Rows with defaultIndex 2 and 5 give a negative result, so 2 sorts first; both arguments must
    /// be non-null.
    /// </summary>
    public int Compare(ListViewFieldsOrderListClass x, ListViewFieldsOrderListClass y) { return x.defaultIndex.CompareTo(y.defaultIndex); }
  }
}
