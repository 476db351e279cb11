/*
 * Holds only constants and no state, so there is no call order to keep; the literal values are the
 * resource keys themselves and must match the resource names exactly, letter for letter, as
 * spelled here.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Resource keys of the status bar texts; each key is the constant's name without "str".
    /// strUserLevel is the prefix of the user level keys (UserLevel0, UserLevel1, ...).
    /// </summary>
    internal static class DTGConstants
    {
        internal const string strChgDirctOnDev = "ChgDirctOnDev";
        internal const string strComunicationInProgress = "ComunicationInProgress";
        /// <summary>
        /// The connection states below come in pairs: a key for the status text and a key ending in
        /// _Tooltip for its tooltip.
        /// </summary>
        internal const string strConnectionState_Connected = "ConnectionState_Connected";
        internal const string strConnectionState_Connected_Tooltip = "ConnectionState_Connected_Tooltip";
        internal const string strConnectionState_Connecting = "ConnectionState_Connecting";
        internal const string strConnectionState_Connecting_Tooltip = "ConnectionState_Connecting_Tooltip";
        internal const string strConnectionState_DisconnDistrb = "ConnectionState_DisconnDistrb";
        internal const string strConnectionState_DisconnDistrb_Tooltip = "ConnectionState_DisconnDistrb_Tooltip";
        internal const string strConnectionState_Disconnected = "ConnectionState_Disconnected";
        internal const string strConnectionState_Disconnected_Tooltip = "ConnectionState_Disconnected_Tooltip";
        internal const string strConnectionState_Disconnecting = "ConnectionState_Disconnecting";
        internal const string strConnectionState_Disconnecting_Tooltip = "ConnectionState_Disconnecting_Tooltip";
        internal const string strConnectionState_StandBy = "ConnectionState_StandBy";
        internal const string strConnectionState_StandBy_Tooltip = "ConnectionState_StandBy_Tooltip";
        /// <summary>
        /// The DDS_ keys form a separate group with no _Tooltip partners.
        /// </summary>
        internal const string strDDS_DgnDeActvd = "DDS_DgnDeActvd";
        internal const string strDDS_Fail = "DDS_Fail";
        internal const string strDDS_FunctionalCheck = "DDS_FunctionalCheck";
        internal const string strDDS_MaintReqd = "DDS_MaintReqd";
        internal const string strDDS_OffSepc = "DDS_OffSepc";
        internal const string strDDS_OutputSglValid = "DDS_OutputSglValid";
        internal const string strDirctMode_DM = "DirctMode_DM";
        /// <summary>
        /// Two keys for a modified instance data set, one while it is valid and one while it is
        /// not.
        /// </summary>
        internal const string strInstDataSet_InValidModified = "InstDataSet_InValidModified";
        internal const string strInstDataSet_ValidModified = "InstDataSet_ValidModified";
        internal const string strProgressBar = "ProgressBar";
        /// <summary>
        /// Not a full key like the others: a level number is appended to it, so this prefix with 2
        /// gives UserLevel2.
        /// </summary>
        internal const string strUserLevel = "UserLevel";
    }
}
