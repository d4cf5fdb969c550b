using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velnelia.Collections.Generic;

namespace Velnelia.Windows.Forms
{
    public static class ListBoxHelper
    {
        public static void SelectAll(this ListBox listBox)
        {
            listBox.BeginUpdate();
            for (var i = 0; i < listBox.Items.Count; i++)
            {
                listBox.SetSelected(i, true);
            }
            listBox.EndUpdate();
        }

        /// <summary>
        /// Follows CollectionHelper.MoveUpItems: an item already at the top stays, and so does a
        /// selected item right below one that could not move, so the selected block keeps its
        /// order. The moved items stay selected.
        /// </summary>
        public static void MoveUpSelectedItems(this ListBox listBox)
        {
            MoveSelectedItems(listBox, (order, indices) => order.MoveUpItems(indices));
        }

        public static void MoveDownSelectedItems(this ListBox listBox)
        {
            MoveSelectedItems(listBox, (order, indices) => order.MoveDownItems(indices));
        }

        public static void RemoveSelectedItems(this ListBox listBox)
        {
            // Removed from the back, so the indices still to remove stay valid.
            int[] indices = listBox.SelectedIndices.Cast<int>().Reverse().ToArray();
            listBox.BeginUpdate();
            foreach (int index in indices)
            {
                listBox.Items.RemoveAt(index);
            }
            listBox.EndUpdate();
        }

        /// <summary>
        /// Puts item in place of the selected one. Setting the slot again also refreshes the text
        /// shown for an item that was changed in place.
        /// </summary>
        public static void ReplaceSelectedItem(this ListBox listBox, object item)
        {
            listBox.Items[listBox.SelectedIndex] = item;
        }

        /// <summary>
        /// Appends the selected items of from to the end of to and removes them from from.
        /// </summary>
        public static void MoveSelectedItemsToOther(this ListBox from, ListBox to)
        {
            to.Items.AddRange(from.SelectedItems.Cast<object>().ToArray());
            from.RemoveSelectedItems();
        }

        /// <summary>
        /// The move runs on the list of item positions, so equal items in the list box cannot be
        /// mistaken for one another; the items and the selection then follow that order.
        /// </summary>
        private static void MoveSelectedItems(ListBox listBox, Action<IList<int>, int[]> move)
        {
            int[] selectedIndices = listBox.SelectedIndices.Cast<int>().ToArray();
            object[] items = listBox.Items.Cast<object>().ToArray();
            List<int> order = Enumerable.Range(0, items.Length).ToList();
            move(order, selectedIndices);

            listBox.BeginUpdate();
            listBox.ClearSelected();
            for (var i = 0; i < order.Count; i++)
            {
                listBox.Items[i] = items[order[i]];
            }
            for (var i = 0; i < order.Count; i++)
            {
                if (selectedIndices.Contains(order[i]))
                {
                    listBox.SetSelected(i, true);
                }
            }
            listBox.EndUpdate();
        }
    }
}
