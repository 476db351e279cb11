using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Sv4User for defining number of users--Observer,Operator,Maintenance,PlanningEngineer
    /// </summary>
    [GuidAttribute("101E3E76-3140-4B55-84C4-FF8358E90055")]
    public enum SV4USER
    {
        /// <summary>
        /// OBSERVER read-only
        /// </summary>
        OBSERVER = 0,
        /// <summary>
        /// OPERATOR read and write
        /// </summary>  
        OPERATOR = 1,
       /// <summary>
       ///  MAINTENANCE read, write and special function
       /// </summary>
        MAINTENANCE = 2,
        /// <summary>
        /// PLANNINGENGINEER base parameter configuration
        /// </summary>
        PLANNINGENGINEER = 3,
        // Other spellings the callers use for the same members.
        Observer = OBSERVER,
        USER_OBSERVER = OBSERVER,
        SV4OBSERVER = OBSERVER,
        Monitor = OBSERVER,
        SV4_0_MODIFY_ACCESS = OBSERVER,
        SV4_UNKNOWN = OBSERVER,
        Operator = OPERATOR,
        SV4USER_OPERATOR = OPERATOR,
        USEROPERATOR = OPERATOR,
        USER_OPERATOR = OPERATOR,
        SV4_OPERATOR = OPERATOR,
        SV4OPERATOR = OPERATOR,
        SV4_1_MODIFY_ACCESS = OPERATOR,
        OM = OPERATOR,
        Maintenance = MAINTENANCE,
        SV4USER_MAINTENANCE = MAINTENANCE,
        SV4_2_MODIFY_ACCESS = MAINTENANCE,
        SV4_USER_DOC = MAINTENANCE,
        Expert = PLANNINGENGINEER,
        SV4_ENGINEER = PLANNINGENGINEER,
        SV4_3_MODIFY_ACCESS = PLANNINGENGINEER,
        SV4_USER_GDOC = PLANNINGENGINEER,
        // The text and check box views name level 3 (with the OEM access) OEM, where the combo names it SV4_3_MODIFY_ACCESS.
        OEM = PLANNINGENGINEER,
        SV4_SERVICE = 4,
        USERSERVICE = SV4_SERVICE,
    }
}
