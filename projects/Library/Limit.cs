using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Kind of limit: none, a min/max range, or a set of allowed values.
    /// </summary>
    [GuidAttribute("A72C8DBC-34E5-440A-AA6D-707C8628718E")]
    public enum Limit
    {
        Limit_None,
        Limit_MinMax,
        Limit_Set,
        // Other spellings the callers use for the same members.
        NoLimit = Limit_None,
    }
}
