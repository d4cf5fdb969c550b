/*
 * Pairs an item of type T with the file name it belongs to and a Modified flag. Setting Item never
 * changes Modified, so callers set the flag themselves. FileName reads as an empty string, never
 * null, until a value is assigned.
 */
namespace Velnelia.IO {
    using System;

    public class EditableItemInformation<T> {
        string FileNameStore;
        T ItemStore;

        public EditableItemInformation(T item) {
            this.Item = item;
        }

        public T Item {
            get {
                return this.ItemStore;
            }
            set {
                this.SetItem(value);
            }
        }

        public string FileName {
            get {
                if (this.FileNameStore == null) {
                    this.FileNameStore = string
                        .Empty;
                }
                return this.FileNameStore;
            }
            set {
                this.FileNameStore = value;
            }
        }

        public bool Modified {
            get;
            set;
        }

        /// <summary>
        /// The constructor and the Item setter both go through here, so a null item is refused at
        /// creation and later; for a value type T the check never fires.
        /// </summary>
        void SetItem(T value) {
            if (value == null) {
                throw new ArgumentNullException(
                    "value"
                );
            }

            this.ItemStore = value;
        }

        public override string ToString() {
            return this.Item.ToString();
        }
    }
}
