namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Bits of the object flag word that IDDManager.GetObjectDataRest returns; DTMLabelTextUnitView
    /// derives the user status of its item from them. They are the bits the combo (EntryCommon) and the
    /// check box (Flags) test, in the same roles, so one flag word means the same to every control.
    /// </summary>
    internal enum eVariableFlags : uint
    {
        eVARIABLE_FLAG_READ_ONLY = (uint)EntryCommon.ReadWrite,
        eVARIABLE_FLAG_WRITE_ONLY = (uint)EntryCommon.ReadOnly,
        eVARIABLE_FLAG_WRITE_ONLY_TO_FILE = (uint)EntryCommon.WriteOnly,
        eVARIABLE_FLAG_READ_WRITE_OPERATOR_PLUS = (uint)EntryCommon.FDTLocked,
        eVARIABLE_FLAG_READ_WRITE_OPERATOR_FLAG = (uint)EntryCommon.FDTLevelTwo,
        eVARIABLE_FLAG_READ_WRITE_MAINTENANCE = (uint)EntryCommon.HARTLocked,
        eVARIABLE_FLAG_READ_WRITE_OEM = (uint)EntryCommon.OEMLocked,
        eVARIABLE_FLAG_OEM_READWRITE = (uint)EntryCommon.isHARTOEMParameter,
    }
}
