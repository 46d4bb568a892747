/*
 * Maps three fixed group names to localized labels when the interface language is not English, and
 * orders row entries by their default position.
 */
using System.Collections.Generic;

namespace RenteVo.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English returns the input as given, so the lookups below run only for other
            // languages; any name not matched also passes through unchanged.
            if (Ac.Mui.Localization.Language == "en") { return value; }
            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            }
            if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other.");
            }
            if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            }
            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending: default indexes 3 and 1 give a positive result, so the second entry
            // comes first.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
