/*
 * String keys for user-action log captions, tooltips and menu texts, grouped in one static class
 * so callers share the same spelling. Most values repeat the member name, but several do not, so a
 * caller must use the member rather than retype its name as text. Every member is a const except
 * DTM_Tooltip_FromDevice.
 */
namespace DRAVEVIO.DTM500.Library
{
    public static class DTGUserActionConstants
    {
        //USER-SPECIFIC STANDARD TEXT
        public const string CaptionNoOfLogs = "NoOfLogs";
        /// <summary>
        /// The value "ExportLog" differs from the member name.
        /// </summary>
        public const string CaptionSaveLogToFile = "ExportLog";
        public const string CaptionClearLog = "ClearLog";
        public const string CaptionLogInformation = "LogInformation";
        public const string CaptionLoggedTime = "LoggedTime";
        public const string CaptionGetLogTimeFormat = "GetLogTimeFormat";
        public const string Start = "Start";
        public const string End = "End";
        public const string Abort = "Abort";
        public const string Selected = "Selected";
        /// <summary>
        /// The value carries a "str" prefix that the member name lacks.
        /// </summary>
        public const string Apply = "strApply";
        public const string DataNotModified = "DataNotModified";
        public const string DiscardChanges = "DiscardChanges";
        public const string Cancel = "Cancel";
        public const string OK = "OK";
        public const string Failed = "Failed";

        /// <summary>
        /// As a static field rather than a const, this is read at run time and is not copied into
        /// calling assemblies at compile time; any code can reassign it.
        /// </summary>
        public static string DTM_Tooltip_FromDevice = "DTM_Tooltip_FromDevice";
        public const string DTM_Tooltip_LoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
        public const string DTM_Tooltip_SaveToDatabase = "DTM_Tooltip_SaveToDatabase";
        public const string DTM_ExpFile = "DTM_ExpFile";
        public const string DTM_ImpFile = "DTM_ImpFile";
        public const string DTM_Tooltip_ToDevice =  "DTM_Tooltip_ToDevice";
        public const string DTM_Tooltip_DataSource_Device = "DTM_Tooltip_DataSource_Device";
        public const string DTM_Tooltip_DataSource_Database = "DTM_Tooltip_DataSource_Database";
        public const string DTM_will_close_after_the_sequence_complete = "DTM_will_close_after_the_sequence_complete";
        /// <summary>
        /// All three HART keys start with "MENU_", unlike their member names.
        /// </summary>
        public const string HART_READ_ONLY_MODE = "MENU_HART_READ_ONLY";
        public const string HART_READ_ONLY_MODE_ENABLED = "MENU_HART_READ_ONLY_ENABLED";
        public const string HART_READ_ONLY_MODE_DISABLED = "MENU_HART_READ_ONLY_DISABLED";
   }
}
