/*
 * Integer color codes per display state, with a background and a foreground member for most
 * states.
 */
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Enumeration to define different color codes.
    /// </summary>
    [GuidAttribute("42520025-E88E-4B37-BA09-3EE01745E109")]
    public enum SV4COLOR
    {
        READWRITE_BACK = 0x00FFFFFF, 
        /// <summary>
        /// 0x80000008 exceeds int.MaxValue, so unchecked((int)...) stores it as a negative int;
        /// every member written this way holds that same value.
        /// </summary>
        READWRITE_FORE = unchecked((int)0x80000008),
        READONLY_BACK = 0x0080FFFF, 
        READONLY_FORE = unchecked((int)0x80000008), 
        WRITEONLYTOFILE_BACK = 0x00E0E0E0, 
        WRITEONLYTOFILE_FORE = unchecked((int)0x80000008), 
        VALUECHANGE_BACK = 0x00FFFFFF, 
        VALUECHANGE_FORE = 0x00FF0000,
        /// <summary>
        /// Members with equal values, such as OK_BACK and OK_FORE, are one enum value, so ToString
        /// or a switch cannot tell them apart.
        /// </summary>
        OK_BACK = 0x0080FF80, 
        OK_FORE = 0x0080FF80, 
        ERROR_BACK = 0x000000FF, 
        ERROR_FORE = 0x000000FF, 
        STATUS_BACK = 0x00FF0000,
        STATUS_FORE = unchecked((int)0x80000008), 
        NOTINITIALIZE_BACK = 0x00808080, 
        NOTINITIALIZE_FORE = 0x00808080, 
        BARGRAPHLO_BACK = 0x0080FFFF, 
        BARGRAPHLOLO_BACK = 0x000000FF, 
        BARGRAPHMID_BACK = 0x0080FF80,
        BARGRAPHHI_BACK = 0x0080FFFF, 
        BARGRAPHHIHI_BACK = 0x000000FF, 
        BARGRAPHSTD_BACK = 0x0080FF80, 
        STD_FORE = unchecked((int)0x80000008), 
        STD_BACK = 0x00FFFFFF, 
        READCYCLE_BACK = 0x00C0FFFF, 
        READCYCLE_FORE = unchecked((int)0x80000008), 
        INITIALISATIONFAILED_BACK = 0x000000FF, 
        INITIALISATIONFAILED_FORE = unchecked((int)0x80000008)
    }
}
