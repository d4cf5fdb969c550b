using System;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// A hotkey: a key code and its modifiers. The default value, new CombinationKeys(), means
    /// no key. Being a struct, it compares by value.
    /// </summary>
    [Serializable]
    public struct CombinationKeys
    {
        public Keys KeyCode { get; set; }

        public Modifiers Modifiers { get; set; }

        /// <summary>
        /// Shown in list boxes, e.g. "Ctrl, Shift + Z".
        /// </summary>
        public override string ToString()
        {
            return Modifiers == Modifiers.None ? KeyCode.ToString() : Modifiers + " + " + KeyCode;
        }
    }
}
