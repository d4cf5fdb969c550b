/*
 * Modal dialog for editing one CombinationKeys value; the property passes straight through to the
 * embedded keys box, and the OK button closes the dialog with an OK result.
 */
using System;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public partial class CombinationKeysEditForm : Form
    {
        public CombinationKeysEditForm()
        {
            InitializeComponent();
        }

        public CombinationKeys CombinationKeys
        {
            get { return combinationKeysBox1.CombinationKeys; }
            set { combinationKeysBox1.CombinationKeys = value; }
        }

        private void okCancelPanel1_OKButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
