// Stand-in for Intelectix.Windows.Forms' ListViewTextSort: orders list view items by the text of one column.
using System.Collections;
using System.Windows.Forms;

namespace Intelectix.Windows.Forms
{
    public class ListViewTextSort : IComparer
    {
        private readonly bool Ascending;

        private readonly int Column;

        public ListViewTextSort(int column, bool ascending)
        {
            Column = column;
            Ascending = ascending;
        }

        public int Compare(object x, object y)
        {
            int result = string.Compare(((ListViewItem)x).SubItems[Column].Text, ((ListViewItem)y).SubItems[Column].Text);
            return Ascending ? result : -result;
        }
    }
}
