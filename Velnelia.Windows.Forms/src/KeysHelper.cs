using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velnelia.Windows.Forms
{
    public static class KeysHelper
    {
        /// <summary>
        /// Key codes of the modifier keys themselves; as a key code they make no combination.
        /// </summary>
        static readonly Keys[] ModifierKeyCodes =
        {
            Keys.ShiftKey, Keys.LShiftKey, Keys.RShiftKey, Keys.ControlKey, Keys.LControlKey,
            Keys.RControlKey, Keys.Menu, Keys.LMenu, Keys.RMenu, Keys.LWin, Keys.RWin,
        };

        static readonly Keys[] MouseButtons =
        {
            Keys.LButton, Keys.RButton, Keys.MButton, Keys.XButton1, Keys.XButton2,
        };

        public static bool ContainsAlt(Keys keys)
        {
            return (keys & Keys.Alt) == Keys.Alt;
        }

        public static bool ContainsControl(Keys keys)
        {
            return (keys & Keys.Control) == Keys.Control;
        }

        public static bool ContainsShift(Keys keys)
        {
            return (keys & Keys.Shift) == Keys.Shift;
        }

        /// <summary>
        /// Drops the modifier flags, e.g. Keys.A | Keys.Control gives Keys.A.
        /// </summary>
        public static Keys ExtractKeyCode(Keys keys)
        {
            return keys & Keys.KeyCode;
        }

        /// <summary>
        /// True when no key but modifiers is given: the key code is None or a modifier key.
        /// </summary>
        public static bool IsModifiersOnly(this Keys keys)
        {
            Keys keyCode = ExtractKeyCode(keys);
            return keyCode == Keys.None || ModifierKeyCodes.Contains(keyCode);
        }

        /// <summary>
        /// Every keyboard key code in the order of the Keys enumeration, each value once (Keys
        /// has several names for one value). None, the masks, mouse buttons and modifier keys are
        /// left out.
        /// </summary>
        public static List<Keys> GetKeyCodes()
        {
            return Enum.GetValues(typeof(Keys)).Cast<Keys>()
                .Where(keys => keys == ExtractKeyCode(keys) && keys != Keys.KeyCode && !keys.IsModifiersOnly() && !MouseButtons.Contains(keys))
                .Distinct()
                .ToList();
        }
    }
}
