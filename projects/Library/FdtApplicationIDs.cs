/*
 * Bit flags for application kinds. Every member after None is a single bit from 0x2 to 0x10000,
 * and 0x1 is left unused, so values combine with | and are tested with &.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    [Flags]
    public enum FdtApplicationIDs : int
    {
        /// <summary>
        /// Zero stands for no application. HasFlag(None) returns true for any value, so test for
        /// None with == instead.
        /// </summary>
        None = 0,
        FDT_ADJUST_SETVALUE = 0x00000002,
        FDT_ASSET_MANAGEMENT = 0x00000004,
        FDT_AUDIT_TRAIL = 0x00000008,
        FDT_CONFIGURATION = 0x00000010,
        FDT_DIAGNOSIS = 0x00000020,
        FDT_FORCE = 0x00000040,
        FDT_MANAGEMENT = 0x00000080,
        FDT_OBSERVE = 0x00000100,
        FDT_OFFLINE_COMPARE = 0x00000200,
        FDT_OFFLINE_PARAMETERIZE = 0x00000400,
        FDT_ONLINE_COMPARE = 0x00000800,
        FDT_ONLINE_PARAMETERIZE = 0x00001000,
        FDT_IDENTIFY = 0x00002000,
        FDT_CALIBRATION = 0x00004000,
        FDT_MAIN_OPERATION = 0x00008000,
        FDT_NETWORK_MANAGEMENT = 0x00010000
    }
}
