/*
 * Stores a list view item with its current and default positions and check state, sorts such
 * entries by default position, and localizes three property group labels.
 */
using Ac.Mui;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TelsaVo.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass (ListViewItem clone, int currentIndex, int defaultIndex, bool check)
{
	public ListViewItem clone = clone;
	public int currentIndex = currentIndex;
	public int defaultIndex = defaultIndex;
	public bool check = check;
}

public class ListViewFieldsTranslation 
{
	public static string TranslateGroupField(string value)
	{
		// English skips all lookups and returns the input unchanged.
		if (Ac.Mui.Localization.Language == "en") return value;

		// Each fallback text ends with a period, unlike the English input.
		if (value == "Identity Data") return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data."); 
		if (value == "Other") return Ac.Mui.Localization.GetString("labelOther", "Other."); 
		if (value == "Graphics") return Ac.Mui.Localization.GetString("labelGraphics", "Graphics."); 

		// Any other group name passes through untranslated.
		return value;

	}
} 

public class ListViewItemSorterForDefaultIndexes: IComparer<ListViewFieldsOrderListClass>
{
 public int Compare(ListViewFieldsOrderListClass index1,ListViewFieldsOrderListClass index2)
 {
     // Sorts ascending by defaultIndex, so 2 against 5 gives a negative result.
     return index1.defaultIndex.CompareTo(index2.defaultIndex);
 }
}
