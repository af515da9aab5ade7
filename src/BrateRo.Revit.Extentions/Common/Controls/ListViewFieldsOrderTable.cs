/*
 * Holds a snapshot of a list-view row together with its current position, default position and
 * check state. It also translates a few fixed parameter group labels when the interface language
 * is not "en".
 */
using System.Text;

namespace BrateRo.Revit.Extentions.Common.Controls
{
  #region Class - ListViewFieldsOrderListClass
  public class ListViewFieldsOrderListClass
  {
    public System.Windows.Forms.ListViewItem clone;
    public int currentIndex;
    /// <summary>
    /// Position the row returns to when the default field order is restored, sorted by
    /// ListViewItemSorterForDefaultIndexes.
    /// </summary>
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
      this.clone = clone;
      this.currentIndex = currentIndex;
      this.defaultIndex = defaultIndex;
      this.check = check;
    }
  }
  #endregion Class

  public class ListViewFieldsTranslation
  {
    #region Method - TranslateGroupField
    public static string TranslateGroupField(string value)
    {
      // Get Language
      if (Ac.Mui.Localization.Language == "en")
        return value;

      // Only these three exact, case-sensitive labels are translated; any other value, including
      // null, is returned unchanged.
      if (value == "Identity Data")
        return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
      else if (value == "Other")
        return Ac.Mui.Localization.GetString("labelOther", "Other.");
      else if (value == "Graphics")
        return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
      else
        return value;
    }
    #endregion Method
  }
}
