using System;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    // FDT_FLAGS
    [Flags]
    [Guid("9659B02B-3235-41F4-B2A6-1FF8EA4FACC6")]
    public enum Flags : int
    {
        /// <summary>
        /// Values are single bits so an operator's rights combine by OR; for example Read plus
        /// Write plus Save is 0x7.
        /// </summary>
        Flags_None = 0,						// No access set
        Flags_Read = 0x00000001,			// operator right 'Read'
        Flags_Write = 0x00000002,			// operator right 'Write'
        Flags_Save = 0x00000004,			// operator right 'Save'
        Flags_Print = 0x00000008,			// operator right 'Print'
        Flags_Data = 0x00000010,			// operator allows 'Data management'
        Flags_ReLoad = 0x00000020,			// operator allows 'Data reloading after save'
        Flags_Maintenance = 0x00000040,		// operator is maintenance authorized
        Flags_OemService = 0x00000080,		// operator is service authorized (OEM)
        /// <summary>
        /// The role values from 0x100 up sit beside the single rights in the same mask, so one
        /// value can hold both a role and its rights.
        /// </summary>
        Flags_Observer = 0x00000100,		// observer (e.g. Plant control room)
        Flags_Operator = 0x00000200,		// operator (e.g. system operator)
        Flags_PlanningEngineer = 0x00000400,// engineer without OEM authorization (e.g. Project designer)
        Flags_ParameterizeData = 0x00000800, // can change the dtm data set
        // Other spellings the callers use for the same members.
        none = Flags_None,
        NONE = Flags_None,
        kNone = Flags_None,
        MF_NORMAL_DISABLED = Flags_None,
        FlagOEMAccess = Flags_OemService,
        FlagReadAccessOEMAccess = Flags_OemService,
        FlagReadAccessService = Flags_OemService,
        FlagReadAccessMaintenance = Flags_Maintenance,
        FlagReadAccessExpert = Flags_PlanningEngineer,
        FlagDuringOperation = Flags_Operator,
    }
}
