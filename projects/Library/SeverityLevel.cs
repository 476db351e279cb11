namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The level of an error message sent through <see cref="IDlg.DTGErrorMsg"/>; the same scale as
    /// <see cref="Severity"/>, compared against the thresholds of the config file.
    /// </summary>
    public enum SeverityLevel
    {
        Fatal = 1,
        Critical = 2,
        Error = 3,
        Warning = 4,
        Notice = 5,
        Informational = 6,
        Debug = 7,
        // Other spellings the callers use for the same members.
        ERR_CRITICAL = Critical,
        ERROR = Error, ERR = Error, PROBLEM = Error,
        MINORFAULT = Warning,
        Information = Informational, UserInfo = Informational,
        DEBUG = Debug,
    }
}
