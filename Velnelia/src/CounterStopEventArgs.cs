using System;

namespace Velnelia
{
    /// <summary>
    /// Counter.
    /// </summary>
    public class CounterStopEventArgs
        : EventArgs
    {
    }
}
