/*
 * Holds the named values the trend control shares: default property values, control ids, resource
 * text keys, bitmap and image keys, date format strings, XML element names, time spans in seconds
 * and size limits. Every member is a compile-time const in an internal static class, so no state
 * is kept and nothing has to be called first. The XML loader in this namespace reads the trend
 * configuration through the element names here. It pairs TREND as the parent with Filter,
 * Parameters, TimeStamp and LogSettings, and passes COMPONENTNAME with its error and trace
 * messages. Element names must match the configuration file's spelling and case, since XML names
 * are case-sensitive.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This module contains all user-defined constants
    /// </summary>
    internal static class Constants
    {
        #region Constants for default values of properties
        // Default object name:Value
        internal const string M_DEF_OBJECTNAME_VALUE = "";

        // Default object name:Unit
        internal const string M_DEF_OBJECTNAME_UNIT = "";

        // Default object name:Min
        internal const string M_DEF_OBJECTNAME_MIN = "";

        // Default object name:Max
        internal const string M_DEF_OBJECTNAME_MAX = "";

        // Default caption id for all labels
        internal const string M_DEF_OBJECT_CAPTIONID = "-1";

        // Default caption text for all labels
        internal const string M_DEF_OBJECT_CAPTION = "";

        // Default Polling Time
        internal const int M_DEF_CYCLETIMEVALUE = 1;

        // Default Scale Combo Index
        internal const int M_DEF_TIMEBASE = 1;

        // Default Caption Id
        internal const int M_DEF_CAPTIONID = -1;
        
        // Default Tool Tip Id
        internal const int M_DEF_TOOLTIP_TEXTID = -1;

        // Default Plotter caption
        internal const string M_DEF_PLOTTER_CAPTION = "";

        // Default boolean:Visible
        internal const bool M_DEF_VISIBLE_FRAME = true;

        // Default Value
        internal const string M_DEF_VALUE = "";

        // Default Unit 
        internal const string M_DEF_UNIT = "";

        // Default Minimum deviation for <value> series 
        internal const string M_DEF_DEV_MIN_VALUE = "";

        // Default Maximum deviation for <value> series
        internal const string M_DEF_DEV_MAX_VALUE = "";

        // Default yes/no:Enabled
        internal const bool M_DEF_ENABLED = false;

        // Default register status
        internal const bool M_DEF_REGISTER_STATUS = false;

        // Default connect status
        internal const bool M_DEF_CONNECT_STATUS = false;
        #endregion

        // CheckBox and ComboBox Id
        internal const int COMBO_1_ID = 1;
        /// <summary>
        /// The combo ids and the checkbox ids below share the values 1 to 5, so an id alone does
        /// not say which kind of control it belongs to.
        /// </summary>
        internal const int COMBO_2_ID = 2;
        internal const int COMBO_3_ID = 3;
        internal const int COMBO_4_ID = 4;
        internal const int COMBO_5_ID = 5;

        internal const int CHKBOX_1_ID = 1;
        internal const int CHKBOX_2_ID = 2;
        internal const int CHKBOX_3_ID = 3;
        internal const int CHKBOX_4_ID = 4;
        internal const int CHKBOX_5_ID = 5;

        /// <summary>
        /// XmlLoader passes this as the component argument to both DTGErrorMsg, when the
        /// configuration file is missing, and DTGTraceMessage, when loading throws.
        /// </summary>
        internal const string COMPONENTNAME = "DTGTrend";

        #region Resource IDs from DTGTrend.dll
        /// <summary>
        /// These are keys looked up in resource tables, not display text. They differ from the
        /// button event names and image keys further down, for example RES_ZOOM_IN
        /// "DTGTrend_ZoomIn", ZOOM_IN "ZoomIn" and IMG_ZOOMIN "Trend_ZoomIn", so one kind of key
        /// cannot stand in for another.
        /// </summary>
        internal const string TREND_VALUES = "DTGTrend_Values";

        internal const string TREND_AREA = "DTGTrend_Area";

        internal const string TREND_CONFIG = "DTGTrend_Configuration";

        internal const string TREND_LOGFILE = "DTGTrend_LogToFile";

        internal const string TREND_BROWSE = "DTGTrend_Browse";

        internal const string TREND_LOG = "DTGTrend_LOG";

        internal const string TREND_FILE_PATH = "DTGTrend_FILEPATH";

        internal const string TREND_AUTO_SAVE = "DTGTrend_AUTOSAVE";

        /// <summary>
        /// Text keys for value status states. They keep the "DTG_" prefix rather than "DTGTrend_",
        /// like the access and error keys further down.
        /// </summary>
        internal const string RES_GOOD = "DTG_GOOD";

        internal const string RES_GOOD_CNC = "DTG_GOOD_CNC";

        internal const string RES_BAD = "DTG_BAD";

        internal const string RES_FAILURE = "DTG_FAILURE";

        internal const string RES_UNCERTAIN = "DTG_UNCERTAIN";

        internal const string RES_MAINT = "DTG_MAINT";

        internal const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";

        internal const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";

        internal const string RES_SCROLL_LEFT = "DTGTrend_ScrollLeft";

        internal const string RES_SCROLL_RIGHT = "DTGTrend_ScrollRight";

        internal const string RES_ZOOM_IN = "DTGTrend_ZoomIn";

        internal const string RES_ZOOM_OUT = "DTGTrend_ZoomOut";

        internal const string RES_PRINT = "DTGTrend_Print";

        internal const string RES_ONLINE = "DTGTREND_ONLINE";

        internal const string RES_HISTORY = "DTGTREND_HISTORY";

        internal const string RES_LOAD = "DTGTrend_Load";

        internal const string RES_AUTO_SCROLL_START = "DTGTREND_AUTOSCROLL_START";

        internal const string RES_AUTO_SCROLL_STOP = "DTGTREND_AUTOSCROLL_STOP";

        internal const string RES_COMPARE = "DTGTrend_Compare";

        internal const string RES_CHGSCALE = "DTGTrend_ChangeScale";

        internal const string RES_SAVE_PATH = "DTGTREND_SAVE_PATH";

        internal const string RES_REMOVE_SCALE = "DTGTrend_RemoveScale";

        internal const string RES_SAVE = "DTGTrend_Save";

        internal const string RES_LOG_FILE = "DTGTREND_LOGFILE";

        internal const string RES_SELECT_VALUE = "DTGTREND_SELECT_VALUE";

        internal const string RES_MINMAX_RANGE = "DTGTREND_MINMAX_RANGE";

        internal const string RES_DATE_RANGE = "DTGTREND_DATE_RANGE";

        internal const string RES_HISTORY_ACCESS = "DTGTREND_HISTORY_ACCESS";

        internal const string RES_COMPARE_ACCESS = "DTGTREND_COMPARE_ACCESS";

        internal const string RES_CHGTIME_ACCESS = "DTGTREND_CHGTIME_ACCESS";

        internal const string RES_FILTER_SETTINGS = "DTGTREND_FILTER_SETTINGS";

        internal const string RES_MINMAX = "DTGTREND_MINMAX";

        internal const string RES_ACCESS_ERROR = "DTG_ACCESS_ERROR";

        internal const string RES_ACCESS = "DTG_ACCESS";

        internal const string RES_FILE_WRITE_ERROR = "FILE_WRITE_ERROR";

        internal const string RES_DTGTREND_CONFIG = "DTGTREND_CONFIG";

        internal const string RES_LOAD_TREND = "DTGTrend_LoadTrend";
        
        /// <summary>
        /// Unlike the other keys in this region, these are lowercase with underscores, the same
        /// form as STATUS_GOOD "device_ok".
        /// </summary>
        internal const string RES_DEVICE_OFF_SPEC = "device_off_specification";
        internal const string RES_DEVICE_UNDER_TEST = "device_under_test";
        internal const string RES_DEVICE_MAINT_REQUIRED = "device_maintenance_required";
        internal const string RES_DEVICE_FAILURE = "device_failure";
        #endregion

        #region Bmp file names
        /// <summary>
        /// Plain file names with no folder part.
        /// </summary>
        internal const string BMP_HISTORY_OFF = "HistoryOff.bmp";
        internal const string BMP_LOAD = "Load.bmp";
        internal const string BMP_HISTORY_ON = "HistoryOn.bmp";
        internal const string BMP_PAUSE = "Pause.bmp";
        internal const string BMP_PLAY = "Play.bmp";
        internal const string BMP_BACK = "Back.bmp";
        internal const string BMP_FRONT = "Front.bmp";
        internal const string BMP_ZOOM_IN = "ZoomIn.bmp";
        internal const string BMP_ZOOM_OUT = "ZoomOut.bmp";
        internal const string BMP_PRINT = "Print.bmp";
        internal const string BMP_COMPARE = "Compare.bmp";
        #endregion

        # region Date Formats

        /// <summary>
        /// Custom .NET date-time patterns. HH is the 24-hour hour, fff the milliseconds, and MMM
        /// the abbreviated month name of the culture used when formatting, so the MMM patterns come
        /// out differently for each language.
        /// </summary>
        internal const string DATE_FMT_MSEC = "HH:mm:ss fff";
        internal const string DATE_FMT_SEC = "HH:mm:ss";
        /// <summary>
        /// DATE_FMT_MIN and DATE_FMT_HOUR hold the same pattern, so both scales label their ticks
        /// alike.
        /// </summary>
        internal const string DATE_FMT_MIN = "MMM-dd HH:mm";
        internal const string DATE_FMT_HOUR = "MMM-dd HH:mm";
        internal const string DATE_FMT_MONTH_DAY = "MMM-dd";
        internal const string DATE_FMT_MON_YEAR = "MMM-yyyy";
        internal const string DATE_FMT_MONTH = "dd/MM HH:mm:ss";

        /// Year format for generic date functions
        internal const string DATE_FMT_YEAR_1 = "dd/MM/yy HH:mm:ss";
        /// <summary>
        /// Unlike DATE_FMT_MSEC, "ssfff" has no separator, so the two seconds digits and three
        /// millisecond digits run together as five digits.
        /// </summary>
        internal const string DATE_FMT_YEAR = "dd/MM/yy HH:mm:ssfff";
        /// Year format to export value ie excel sheet
        internal const string DATE_FORMAT_CHAR = "d";
        #endregion

        #region Any string
        // String variable for COMMA in SubString
        internal const string COMMA = ";";

        // String variable for Semicolon in SubString
        internal const string SEMICOLON = ";";

        // Char variable for Semicolon
        internal const char SEMICOLON_CHAR = ';';

        // Char variable for Comma
        internal const char COMMA_CHAR = ',';

        // String variable for zero
        internal const string ZERO_STRING = "\0";

        // String Invalid Char Check
        internal const string INVALID_CHAR_CHECK_STRING = "\0\0";
        #endregion

        #region Symbolic Const
        // String variable for #
        internal const string HASH_STRING = "#";

        // Char variable for #
        internal const char HASH_CHAR = '#';

        // String variable for %
        internal const string PERCENTAGE_STRING = "%";

        // Char variable for %
        internal const char PERCENTAGE_CHAR = '%';
        #endregion

        #region String Constants

        #region ButtonEvents

        /// <summary>
        /// Action names for the toolbar buttons. PRINT has the same text as TOOLBAR_PRINT, so the
        /// two compare equal even though they belong to different regions.
        /// </summary>
        internal const string LEFT = "Left";
        internal const string RIGHT = "Right";
        internal const string ZOOM_IN = "ZoomIn";
        internal const string ZOOM_OUT = "ZoomOut";
        internal const string PRINT = "Print";
        internal const string HISTORY_ONLINE = "History_Online";
        internal const string AUTO_SCROLL = "AutoScroll";
        internal const string COMPARE = "Compare";
        internal const string CHGSCALE = "ChangeScale";

        #endregion ButtonEvents

        // String varibale for Helpfile node
        internal const string HELP_FILE = "HelpFile";

        // String variable for PathChar
        internal const string PATH_CHAR = "\\";

        /// <summary>
        /// LoadFromXML passes this as the parent name to XMLHelper.GetSpecificNode for each
        /// configuration section it reads.
        /// </summary>
        internal const string TREND = "Trend";

        internal const string CURVES = "Curves";

        internal const string CURVE = "Curve";

        // String Load variable
        internal const string LOAD = "Load";

        // Store Data file extension
        internal const string CSV = ".csv";

        internal const string OPEN_BRACKET = "(";

        internal const string CLOSE_BRACKET = ")";

        // String variable for Hyphen
        internal const string HYPHEN = "-";

        // String variable for NewLine
        internal const string NEW_LINE = "\n";

        // String varibale for Double Quotes
        internal const string DOUBLE_QUOTES = "\"";

        // String Variable for time variable
        internal const string TIME = "Time";

        //String Variable for Status_Good variable
        internal const string STATUS_GOOD = "device_ok";

        // Represents "true"
        internal const string TRUE = "true";

        // Trend parameters section
        internal const string PARAMETERS = "Parameters";

        #region XmlHelper String constants
        /// <summary>
        /// These two are lowercase, while the element names below are PascalCase, and the case has
        /// to match the file exactly.
        /// </summary>
        internal const string XMLHELPER_COLOR = "color";
        internal const string XMLHELPER_VISIBLE = "visible";

        /// <summary>
        /// LoadFromXML passes the Filter text through GetFilterValue, trims NUL characters from
        /// both ends and drops one trailing semicolon. For "2;4;" that gives "2;4", which becomes
        /// ";2;4;" so that ids can be matched as ";id;". Splitting that gives four entries, minus
        /// the two empty edges, which makes two configured curves. A filter that is empty after
        /// this is treated as absent.
        /// </summary>
        internal const string XMLHELPER_FILTER = "Filter";
        /// <summary>
        /// Each Parameter child of Parameters describes one curve. Its "id" attribute is read by
        /// GetCurveId, which yields 0 when the attribute is missing, and with a filter applied the
        /// curve is kept only if ";id;" occurs in the filter.
        /// </summary>
        internal const string XMLHELPER_PARAMETER = "Parameter";
        /// <summary>
        /// Each of these child names is looked up once per Parameter. A missing child leaves that
        /// curve field unset rather than failing.
        /// </summary>
        internal const string XMLHELPER_OBJECTNAMEVALUE = "ObjectNameValue";
        /// <summary>
        /// The value of this element is a resource key. LoadFromXML passes it to
        /// GetTextFromResource and stores the text it gets back as the caption.
        /// </summary>
        internal const string XMLHELPER_OBJECTCAPTIONID = "ObjectCaptionID";
        internal const string XMLHELPER_OBJECTNAMESTATUS = "ObjectNameStatus";
        internal const string XMLHELPER_OBJECTNAMEMIN = "ObjectNameMin";
        internal const string XMLHELPER_OBJECTNAMEMAX = "ObjectNameMax";
        internal const string XMLHELPER_OBJECTNAMEUNIT = "ObjectNameUnit";
        /// <summary>
        /// Read with Convert.ToInt32 in the current culture, which throws FormatException on
        /// non-numeric text. LoadFromXML's handlers cover only XmlException,
        /// IndexOutOfRangeException and NullReferenceException.
        /// </summary>
        internal const string XMLHELPER_CYCLETIMEVALUE = "CycleTimeValue";

        /// <summary>
        /// This name is used in two places. Under Parameter it is stored as raw text, while under
        /// TimeStamp it is parsed with Convert.ToBoolean, and only a true value makes the loader
        /// read that TimeStamp's CycleTimeValue as an Int16.
        /// </summary>
        internal const string XMLHELPER_SHADOW = "Shadow";
        internal const string XMLHELPER_PRECISION = "Precision";
        internal const string XMLHELPER_ISOUTPUTCURRENT = "IsOutputCurrent";

        /// <summary>
        /// When the configuration has no LogSettings section, LoadFromXML returns early and logging
        /// stays unconfigured.
        /// </summary>
        internal const string XMLHELPER_LOGSETTINGS = "LogSettings";
        internal const string XMLHELPER_LOGFILESUBNAME = "LogFileSubName";
        /// <summary>
        /// Parsed as an Int16 and multiplied by 1000 for logTimer.Interval, so 30 gives 30000
        /// milliseconds. Even 32767 gives 32767000, which still fits in an int.
        /// </summary>
        internal const string XMLHELPER_LOGINTERVAL = "LogInterval";
        internal const string XMLHELPER_FLUSHINTERVAL = "FlushInterval";

        /// <summary>
        /// TimeStampObject names a custom time object registered through RegisterCustomTimeObject.
        /// When registration succeeds, the scale panel is shown, the polling-time panel is hidden
        /// and the custom time combo is loaded.
        /// </summary>
        internal const string XMLHELPER_TIMESTAMP = "TimeStamp";
        internal const string XMLHELPER_TIMESTAMPOBJECT = "TimeStampObject";
        #endregion
        #endregion

        #region Integer Constants

        // Timer interval for resuming value timer
        internal const int VALUE_TIMER_INTERVAL = 5000;

        // Double Const
        internal const double TEN_PERCENTAGE = 10 * 0.01;

        // Double Const
        internal const double TWENTY_PERCENTAGE = 20 * 0.01;

        // Integer Const
        internal const int DOUBLE_FACTOR = 2;

        // Integer Const
        internal const int INVALID_COMBO_INDEX = -1;

        // Integer Const
        internal const int TEXT_WIDTH = 80;

        // Integet Const
        internal const int DISPLAY_ONE_CURVE = 1;
        /// <summary>
        /// These run from one to five, which matches LoadFromXML capping intConfigCurveCount at 5
        /// and the five combo and checkbox ids.
        /// </summary>
        internal const int DISPLAY_TWO_CURVES = 2;
        internal const int DISPLAY_THREE_CURVES = 3;
        internal const int DISPLAY_FOUR_CURVES = 4;
        internal const int DISPLAY_FIVE_CURVES = 5;
        #endregion

        #region Range constants

        #region Scale time base constants
        /// <summary>
        /// These are time spans in seconds, built from one another: HOUR = 60 * 60 = 3600, DAY =
        /// 3600 * 24 = 86400, WEEK = 604800 and MONTH = 86400 * 30 = 2592000.
        /// </summary>
        internal const long SECOND = 1 * 1;
        internal const long SECONDS_15 = 15;
        internal const long SECONDS_5 = 5;
        internal const long MINUTE = 1 * 60;
        internal const long MINUTE_10 = 1800;
        internal const long HOUR_5 = 18000;
        internal const long HOUR = MINUTE * 60;
        internal const long DAY = HOUR * 24;
        internal const long WEEK = DAY * 7;
        internal const long MONTH = DAY * 30;
        internal const long YEAR = MONTH * 13;
        #endregion
        #region Scale time intervals
        /// <summary>
        /// These are chained the same way: ZOOM_MINUTE = 60 * 60 = 3600, ZOOM_HOUR = 3600 * 24 =
        /// 86400 and ZOOM_DAY = 86400 * 30 = 2592000.
        /// </summary>
        internal const double ZOOM_MSEC = 1000;
        internal const double ZOOM_SEC = 60;
        internal const double ZOOM_SEC15 = 15;
        internal const double ZOOM_MINUTE = 60 * 60;
        internal const double ZOOM_HOUR = ZOOM_MINUTE * 24;
        internal const double ZOOM_DAY = ZOOM_HOUR * 30;
        internal const double ZOOM_MONTH = ZOOM_DAY * 13;
        #endregion
        #endregion

        #region Trend.axGrdRTData
        // Load from file image key
        internal const string IMG_FROMFILE = "Trend_LoadFromFile";
        #endregion

        #region LoadTrend.objToolstrip

        // String serving as key for print image in toolstrip
        internal const string TOOLBAR_PRINT = "Print";
        
        // String serving as key for Load image in toolstrip
        internal const string TOOLBAR_LOAD = "Load";
        #endregion

        #region
        // ScrollLeft image key
        internal const string IMG_SCROLLEFT = "Trend_ScrollLeft";

        // ScrollRight image key
        internal const string IMG_SCROLLRIGHT = "Trend_ScrollRight";

        // Zoomin image key
        internal const string IMG_ZOOMIN = "Trend_ZoomIn";

        // Zoomout image key
        internal const string IMG_ZOOMOUT = "Trend_ZoomOut";

        // Print image key
        internal const string IMG_PRINT = "PrintHS";

        // History key    
        internal const string IMG_HISTORY = "Trend_History";

        // Online key
        internal const string IMG_ONLINE = "Trend_Online";

        // Compare key
        internal const string IMG_COMPARE = "Trend_Compare";

        // Chnage scale key
        internal const string IMG_CHGSCALE = "Trend_ChangeScale";

        // Play image key
        internal const string IMG_PLAY = "Trend_Play";

        // Pause image key
        internal const string IMG_PAUSE = "Trend_Pause";
        #endregion

        // Resource ids being used in LoadTrend.cs
        internal const string LOADTREND = "DTGUserCurve_LoadTrend";

        // Resource ids being used in LoadTrend.cs
        internal const string CSVFILES = "DTGUserCurve_CSVFiles";

        #region CleanUp Constants
        /// <summary>
        /// Each limit is paired with a cleanup count smaller than itself: 4000 for 40000, and 40000
        /// for 160000. The fast limit is four times the normal one.
        /// </summary>
        internal const int TREND_LIMIT = 40000;
        internal const int TREND_CLEANUP = 4000;
        internal const int FAST_TREND_LIMIT = 160000;
        internal const int FAST_TREND_CLEANUP = 40000;
        #endregion

        #region Visible constants

        /// <summary>
        /// Show the details in trend
        /// </summary>
        internal const int PLOT = 1;

        /// <summary>
        /// Hide the details in trend
        /// </summary>
        internal const int HIDE = 0;
        #endregion
    }
}
