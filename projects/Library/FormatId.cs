/*
 * A COM-visible enumeration of parameter display formats: six base members hold the values 0 to 6,
 * many alias names share those values, and a few aliases bring their own values from 7 to 10.
 */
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
        /// <summary>
        /// Declaring this member last changes nothing, because every member has an explicit value.
        /// </summary>
        FormatId_None = 0,
        // Other spellings the callers use for the same members.
        None = FormatId_None,
        NotReferenced = FormatId_None,
        Undefined = FormatId_None,
        kNone = FormatId_None,
        SVD = FormatId_None,
        baseDigital = FormatID_Dec,
        DecimalFloat = FormatID_Dec,
        /// <summary>
        /// Signed (7), Integer (8), FormatIpAdr (9) and Date (10) match no FormatID_ member, so a
        /// switch over only those members misses them.
        /// </summary>
        Signed = 7,
        Integer = 8,
        Real32Fmt = FormatID_Dec,
        Real64Fmt = FormatID_Dec,
        DECIMAL_FORMAT = FormatID_Dec,
        kNumOneOrTwoDecimalDigits = FormatID_Dec,
        SVDExtended = FormatID_Dec,
        hexadecimal = FormatID_Hex,
        Enumerated = FormatID_Enum,
        Enumeration = FormatID_Enum,
        ENUMERATE = FormatID_Enum,
        eftEnum = FormatID_Enum,
        Enum8Fmt = FormatID_Enum,
        Enum16Fmt = FormatID_Enum,
        kEnumerated = FormatID_Enum,
        FormatEnum = FormatID_Enum,
        fmtIndex = FormatID_Enum,
        BitEnumerated = FormatID_Enum,
        Ascii = FormatID_String,
        Date = 10,
        SHORT_FORMAT_ASCII = FormatID_Dec,
        LONG_FORMAT_ASCII = FormatID_Dec,
        TIME_OF_DAY_FORMAT_ASCII = FormatID_String,
        FormatIpAdr = 9,
        /// <summary>
        /// Both reference kinds use the VB format value, 6.
        /// </summary>
        ITEM_ARRAY_REFERENCE = FormatId_VB,
        COLLECTION_REFERENCE = FormatId_VB,
    }
}
