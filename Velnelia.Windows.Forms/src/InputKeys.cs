using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Types key combinations into whatever window has the focus.
    /// </summary>
    public static class InputKeys
    {
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        const uint KEYEVENTF_KEYUP = 2;

        /// <summary>
        /// Presses the modifiers, presses and releases the key, then releases the modifiers in
        /// reverse order. For example, Keys.V | Keys.Control types Ctrl+V.
        /// </summary>
        public static void Input(Keys keys)
        {
            Keys[] modifiers = new[]
            {
                KeysHelper.ContainsShift(keys) ? Keys.ShiftKey : Keys.None,
                KeysHelper.ContainsControl(keys) ? Keys.ControlKey : Keys.None,
                KeysHelper.ContainsAlt(keys) ? Keys.Menu : Keys.None,
            }.Where(key => key != Keys.None).ToArray();
            Keys keyCode = KeysHelper.ExtractKeyCode(keys);

            foreach (Keys modifier in modifiers)
            {
                keybd_event((byte)modifier, 0, 0, UIntPtr.Zero);
            }
            keybd_event((byte)keyCode, 0, 0, UIntPtr.Zero);
            keybd_event((byte)keyCode, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            foreach (Keys modifier in Enumerable.Reverse(modifiers))
            {
                keybd_event((byte)modifier, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
            }
        }
    }
}
