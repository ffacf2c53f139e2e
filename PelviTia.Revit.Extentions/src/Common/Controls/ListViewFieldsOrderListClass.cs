/*
 * Pairs a list-view item with its current position, its default position and a check flag,
 * translates three property group names when the interface language is not English, and orders
 * such records by default position. The comparer can be passed to a sort to restore the default
 * field order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Ac.Mui;

namespace PelviTia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;

        public int currentIndex;

        public int defaultIndex;

        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }

       
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Under English the input is returned before any lookup, so no resource string is
            // read.
            if (Localization.Language == "en")
            {
                return value;
            }


            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }


            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }


            // Only the three exact names above are translated; any other value, including a
            // different letter case, comes back unchanged.
            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Sorts ascending: default indexes 2 and 5 compare as negative, so the record at 2
            // comes first.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }

    }

   
}
