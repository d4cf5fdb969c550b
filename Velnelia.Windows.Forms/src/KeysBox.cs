/*
 * User control for choosing a key combination: three check boxes hold Alt, Control and Shift, and
 * a combo box lists the key codes from KeysHelper. KeyData joins these into one Keys value or
 * splits one apart.
 */
using System.Linq;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public partial class KeysBox : UserControl
    {
        public KeysBox()
        {
            InitializeComponent();
            InitializeKeyCodeComboBox();
        }

        #region Property

        public bool Alt
        {
            get { return AltCheckBox.Checked; }
            set { AltCheckBox.Checked = value; }
        }

        public bool Control
        {
            get { return ControlCheckBox.Checked; }
            set { ControlCheckBox.Checked = value; }
        }

        public bool Shift
        {
            get { return ShiftCheckBox.Checked; }
            set { ShiftCheckBox.Checked = value; }
        }

        public Keys KeyCode
        {
            get { return GetKeyCode(); }
            set { SetKeyCode(value); }
        }

        public Keys KeyData
        {
            get
            {
                // For example, key code A with Alt and Shift checked gives Keys.A | Keys.Alt |
                // Keys.Shift.
                Keys keys = KeyCode;
                if (AltCheckBox.Checked) keys |= Keys.Alt;
                if (ControlCheckBox.Checked) keys |= Keys.Control;
                if (ShiftCheckBox.Checked) keys |= Keys.Shift;
                return keys;
            }
            set
            {
                Alt = KeysHelper.ContainsAlt(value);
                Control = KeysHelper.ContainsControl(value);
                Shift = KeysHelper.ContainsShift(value);
                KeyCode = KeysHelper.ExtractKeyCode(value);
            }
        }

        #endregion

        private void InitializeKeyCodeComboBox()
        {
            // Cast<object> is needed because AddRange takes an object array.
            KeyCodeComboBox.Items.AddRange(KeysHelper.GetKeyCodes().Cast<object>().ToArray());
        }

        private void SetKeyCode(Keys keys)
        {
            // A key not in the list clears the selection, so KeyCode then reads back as Keys.None.
            if (KeyCodeComboBox.Items.Contains(keys))
            {
                KeyCodeComboBox.SelectedItem = keys;
            }
            else
            {
                KeyCodeComboBox.SelectedIndex = -1;
            }
        }

        private Keys GetKeyCode()
        {
            // SelectedIndex is -1 when nothing is selected.
            if (0 <= KeyCodeComboBox.SelectedIndex)
            {
                return (Keys)KeyCodeComboBox.SelectedItem;
            }
            return Keys.None;
        }
    }
}
