using System;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Helper class for managing DTM500 debugging codes
    /// </summary>
    public sealed class DTGDebuggerHelper
    {
        private int intSeverityLevelThreshold;
        private static DTGDebuggerHelper objDebuggerHelper;

        #region Xpath

        // Constants defining XPath expression that identifies nodes in DTM500Service
        // XML configuration file
        private const string XPATH_SEVERITYLEVELTHRESHOLD = "/ABBDTM500Config/SeverityLevelThreshold";

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// To follow the singleton pattern, constructors have been marked private.
        /// Developers are expected to use GetInstance() property methods to get a
        /// corresponding instance.
        /// </summary>
        /// <param name="severityLevelThreshold">
        /// Highest severity level value for which messages are written.
        /// </param>
        private DTGDebuggerHelper(int severityLevelThreshold)
        {
            this.intSeverityLevelThreshold = severityLevelThreshold;
        }
        #endregion

        #region Singletons

        /// <summary>
        /// Return a singleton instance of the DTGDebuggerHelper object
        /// </summary>
        public static DTGDebuggerHelper GetInstance
        {
            get
            {
                // The null check and assignment are not synchronized, so two threads calling this
                // at the same time can each build an instance and read the file; the last
                // assignment wins.
                if (objDebuggerHelper == null)
                {
                    // Create the singleton instance
                    // Load configuration settings
                    int severityLevelThreshold = (int)Severity.Debug;

                    if (!String.IsNullOrEmpty(DTM500Config.CONFIG_FILE_PATH))
                    {
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            // With no resolver, Load does not fetch external DTDs or entities
                            // referenced by the file.
                            doc.XmlResolver = null;
                            doc.Load(DTM500Config.CONFIG_FILE_PATH);

                            // SelectSingleNode returns null when the element is absent; the
                            // InnerText access below then throws NullReferenceException, which is
                            // caught, leaving the default threshold.
                            XmlNode severityLevelThresholdNode = doc.SelectSingleNode(XPATH_SEVERITYLEVELTHRESHOLD);

                            // Non-numeric text raises FormatException and a value outside Int32
                            // raises OverflowException. Only the first is caught; the second
                            // escapes this getter and no instance is created.
                            severityLevelThreshold = Int32.Parse(severityLevelThresholdNode.InnerText, CultureInfo.CurrentCulture);

                        }
                        catch (NullReferenceException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }
                        catch (System.IO.IOException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }
                        catch (ArgumentException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }
                        catch (XmlException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }
                        catch (FormatException ex)
                        {
                            Trace.WriteLine("Exception from DTGDebuggerHelper" + ex.Message + "\n" + ex.StackTrace);
                        }

                    }

                    // The threshold is fixed here for the life of the process; later edits to the
                    // file have no effect.
                    objDebuggerHelper = new DTGDebuggerHelper(severityLevelThreshold);
                }

                return objDebuggerHelper;
            }
        }

        #endregion

        /// <summary>
        /// The levels a trace line is written with.
        /// </summary>
        private enum TraceLvl { Fatal, Warning, Info, Debug }

        /// <summary>
        /// Writes a message with its trace level to the trace listeners.
        /// </summary>
        /// <param name="eTraceLvl"></param>
        /// <param name="sOutputString"></param>
        private void TraceMessage(TraceLvl eTraceLvl, string sOutputString)
        {
            // The enum name, not its number, is written after "#L:", e.g. "DTM500.Library:  #L:
            // Warning  M: ...".
            Trace.WriteLine("DTM500.Library:  #L: " + eTraceLvl + "  M: " + sOutputString);
        }

        /// <summary>
        /// Helpfer method to write debug messages from DTM500Lib code.     
        /// </summary>
        /// <param name="sComponentName"></param>
        /// <param name="eLevel"></param>
        /// <param name="sMessage"></param>
        [Conditional("DEBUG")]
        public void DTGDebugMessage(string sComponentName, Severity eLevel, string sMessage)
        {
            // Lower numbers are more severe, so a message passes when its value is at or below the
            // threshold. With threshold 4 (Warning), Error (3) is written and Notice (5) is
            // dropped.
            if ((int)eLevel > intSeverityLevelThreshold)
            {
                // Don't log the message
                return;
            }

            sMessage = "DRAVEVIO DTM500 - " + sComponentName + " : " + sMessage;
            // Severity has eight values mapped to four trace levels: Critical and Error go to
            // Fatal, Warning and Notice to Warning. Alert, None and any undefined value fall to
            // default and are written as Fatal.
            switch (eLevel)
            {
                case Severity.Critical:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
                case Severity.Error:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
                case Severity.Warning:
                    TraceMessage(TraceLvl.Warning, sMessage);
                    break;
                case Severity.Notice:
                    TraceMessage(TraceLvl.Warning, sMessage);
                    break;
                case Severity.Informational:
                    TraceMessage(TraceLvl.Info, sMessage);
                    break;
                case Severity.Debug:
                    TraceMessage(TraceLvl.Debug, sMessage);
                    break;
                default:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
            }
        }

        /// <summary>
        /// Helpfer method to write debug messages from DT110 related code.
        /// Method DTGDebugMessage can't be used to do the DT110 logging because
        /// the method is ConditionalAttribute, hence conditional on the DEBUG flag
        /// being set
        /// </summary>
        /// <param name="sComponentName"></param>
        /// <param name="eLevel"></param>
        /// <param name="sMessage"></param>
        public void DTGTraceMessage(string sComponentName, Severity eLevel, string sMessage)
        {
            // Same filter as DTGDebugMessage: lower numbers are more severe, so only values at or
            // below the threshold are written.
            if ((int)eLevel > intSeverityLevelThreshold)
            {
                // Don't log the message
                return;
            }

            sMessage = "DRAVEVIO DTM500 - " + sComponentName + " : " + sMessage;
            // Same mapping as DTGDebugMessage; a change to one switch must be made in the other to
            // keep both outputs consistent.
            switch (eLevel)
            {
                case Severity.Critical:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
                case Severity.Error:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
                case Severity.Warning:
                    TraceMessage(TraceLvl.Warning, sMessage);
                    break;
                case Severity.Notice:
                    TraceMessage(TraceLvl.Warning, sMessage);
                    break;
                case Severity.Informational:
                    TraceMessage(TraceLvl.Info, sMessage);
                    break;
                case Severity.Debug:
                    TraceMessage(TraceLvl.Debug, sMessage);
                    break;
                default:
                    TraceMessage(TraceLvl.Fatal, sMessage);
                    break;
            }
        }
    }

    /// <summary>
    /// Severity information.  
    /// </summary>
    /// <remarks>
    /// This uses the same codes as syslog does.  See syslog for the non-Windows alternative.
    /// </remarks>
    [Flags]
    public enum Severity
    {
        /// <summary>
        /// Not to be used
        /// </summary>
        None = 0,
        /// <summary>
        /// A condition that should be corrected quickly.  For example, if the corporate Web site
        /// was down, this would be appropriate to use.  Fire these right away, as they need 
        ///  immediate attention from administrators and developers.
        /// </summary>
        Alert = 1,
        /// <summary>
        /// A problem critical to the system.  For example, if the application was unable to
        /// connect to the database, this would be appropriate.  Again, fire these 
        /// messages immediately.
        /// </summary>
        Critical = 2,
        /// <summary>
        /// A problem with a highly visible part of the application.  For example, if the 
        /// user's account failed to be created, this would be appropriate.  
        /// They differ from the "critical" setting 
        /// in that the I/O system does not fail, just a high-level activity.  
        /// Fire them immediately.
        /// </summary>
        Error = 3,
        /// <summary>
        /// An issue that may be an error, but may be part of normal operation.  
        /// For example, if a user was unable to log in, this would be appropriate.  Usually
        /// these are used when 10 failed attempts have been counted.  These should 
        /// be reviewed by a system administrator.
        /// DEFAULT LEVEL -- Use this level unless there is a very specific reason to use 
        /// a more granular setting.
        /// </summary>
        Warning = 4,
        /// <summary>
        /// A condition which should be brought to the attention of administrators.  
        /// For example, if a user successfully changes their password, this would 
        /// would be appropriate.  Results that could indicate potential attack activity, 
        /// such as "File Not Found" errors, would go into this category.
        /// Use this if the Warning setting is too large.
        /// </summary>
        Notice = 5,
        /// <summary>
        /// A normal operational message that indicates a process has started or ended.  
        /// For example, when the application starts, stops, or 
        /// restarts, this message would be appropriate.  Use for regularly 
        /// occurring messages that do not indicate a problem.
        /// </summary>
        Informational = 6,
        /// <summary>
        /// Messages that are generated only when the application is in debug mode (such as development
        /// or staging.)  These messages show detailed information designed to assist developers or 
        /// administrators in troubleshooting.
        /// </summary>
        Debug = 7,
        // Other spellings the callers use for the same members.
        FATAL = Alert,
        Fatal = Alert,
        elSeverityCritical = Alert,
        dsDebugSeverityCritical = Alert,
        CRITICAL = Critical,
        Severity_High = Critical,
        High = Critical,
        HIGH = Critical,
        MAJOR = Critical,
        SevMajor = Critical,
        ErrorBreak = Critical,
        ERROR = Error,
        FAILUER = Error,
        SEV_ERROR = Error,
        SevError = Error,
        Exception = Error,
        EError = Error,
        ERR = Error,
        DTM_DEBUGLEVEL_ERROR = Error,
        DTM_ERROR = Error,
        DataInvalid = Error,
        Sev_Error = Error,
        SEVERITY_ERROR = Error,
        ERRORS = Error,
        WARNING = Warning,
        Warn = Warning,
        elSeverityWarning = Warning,
        LOW = Warning,
        Info4 = Notice,
        ITEM = Notice,
        Information = Informational,
        Info = Informational,
        INFORMATIONAL = Informational,
        Info_2 = Informational,
        elSeverityInfo = Informational,
        Sev_Info = Informational,
        INFO = Informational,
        SevInfo = Informational,
        Trace = Debug,
        ssrvDebug = Debug,
        Debug6 = Debug,
        DEBUG = Debug,
    }
}
