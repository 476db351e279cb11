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
        PLANNINGENGINEER = 3  
    }
}
