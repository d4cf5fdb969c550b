/*
 * Edits a key combination through two controls: a KeysBox, which holds the key and the Alt, Ctrl
 * and Shift flags, and a check box for the Windows flag. The modifier properties forward to those
 * controls. CombinationKeys packs the four flags into Modifiers bits on read and unpacks them on
 * write, so the value is always built fresh from the controls and never stored here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// A KeysBox with a Windows check box, editing a CombinationKeys.
    /// </summary>
    public class CombinationKeysBox : UserControl
    {
        readonly KeysBox KeysBox = new KeysBox { Dock = DockStyle.Left, TabIndex = 0 };

        readonly CheckBox WindowsCheckBox = new CheckBox { Dock = DockStyle.Fill, Text = "Windows", TabIndex = 1 };

        public CombinationKeysBox()
        {
            // Docked beside the key box, so the check box stays clear of it when the font widens it.
            Controls.Add(WindowsCheckBox);
            // Added last so that it is docked first: it takes its strip on the left before the
            // Fill check box gets the rest of the width.
            Controls.Add(KeysBox);
            Size = new Size(379, 29);
        }

        #region Property

        public bool Alt
        {
            get { return KeysBox.Alt; }
            set { KeysBox.Alt = value; }
        }

        public bool Control
        {
            get { return KeysBox.Control; }
            set { KeysBox.Control = value; }
        }

        public bool Shift
        {
            get { return KeysBox.Shift; }
            set { KeysBox.Shift = value; }
        }

        public bool Windows
        {
            get { return WindowsCheckBox.Checked; }
            set { WindowsCheckBox.Checked = value; }
        }

        public CombinationKeys CombinationKeys
        {
            get
            {
                Modifiers modifiers = Modifiers.None;
                if (Alt) modifiers |= Modifiers.Alt;
                if (Control) modifiers |= Modifiers.Ctrl;
                if (Shift) modifiers |= Modifiers.Shift;
                if (Windows) modifiers |= Modifiers.Windows;
                return new CombinationKeys { KeyCode = KeysBox.KeyCode, Modifiers = modifiers };
            }
            set
            {
                // Each flag is tested by masking, so only these four bits matter; for example,
                // Ctrl | Windows sets Control and Windows and clears Alt and Shift.
                Alt = (value.Modifiers & Modifiers.Alt) != 0;
                Control = (value.Modifiers & Modifiers.Ctrl) != 0;
                Shift = (value.Modifiers & Modifiers.Shift) != 0;
                Windows = (value.Modifiers & Modifiers.Windows) != 0;
                KeysBox.KeyCode = value.KeyCode;
            }
        }

        #endregion
    }
}
