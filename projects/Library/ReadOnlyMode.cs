namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Explicit 0 and 1 so the values can be stored or cast as integers.
    /// </summary>
    public enum ReadOnlyMode
    {
        Disabled = 0,
        Enabled = 1,
        // Other spellings the callers use for the same members.
        NONE = Disabled,
        OFF = Disabled,
        NotLocked = Disabled,
        Read = Enabled,
        Write = Enabled,
        Physical = Enabled,
        ReadOnlyModeFlags = Enabled,
        ReadOnly = Enabled,
    } 
}
