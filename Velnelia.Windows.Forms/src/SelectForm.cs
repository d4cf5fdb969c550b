using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// A dialog to pick items from a filtered list. OK, Enter or a double click closes it with
    /// DialogResult.OK only while an item is selected, so callers can take SelectedItem or
    /// SelectedItems[0] after OK.
    /// </summary>
    public class SelectForm : Form
    {
        readonly FilterListBox FilterListBox = new FilterListBox { Dock = DockStyle.Fill, TabIndex = 0 };

        readonly OKCancelPanel OKCancelPanel = new OKCancelPanel { Dock = DockStyle.Bottom, Height = 44, TabIndex = 1 };

        public SelectForm()
        {
            OKCancelPanel.OKButton.Text = "OK(&O)";
            OKCancelPanel.CancelButton.Text = "Cancel(&C)";
            OKCancelPanel.CancelButton.DialogResult = DialogResult.Cancel;
            OKCancelPanel.OKButton.Click += OKButton_Click;
            FilterListBox.ListBoxDoubleClick += OKButton_Click;
            // The fill control is added first, so the docked panel takes its place at the bottom.
            Controls.Add(FilterListBox);
            Controls.Add(OKCancelPanel);
            AcceptButton = OKCancelPanel.OKButton;
            CancelButton = OKCancelPanel.CancelButton;
            ClientSize = new Size(320, 400);
            StartPosition = FormStartPosition.CenterParent;
        }

        #region Property

        public SelectionMode SelectionMode
        {
            get { return FilterListBox.SelectionMode; }
            set { FilterListBox.SelectionMode = value; }
        }

        public object SelectedItem
        {
            get { return FilterListBox.GetSelectedItem(); }
        }

        public IList SelectedItems
        {
            get { return FilterListBox.GetSelectedItems<object>(); }
        }

        #endregion

        public void SetSource(IEnumerable source)
        {
            FilterListBox.SetSource(source);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            if (FilterListBox.HasSelectedItems())
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
