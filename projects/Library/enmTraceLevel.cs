/*
 * Numbers trace levels: error, warning and two info levels take 1 to 4; two communication levels
 * take 10 and 11.
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library {
    /// <summary>
    /// Enums for tracelevel
    /// </summary>
    internal enum enmTraceLevel
    {
        TRC_ERROR = 1,
        TRC_WARNING = 2,
        TRC_INFO = 3,
        TRC_INFO_DB = 4,
        TRC_TF_COMMUNICATION = 10,
        TRC_TF_CHANNEL_ASSIGNMENT = 11
    }
}
