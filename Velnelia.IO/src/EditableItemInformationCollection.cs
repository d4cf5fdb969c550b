/*
 * Holds a list of EditableItemInformation wrappers and offers three snapshot views of it: the
 * wrappers flagged Modified, the bare items, and their file names. Each method walks the
 * underlying Items list in insertion order into a new List and returns it as a fresh array, so
 * replacing entries in a returned array leaves the collection alone. An empty collection yields
 * empty arrays.
 */
namespace Velnelia.IO {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class EditableItemInformationCollection<T> :
        Collection<EditableItemInformation<T>>
    {
        public EditableItemInformation<T>[]
            GetModifiedItems()
        {
            List<EditableItemInformation<T>> result =
                new List<EditableItemInformation<T>>();
            foreach (EditableItemInformation<T> item in this.Items) {
                if (item.Modified) {
                    result.Add(item);
                }
            }
            return result.ToArray();
        }

        public T[] GetItems() {
            List<T> result =
                new List<T>();
            foreach (EditableItemInformation<T> item in this.Items) {
                result.Add(item.Item);
            }
            return result.ToArray();
        }

        public string[] GetFileNames() {
            List<string> result =
                new List<string>();
            foreach (EditableItemInformation<T> item in this.Items) {
                result.Add(item.FileName);
            }
            return result.ToArray();
        }
    }
}
