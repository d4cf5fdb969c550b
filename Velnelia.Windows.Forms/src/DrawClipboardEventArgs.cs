using System;

namespace Velnelia.Windows.Forms
{
    /// <summary>
    /// Provides arguments of DrawClipboardEvent.
    /// </summary>
    public class DrawClipboardEventArgs : EventArgs
    {
    }
}
