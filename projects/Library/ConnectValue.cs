using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The values of the item &amp;&amp;private&amp;&amp;Connect the gauge acts on; the same values
    /// ClsDTGBarGraph compares against (2 connected, 0 disconnected).
    /// </summary>
    public enum ConnectValue
    {
        DISCONNECT = ConnectStates.NotConnected,
        CONNECTED = ConnectStates.Connected,
    }

    /// <summary>
    /// State bits of an item in the lStateInfo of <see cref="IView.NotifyChanged"/> beyond those of
    /// <see cref="StateInfo"/>.
    /// </summary>
    [Flags]
    public enum ItemState
    {
        /// <summary>The item may only be read.</summary>
        STATE_READONLY = 0x200,
    }
}
