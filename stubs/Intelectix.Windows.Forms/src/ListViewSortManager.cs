// Stand-in for Intelectix.Windows.Forms' ListViewSortManager: a click on a column header sorts the
// list view by that column with the column's comparer, a second click on it reverses the order.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Intelectix.Windows.Forms
{
    public class ListViewSortManager
    {
        private readonly Type[] ComparerTypes;

        private readonly ListView ListView;

        private bool Ascending;

        private int SortColumn = -1;

        /// <summary>
        /// One comparer type a column; each is made with (int column, bool ascending).
        /// </summary>
        public ListViewSortManager(ListView listView, params Type[] comparerTypes)
        {
            ListView = listView;
            ComparerTypes = comparerTypes;
            ListView.ColumnClick += ListViewColumnClick;
        }

        private void ListViewColumnClick(object sender, ColumnClickEventArgs e)
        {
            Ascending = e.Column != SortColumn || !Ascending;
            SortColumn = e.Column;
            ListView.ListViewItemSorter = (IComparer)Activator.CreateInstance(ComparerTypes[e.Column], e.Column, Ascending);
        }
    }
}
