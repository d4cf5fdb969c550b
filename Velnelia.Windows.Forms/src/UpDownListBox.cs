/*
 * User control that puts a list box next to Up and Down buttons; each button passes the list box
 * to ListBoxHelper, which moves the selected items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public partial class UpDownListBox : UserControl
    {
        public UpDownListBox()
        {
            InitializeComponent();
        }

        #region Property

        /// <summary>
        /// Content serialization makes the designer write out the inner list box's settings and
        /// items rather than replacing the list box.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Default")]
        public ListBox ListBox
        {
            get { return ContentsListBox; }
        }

        /// <summary>
        /// The button caption properties write straight through to the buttons, so they can be set
        /// in the designer.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        public string UpButtonText
        {
            get { return UpButton.Text; }
            set { UpButton.Text = value; }
        }

        [Category("Appearance")]
        [Browsable(true)]
        public string DownButtonText
        {
            get { return DownButton.Text; }
            set { DownButton.Text = value; }
        }

        #endregion

        private void UpButton_Click(object sender, EventArgs e)
        {
            ListBoxHelper.MoveUpSelectedItems(ContentsListBox);
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            ListBoxHelper.MoveDownSelectedItems(ContentsListBox);
        }
    }
}
