/*
 * A composite control that lays a filter text box over a list box and shows only the source items
 * that the current filter text matches. UpdateMatchedItems runs the whole refresh each time: it
 * raises MatchedItemsUpdating, copies the source into an array, keeps the items the predicater
 * accepts for FilterText, sorts them with the comparer, refills the list (capped by
 * MaxShowItemCount when positive), selects the first row and raises MatchedItemsUpdated. Changing
 * the source, predicater, comparer or cap refreshes at once, while typing refreshes only when
 * IncrementalSearch is on. The Down and Up keys pass focus between the two boxes, and most events
 * of the inner controls are raised again with this control as sender.
 */
namespace Velnelia.Windows.Forms
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FilterListBox : UserControl
    {
        /// <summary>
        /// Compared against KeyData with ==, so it matches only Ctrl+A exactly; Ctrl+Shift+A or
        /// Ctrl+Alt+A fall through to TextBoxKeyDown.
        /// </summary>
        private const Keys SelectAllKey = Keys.A | Keys.Control;

        /// <summary>
        /// May be null; GetMatchedItemPredicater replaces null with a new
        /// DefaultMatchedItemPredicater and keeps it, so SetMatchedItemPredicater(null) means "use
        /// a fresh default".
        /// </summary>
        private IMatchedItemPredicater MatchedItemPredicaterStore;

        /// <summary>
        /// Zero means no cap, because AddItemsToMatchedItemsListBox only trims when the value is
        /// positive; the setter rejects negatives.
        /// </summary>
        private int MaxShowItemCountStore;

        /// <summary>
        /// Holds the caller's collection itself, which is enumerated again on every refresh; null
        /// is turned into an empty array by both GetSource and SetSource.
        /// </summary>
        private IEnumerable SourceStore;

        /// <summary>
        /// Null means the shared default comparer, which GetMatchedItemComparer returns without
        /// storing it here.
        /// </summary>
        private IComparer MatchedItemComparerStore;

        public FilterListBox()
        {
            this.InitializeComponent();
            // The auto-property would start as false; setting it here makes the runtime value
            // agree with its DefaultValue(true) attribute.
            this.IncrementalSearch = true;
        }

        [Browsable(false)]
        public string SelectedText
        {
            get
            {
                // Setting this replaces the selected part of the filter text, which changes Text
                // and so goes through FilterTextBox_TextChanged like typing does.
                return this.FilterTextBox.SelectedText;
            }

            set
            {
                this.FilterTextBox.SelectedText = value;
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public int MaxShowItemCount
        {
            get
            {
                return this.MaxShowItemCountStore;
            }

            set
            {
                // Zero is accepted and means "show every match"; see
                // AddItemsToMatchedItemsListBox.
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.MaxShowItemCountStore = value;
                // Refreshes right away, so a new cap takes effect without waiting for the filter
                // text to change.
                this.UpdateMatchedItems();
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public string FilterText
        {
            get
            {
                return this.FilterTextBox.Text;
            }

            set
            {
                // Goes through FilterTextBox_TextChanged, so the list is refiltered only when
                // IncrementalSearch is on, and FilterTextChanged is raised either way.
                this.FilterTextBox.Text = value;
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color TextForeColor
        {
            get
            {
                return this.FilterTextBox.ForeColor;
            }

            set
            {
                // Applies the color to both inner boxes, while the getter reads only the text box;
                // the two stay equal because the list box is private and only changed here.
                this.SetTextForeColor(value);
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        public Color TextBackColor
        {
            get
            {
                return this.FilterTextBox.BackColor;
            }

            set
            {
                this.SetTextBackColor(value);
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        public bool HorizontalScrollbar
        {
            get
            {
                return this.MatchedItemsListBox.HorizontalScrollbar;
            }

            set
            {
                this.MatchedItemsListBox.HorizontalScrollbar = value;
            }
        }

        [Category("Behavior")]
        [Browsable(true)]
        public int HorizontalExtent
        {
            get
            {
                return this.MatchedItemsListBox.HorizontalExtent;
            }

            set
            {
                this.MatchedItemsListBox.HorizontalExtent = value;
            }
        }

        [Category("Behavior")]
        [Browsable(true)]
        public SelectionMode SelectionMode
        {
            get
            {
                return this.MatchedItemsListBox.SelectionMode;
            }

            set
            {
                this.MatchedItemsListBox.SelectionMode = value;
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        public ImeMode TextBoxImeMode
        {
            get
            {
                return this.FilterTextBox.ImeMode;
            }

            set
            {
                this.FilterTextBox.ImeMode = value;
            }
        }

        [Browsable(false)]
        public bool TextBoxFocused
        {
            get
            {
                // True only while the text box itself holds focus; ListBoxFocused works the same
                // way for the list.
                return this.FilterTextBox.Focused;
            }
        }

        [Browsable(false)]
        public bool ListBoxFocused
        {
            get
            {
                return this.MatchedItemsListBox.Focused;
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        public ContextMenuStrip TextBoxContextMenuStrip
        {
            get
            {
                return this.FilterTextBox.ContextMenuStrip;
            }

            set
            {
                this.FilterTextBox.ContextMenuStrip = value;
            }
        }

        [Category("Behavior")]
        [Browsable(true)]
        public ContextMenuStrip ListBoxContextMenuStrip
        {
            get
            {
                return this.MatchedItemsListBox.ContextMenuStrip;
            }

            set
            {
                this.MatchedItemsListBox.ContextMenuStrip = value;
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool IncrementalSearch
        {
            // When false, typing changes no rows; the list is refreshed by Return in the text box
            // or by calling UpdateMatchedItems.
            get;

            set;
        }

        /// <summary>
        /// Null is allowed and falls back to a default on the next read; the list is refiltered
        /// with the new rule at once.
        /// </summary>
        public void SetMatchedItemPredicater(IMatchedItemPredicater value)
        {
            this.MatchedItemPredicaterStore = value;
            this.UpdateMatchedItems();
        }

        public IMatchedItemPredicater GetMatchedItemPredicater()
        {
            if (this.MatchedItemPredicaterStore == null)
            {
                this.MatchedItemPredicaterStore = new DefaultMatchedItemPredicater();
            }

            return this.MatchedItemPredicaterStore;
        }

        private void SetTextForeColor(Color value)
        {
            this.FilterTextBox.ForeColor = value;
            this.MatchedItemsListBox.ForeColor = value;
        }

        private void SetTextBackColor(Color value)
        {
            this.FilterTextBox.BackColor = value;
            this.MatchedItemsListBox.BackColor = value;
        }

        public IEnumerable GetSource()
        {
            if (this.SourceStore == null)
            {
                // The empty array is stored, so later calls return the same instance.
                this.SourceStore = new object[] { };
            }

            return this.SourceStore;
        }

        /// <summary>
        /// A change made inside the same collection shows only after something triggers
        /// UpdateMatchedItems, since the source is read only during a refresh.
        /// </summary>
        public void SetSource(IEnumerable value)
        {
            if (value == null)
            {
                this.SourceStore = new object[] { };
            }
            else
            {
                this.SourceStore = value;
            }

            this.UpdateMatchedItems();
        }

        public IComparer GetMatchedItemComparer()
        {
            if (this.MatchedItemComparerStore == null)
            {
                return DefaultFilterListBoxItemComparer.Instance;
            }

            return this.MatchedItemComparerStore;
        }

        public void SetMatchedItemComparer(IComparer comparer)
        {
            this.MatchedItemComparerStore = comparer;
            this.UpdateMatchedItems();
        }

        [Browsable(true)]
        [Category("Action")]
        public event EventHandler ListBoxClick;

        /// <summary>
        /// Copying the delegate to a local before the null test means a handler removed between the
        /// test and the call cannot leave a null to invoke; every On… method here uses the same
        /// pattern.
        /// </summary>
        protected virtual void OnListBoxClick(EventArgs e)
        {
            var click = this.ListBoxClick;
            if (click != null)
            {
                click(this, e);
            }
        }

        [Category("Action")]
        [Browsable(true)]
        public event EventHandler ListBoxDoubleClick;

        protected virtual void OnListBoxDoubleClick(EventArgs e)
        {
            var doubleClick = this.ListBoxDoubleClick;
            if (doubleClick != null)
            {
                doubleClick(this, e);
            }
        }

        [Browsable(true)]
        [Category("Action")]
        public event MouseEventHandler ListBoxMouseClick;

        protected virtual void OnListBoxMouseClick(MouseEventArgs e)
        {
            var mouseClick = this.ListBoxMouseClick;
            if (mouseClick != null)
            {
                mouseClick(this, e);
            }
        }

        [Category("Action")]
        [Browsable(true)]
        public event MouseEventHandler ListBoxMouseDoubleClick;

        protected virtual void OnListBoxMouseDoubleClick(MouseEventArgs e)
        {
            var mouseDoubleClick = this.ListBoxMouseDoubleClick;
            if (mouseDoubleClick != null)
            {
                mouseDoubleClick(this, e);
            }
        }

        /// <summary>
        /// The inner list box handlers exist only to raise this control's events with the control
        /// as sender, so subscribers never deal with the private list box.
        /// </summary>
        private void MatchedItemsListBox_Click(object sender, EventArgs e)
        {
            this.OnListBoxClick(e);
        }

        private void MatchedItemsListBox_DoubleClick(object sender, EventArgs e)
        {
            this.OnListBoxDoubleClick(e);
        }

        private void MatchedItemsListBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnListBoxMouseClick(e);
        }

        private void MatchedItemsListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.OnListBoxMouseDoubleClick(e);
        }

        private void FilterTextBox_TextChanged(object sender, EventArgs e)
        {
            // Refiltering comes first, so FilterTextChanged handlers already see the updated list;
            // the event is raised even when IncrementalSearch is off.
            if (this.IncrementalSearch)
            {
                this.UpdateMatchedItems();
            }

            this.OnFilterTextChanged(e);
        }

        [Browsable(true)]
        [Category("Default")]
        public event EventHandler FilterTextChanged;

        protected virtual void OnFilterTextChanged(EventArgs e)
        {
            var textChanged = this.FilterTextChanged;
            if (textChanged != null)
            {
                textChanged(this, e);
            }
        }

        [Category("Key")]
        [Browsable(true)]
        public event KeyPressEventHandler TextBoxKeyPress;

        protected virtual void OnTextBoxKeyPress(KeyPressEventArgs e)
        {
            var keyPress = this.TextBoxKeyPress;
            if (keyPress != null)
            {
                keyPress(this, e);
            }
        }

        [Browsable(true)]
        [Category("Key")]
        public event KeyEventHandler TextBoxKeyDown;

        protected virtual void OnTextBoxKeyDown(KeyEventArgs e)
        {
            var keyDown = this.TextBoxKeyDown;
            if (keyDown != null)
            {
                keyDown(this, e);
            }
        }

        [Browsable(true)]
        [Category("Key")]
        public event KeyEventHandler TextBoxKeyUp;

        protected virtual void OnTextBoxKeyUp(KeyEventArgs e)
        {
            var keyUp = this.TextBoxKeyUp;
            if (keyUp != null)
            {
                keyUp(this, e);
            }
        }

        private void FilterTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // With IncrementalSearch on, Return is not handled here and reaches TextBoxKeyDown
            // like any other key; with it off, Return is the trigger that applies the filter.
            if (e.KeyData == Keys.Return)
            {
                if (!this.IncrementalSearch)
                {
                    this.UpdateMatchedItems();
                    // SuppressKeyPress also stops the KeyPress event, so keys handled here never
                    // reach TextBoxKeyPress or TextBoxKeyDown.
                    e.SuppressKeyPress = true;
                    return;
                }
            }

            if (e.KeyData == Keys.Down)
            {
                // Clearing first matters in multi-select modes: SelectFirstItem only adds row 0,
                // so without this any earlier selection would stay alongside it. If the list is
                // empty, focus still moves but nothing is selected.
                this.ClearSelected();
                this.FocusToListBox();
                this.SelectFirstItem();
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyData == SelectAllKey)
            {
                // Done here and suppressed, so Ctrl+A reliably selects all filter text and is not
                // passed to subscribers.
                this.FilterTextBox.SelectAll();
                e.SuppressKeyPress = true;
                return;
            }

            // Only keys not handled above are passed on to subscribers.
            this.OnTextBoxKeyDown(e);
        }

        private void FilterTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnTextBoxKeyPress(e);
        }

        private void FilterTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnTextBoxKeyUp(e);
        }

        [Category("Key")]
        [Browsable(true)]
        public event KeyPressEventHandler ListBoxKeyPress;

        protected virtual void OnListBoxKeyPress(KeyPressEventArgs e)
        {
            var keyPress = this.ListBoxKeyPress;
            if (keyPress != null)
            {
                keyPress(this, e);
            }
        }

        [Browsable(true)]
        [Category("Key")]
        public event KeyEventHandler ListBoxKeyDown;

        protected virtual void OnListBoxKeyDown(KeyEventArgs e)
        {
            var keyDown = this.ListBoxKeyDown;
            if (keyDown != null)
            {
                keyDown(this, e);
            }
        }

        [Browsable(true)]
        [Category("Key")]
        public event KeyEventHandler ListBoxKeyUp;

        protected virtual void OnListBoxKeyUp(KeyEventArgs e)
        {
            var keyUp = this.ListBoxKeyUp;
            if (keyUp != null)
            {
                keyUp(this, e);
            }
        }

        private void MatchedItemsListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                // Up returns focus to the text box only at the top of the list or when the list is
                // empty; otherwise it is neither suppressed nor forwarded, so the list box moves
                // its selection as usual. Up is never passed to ListBoxKeyDown.
                if (this.HasSelectedFirstItemOrNoMatchedItems())
                {
                    e.SuppressKeyPress = true;
                    this.FocusToTextBox();
                    return;
                }
            }
            else
            {
                this.OnListBoxKeyDown(e);
            }
        }

        private bool HasSelectedFirstItemOrNoMatchedItems()
        {
            // An empty list counts as "at the top", so Up from an empty list always goes back to
            // the text box.
            if (!this.HasMatchedItems())
            {
                return true;
            }

            // The count test matters in multi-select modes, where SelectedIndex is 0 whenever row
            // 0 is among several selected rows; with rows 0 and 2 selected the count is 2, so Up
            // stays in the list.
            return (this.GetSelectedItemCount() == 1)
                && (this.MatchedItemsListBox.SelectedIndex == 0);
        }

        private void MatchedItemsListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnListBoxKeyPress(e);
        }

        private void MatchedItemsListBox_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnListBoxKeyUp(e);
        }

        [Category("Focus")]
        [Browsable(true)]
        public event EventHandler TextBoxEnter;

        protected virtual void OnTextBoxEnter(EventArgs e)
        {
            var enter = this.TextBoxEnter;
            if (enter != null)
            {
                enter(this, e);
            }
        }

        [Browsable(true)]
        [Category("Focus")]
        public event EventHandler TextBoxLeave;

        protected virtual void OnTextBoxLeave(EventArgs e)
        {
            var leave = this.TextBoxLeave;
            if (leave != null)
            {
                leave(this, e);
            }
        }

        [Browsable(true)]
        [Category("Focus")]
        public event EventHandler ListBoxEnter;

        protected virtual void OnListBoxEnter(EventArgs e)
        {
            var enter = this.ListBoxEnter;
            if (enter != null)
            {
                enter(this, e);
            }
        }

        [Category("Focus")]
        [Browsable(true)]
        public event EventHandler ListBoxLeave;

        protected virtual void OnListBoxLeave(EventArgs e)
        {
            var leave = this.ListBoxLeave;
            if (leave != null)
            {
                leave(this, e);
            }
        }

        private void FilterTextBox_Enter(object sender, EventArgs e)
        {
            this.OnTextBoxEnter(e);
        }

        private void FilterTextBox_Leave(object sender, EventArgs e)
        {
            this.OnTextBoxLeave(e);
        }

        private void MatchedItemsListBox_Enter(object sender, EventArgs e)
        {
            this.OnListBoxEnter(e);
        }

        private void MatchedItemsListBox_Leave(object sender, EventArgs e)
        {
            this.OnListBoxLeave(e);
        }

        [Category("Behavior")]
        [Browsable(true)]
        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            var indexChanged = this.SelectedIndexChanged;
            if (indexChanged != null)
            {
                indexChanged(this, e);
            }
        }

        /// <summary>
        /// Raised again for any change of selection in the list, not only for changes made by the
        /// user with the mouse or keys.
        /// </summary>
        private void MatchedItemsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnSelectedIndexChanged(e);
        }

        public bool HasMatchedItems()
        {
            // Counts displayed rows, so with a cap set this can be false only when nothing
            // matched; GetMatchedItemCount likewise never exceeds a positive MaxShowItemCount,
            // whatever the number of matches.
            return (0 < this.MatchedItemsListBox.Items.Count);
        }

        public int GetMatchedItemCount()
        {
            return this.MatchedItemsListBox.Items.Count;
        }

        public int GetSelectedItemCount()
        {
            return this.MatchedItemsListBox.SelectedItems.Count;
        }

        /// <summary>
        /// The index refers to displayed rows, that is matches after sorting and capping, not to
        /// positions in the source.
        /// </summary>
        public void SetSelected(int index, bool value)
        {
            this.MatchedItemsListBox.SetSelected(index, value);
        }

        public void SelectAllItems()
        {
            ListBoxHelper.SelectAll(this.MatchedItemsListBox);
        }

        public void SelectFirstItem()
        {
            // In multi-select modes this adds row 0 to whatever is already selected; with no rows
            // it does nothing.
            if (this.HasMatchedItems())
            {
                this.SetSelected(0, true);
            }
        }

        public bool HasSelectedItems()
        {
            return (0 < this.MatchedItemsListBox.SelectedItems.Count);
        }

        public void ClearSelected()
        {
            this.MatchedItemsListBox.ClearSelected();
        }

        public bool FocusToTextBox()
        {
            bool result = this.FilterTextBox.Focus();
            // Under Mono, Focus leaves the form's ActiveControl on an outer control, which the form
            // selects again when the window manager activates it; the box must stay the active one.
            Form form = FindForm();
            // FindForm is null when the control is not hosted in a form, and then only the result
            // of Focus applies.
            if (form != null)
            {
                form.ActiveControl = this.FilterTextBox;
            }
            // The value reported is the result of Focus, not of the ActiveControl assignment.
            return result;
        }

        public bool FocusToListBox()
        {
            return this.MatchedItemsListBox.Focus();
        }

        public void ClearFilterText()
        {
            this.FilterTextBox.Text = string.Empty;
        }

        public object GetFirstItem()
        {
            if (this.HasMatchedItems())
            {
                return this.MatchedItemsListBox.Items[0];
            }

            return null;
        }

        public object GetSelectedItem()
        {
            // In multi-select modes this is only one of the selected rows; GetOnlyOneSelectedItem
            // returns null unless exactly one row is selected.
            return this.MatchedItemsListBox.SelectedItem;
        }

        public object GetOnlyOneSelectedItem()
        {
            if (this.GetSelectedItemCount() == 1)
            {
                return this.MatchedItemsListBox.SelectedItem;
            }

            return null;
        }

        public List<T> GetSelectedItems<T>()
        {
            // Returns a new list each call; Cast throws InvalidCastException during ToList if any
            // selected item is not a T.
            return this.MatchedItemsListBox.SelectedItems.Cast<T>().ToList();
        }

        public List<T> GetMatchedItems<T>()
        {
            return this.MatchedItemsListBox.Items.Cast<T>().ToList();
        }

        [Browsable(true)]
        public event EventHandler<EventArgs> MatchedItemsUpdating;

        protected virtual void OnMatchedItemsUpdating(EventArgs e)
        {
            var updating = this.MatchedItemsUpdating;
            if (updating != null)
            {
                updating(this, e);
            }
        }

        [Browsable(true)]
        public event EventHandler<EventArgs> MatchedItemsUpdated;

        protected virtual void OnMatchedItemsUpdated(EventArgs e)
        {
            var updated = this.MatchedItemsUpdated;
            if (updated != null)
            {
                updated(this, e);
            }
        }

        public void UpdateMatchedItems()
        {
            // If the refresh throws, the exception propagates and MatchedItemsUpdated is not
            // raised, so the two events are not guaranteed to come in pairs.
            this.OnMatchedItemsUpdating(EventArgs.Empty);
            this.DoUpdateMatchedItems();
            this.OnMatchedItemsUpdated(EventArgs.Empty);
        }

        private void DoUpdateMatchedItems()
        {
            object[] matchedItems = this.FindMatchedItems();
            // The full match set is sorted before the cap is applied, so the cap keeps the first
            // items in comparer order: with 10 matches and a cap of 3 the three lowest are shown.
            // Array.Sort is not stable, so items the comparer treats as equal may appear in any
            // order.
            Array.Sort(matchedItems, this.GetMatchedItemComparer());
            this.UpdateMatchedItemsListBox(matchedItems);
        }

        private void UpdateMatchedItemsListBox(object[] matchedItems)
        {
            // BeginUpdate and EndUpdate hold back repainting while the list is cleared, refilled
            // and its first row selected, so the result is drawn once.
            this.MatchedItemsListBox.BeginUpdate();
            this.MatchedItemsListBox.Items.Clear();
            this.AddItemsToMatchedItemsListBox(matchedItems);
            this.SelectFirstItem();
            this.MatchedItemsListBox.EndUpdate();
        }

        private void AddItemsToMatchedItemsListBox(object[] matchedItems)
        {
            // For example, a cap of 5 with 12 matches adds 5 rows, and a cap of 0 with 12 matches
            // adds all 12.
            if (0 < this.MaxShowItemCount)
            {
                this.MatchedItemsListBox.Items.AddRange(matchedItems.Take(this.MaxShowItemCount).ToArray());
            }
            else
            {
                this.MatchedItemsListBox.Items.AddRange(matchedItems);
            }
        }

        private object[] FindMatchedItems()
        {
            // The whole source is scanned on every refresh, so the cost of a refresh, and of each
            // keystroke in incremental mode, grows with the source size.
            object[] source = this.EnumerableToArray(this.GetSource());
            var result = new List<object>();
            foreach (object item in source)
            {
                // The predicater receives the raw FilterText, which may be empty; what an empty
                // filter matches depends entirely on the predicater.
                if (this.GetMatchedItemPredicater().IsMatchedItem(this.FilterText, item))
                {
                    result.Add(item);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Reads the non-generic enumeration once into an object array, so filtering works on a
        /// fixed snapshot of the source.
        /// </summary>
        private object[] EnumerableToArray(IEnumerable enumerable)
        {
            var result = new List<object>();
            foreach (object item in enumerable)
            {
                result.Add(item);
            }

            return result.ToArray();
        }

        /// <summary>
        /// コンポーネント デザイナで使用されます。
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the inner controls belong to the
            // Controls collection and are disposed by the base Control.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table in which row 0 sizes to the text box and row 1 takes all
        /// remaining height for the list, and wires every inner event to the handlers above. The
        /// constructor must call this before anything else, because every public member reads the
        /// controls it creates.
        /// </summary>
        private void InitializeComponent()
        {
            this.RootTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.MatchedItemsListBox = new System.Windows.Forms.ListBox();
            this.FilterTextBox = new System.Windows.Forms.TextBox();
            this.RootTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            this.RootTableLayoutPanel.ColumnCount = 1;
            this.RootTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Controls.Add(this.MatchedItemsListBox, 0, 1);
            this.RootTableLayoutPanel.Controls.Add(this.FilterTextBox, 0, 0);
            this.RootTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RootTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.RootTableLayoutPanel.Name = "RootTableLayoutPanel";
            this.RootTableLayoutPanel.RowCount = 2;
            this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.RootTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RootTableLayoutPanel.Size = new System.Drawing.Size(136, 143);
            this.RootTableLayoutPanel.TabIndex = 0;
            // 
            // MatchedItemsListBox
            // 
            this.MatchedItemsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MatchedItemsListBox.FormattingEnabled = true;
            this.MatchedItemsListBox.ItemHeight = 12;
            this.MatchedItemsListBox.Location = new System.Drawing.Point(3, 22);
            this.MatchedItemsListBox.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.MatchedItemsListBox.Name = "MatchedItemsListBox";
            this.MatchedItemsListBox.Size = new System.Drawing.Size(130, 121);
            this.MatchedItemsListBox.TabIndex = 1;
            this.MatchedItemsListBox.Click += new System.EventHandler(this.MatchedItemsListBox_Click);
            this.MatchedItemsListBox.DoubleClick += new System.EventHandler(this.MatchedItemsListBox_DoubleClick);
            this.MatchedItemsListBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MatchedItemsListBox_MouseClick);
            this.MatchedItemsListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MatchedItemsListBox_MouseDoubleClick);
            this.MatchedItemsListBox.Enter += new System.EventHandler(this.MatchedItemsListBox_Enter);
            this.MatchedItemsListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MatchedItemsListBox_KeyDown);
            this.MatchedItemsListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MatchedItemsListBox_KeyPress);
            this.MatchedItemsListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MatchedItemsListBox_KeyUp);
            this.MatchedItemsListBox.Leave += new System.EventHandler(this.MatchedItemsListBox_Leave);
            this.MatchedItemsListBox.SelectedIndexChanged += new System.EventHandler(this.MatchedItemsListBox_SelectedIndexChanged);
            // 
            // FilterTextBox
            // 
            this.FilterTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterTextBox.Location = new System.Drawing.Point(3, 3);
            this.FilterTextBox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.Size = new System.Drawing.Size(130, 19);
            this.FilterTextBox.TabIndex = 0;
            this.FilterTextBox.TextChanged += new System.EventHandler(this.FilterTextBox_TextChanged);
            this.FilterTextBox.Enter += new System.EventHandler(this.FilterTextBox_Enter);
            this.FilterTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FilterTextBox_KeyDown);
            this.FilterTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextBox_KeyPress);
            this.FilterTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FilterTextBox_KeyUp);
            this.FilterTextBox.Leave += new System.EventHandler(this.FilterTextBox_Leave);
            // 
            // FilterListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RootTableLayoutPanel);
            this.Name = "FilterListBox";
            this.Size = new System.Drawing.Size(136, 143);
            this.RootTableLayoutPanel.ResumeLayout(false);
            this.RootTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Created only in InitializeComponent, so these are null until the constructor has run it.
        /// </summary>
        private TableLayoutPanel RootTableLayoutPanel;

        private ListBox MatchedItemsListBox;

        private TextBox FilterTextBox;
    }
}
