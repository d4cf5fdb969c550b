using System;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Hotkey modifiers. The values are those of RegisterHotKey (MOD_ALT, MOD_CONTROL, MOD_SHIFT,
    /// MOD_WIN), because HotKey passes them on as they are.
    /// </summary>
    [Flags]
    public enum Modifiers
    {
        None = 0,
        Alt = 1,
        Ctrl = 2,
        Shift = 4,
        Windows = 8,
    }
}
