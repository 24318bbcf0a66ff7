using System;
using System.Collections;
using System.Windows.Forms;

namespace Cysarix.Android.Localization.Gui.Controls
{
    /// <summary>
    /// Compares two list rows by the text of the column SortColumn, in the direction Order gives.
    /// </summary>
    internal sealed class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
                return 0;
            var result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text,
                ((ListViewItem)y).SubItems[SortColumn].Text, StringComparison.CurrentCultureIgnoreCase);
            return Order == SortOrder.Ascending ? result : -result;
        }
    }
}
