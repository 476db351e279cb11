using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    // Display format of a parameter value
    [Guid("3049B395-0668-43DD-BAF2-1736227B9B6A")]
    public enum FormatId : int
    {
        /// <summary>
        /// Zero means no format, and it is also the default of an uninitialized FormatId.
        /// </summary>
        FormatID_Bin = 1,
        FormatID_Dec = 2,
        FormatID_Hex = 3,
        FormatID_Enum = 4,
        FormatID_String = 5,
        FormatId_VB = 6,
        FormatId_None = 0
    }
}
