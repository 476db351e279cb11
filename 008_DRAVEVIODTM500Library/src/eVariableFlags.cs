namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Bits of the object flag word that IDDManager.GetObjectDataRest returns; DTMLabelTextUnitView
    /// derives the user status of its item from them.
    /// </summary>
    internal enum eVariableFlags : uint
    {
        eVARIABLE_FLAG_READ_ONLY = 0x01,
        eVARIABLE_FLAG_WRITE_ONLY = 0x02,
        eVARIABLE_FLAG_WRITE_ONLY_TO_FILE = 0x04,
        eVARIABLE_FLAG_READ_WRITE_OPERATOR_PLUS = 0x08,
        eVARIABLE_FLAG_READ_WRITE_OPERATOR_FLAG = 0x10,
        eVARIABLE_FLAG_READ_WRITE_MAINTENANCE = 0x20,
        eVARIABLE_FLAG_READ_WRITE_OEM = 0x40,
        eVARIABLE_FLAG_OEM_READWRITE = 0x80,
    }
}
