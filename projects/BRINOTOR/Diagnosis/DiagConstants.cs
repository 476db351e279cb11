/*
 * Gathers the diagnosis feature's fixed names and numbers in one place, so other code refers to
 * them by constant name instead of repeating literals. The RES_ strings, together with
 * DIAG_CONFIRM and DIAG_CONFIRM_DELETE, are identifier-style keys. The SVD_ and buffer strings
 * name device variables, several of which come as families that differ only by a suffix. The IMG_
 * strings name images. The integer constants form small code sets for trend selection, reset and
 * modes, plus display limits for temperature, pressure and control deviation in several units.
 * Because every member is const, each value is compiled into the code that uses it, so a change
 * takes effect only after that code is rebuilt.
 */
namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// A sealed class whose only constructor is private cannot be instantiated or derived from, so
    /// it serves purely as a namespace for constants, read as DiagConstants.NAME.
    /// </summary>
    internal sealed class DiagConstants
    {
        /// <summary>
        /// RES_HEALTH_MINT and RES_HEALTH_REMOTEINTEGRAL hold the identical string, so either name
        /// resolves to the same entry; changing one value separates them.
        /// </summary>
        internal const string RES_HEALTH_MINT = "RES_HEALTH_DIAG";

        internal const string RES_HEALTH_REMOTEINTEGRAL = "RES_HEALTH_DIAG";

        internal const string RES_DEV_NAME = "DIAG_DEV_NAME";

        /// <summary>
        /// The DTM_ strings in this block are identifier-style keys rather than display text, so
        /// editing a value changes which entry is looked up, not the wording shown.
        /// </summary>
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSIS";

        internal const string RES_OVERVIEW = "DTM_DIAG_OVERVIEW";

        internal const string RES_PROTOCOL = "DTM_PROTOCOL";

        internal const string RES_CONFIGURATION = "DTM_CONFIGURATION";

        internal const string RES_MASKING = "DTM_MASKING";

        internal const string RES_SIMULATION = "DTM_SIMULATION";

        internal const string RES_TREND_HISTOGRAM = "DTM_TRENDHIST";

        internal const string RES_TREND_DIAGRAM = "DTM_TRENDDIAGRAM";

        internal const string RES_DRAG_INDICATORS = "DTM_DRAGIND";

        internal const string RES_EVENT_HISTORY = "DTM_EVENTHISTORY";

        internal const string RES_DIAG_HISTORY = "DTM_DIAGHISTORY";
        
        internal const string RES_ONLINETREND = "DTM_ONLINETREND";

        internal const string RES_FRICTION_STICTION = "DTM_FRICTIONSETT";

        internal const string RES_SPEEDOVERPOSITION = "DTM_SPEEDOVERPOSTEST";

        internal const string RES_STEPRESPONSE = "DTM_STEPRESPTEST";

        internal const string RES_VALVESIGNATURE = "DTM_VALVESIGN";

        internal const string RES_VALVESEATTEST = "DTM_VALVESEATTEST";

        internal const string RES_LEAKTEST = "DTM_LEAKTEST";

        internal const string RES_PARTIALSTROKETEST = "DTM_PARTSTKETEST";

        internal const string RES_SLOTCONFIGURATION = "DIA_NECONFIG";

        internal const string RES_DATA_COUNTERS = "DTM_DATACOUNT";

        /// <summary>
        /// Has the same value as RES_GENERALSETTINGS further down, so both names refer to one key.
        /// </summary>
        internal const string RES_GEN_SETTINGS = "DTM_GENERALSETTINGS";

        internal const string RES_ONLINETRENDARCHIVE = "DTM_ONLINETRENDARCHIVE";

        internal const string RES_ALARMMASKING = "DTM_ALARMMASKING";

        internal const string RES_BUTTERFLYDIAG = "DTM_BUTTERFLYDIAG";

        internal const string SVD_SELECTTREND = "SelectTrend";

        internal const int STEPRESPONSE_FACTOR = 320;

        internal const string RES_DIAGNOSISRECORDING = "DIAGNOSISRECORDING";

        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";

        internal const string RES_CONDITION = "DTM_DIAG_COND";

        internal const string RES_POSSIBLECAUSE = "FEX_POSSCAUSE";

        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";

        internal const string RES_TOTALIZER = "DTM_TOTALIZER";

        #region Start Diag Overview
        /// <summary>
        /// Six category keys share the DIAG_ prefix and differ only in their last word.
        /// </summary>
        internal const string RES_DIAG_SENSOR = "DIAG_SENSOR";

        internal const string RES_DIAG_ACTUATOR = "DIAG_ACTUATOR";

        internal const string RES_DIAG_ELECTRONICS = "DIAG_ELECTRONICS";

        internal const string RES_DIAG_CONFIGURATION = "DIAG_CONFIGURATION";

        internal const string RES_DIAG_PROCESS = "DIAG_PROCESS";

        internal const string RES_DIAG_OPERATION = "DIAG_OPERATION";

        internal const string RES_NAMURCLASS = "DTM_NamurClass";

        internal const string RES_POSITIONINGLOOPMONITORING = "DTM_POSITIONINGLOOPMONITORING";

        internal const string RES_GENERALSETTINGS = "DTM_GENERALSETTINGS";

        internal const string RES_ALADESC = "FEX_AlarmDesc";

        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";

        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";

        internal const string RES_ALARMDUR = "DTM_ALARMDURATION";

        internal const string RES_ALARMCOUNT = "DTM_COUNT";

        internal const string RES_EVENT_BUFFER = "DTM_EVENT_BUFFER";

        /// <summary>
        /// The image names are kept exactly as written, including the lowercase first letter of
        /// saveHS next to DeleteHS and PrintHS.
        /// </summary>
        internal const string IMG_DEL = "DeleteHS";

        internal const string IMG_SAVE = "saveHS";

        internal const string IMG_PRINT = "PrintHS";

        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";

        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        #endregion

        #region Start Diag Setting
        /// <summary>
        /// These two differ only in their trailing digit, 5 and 7, and name separate status
        /// variables.
        /// </summary>
        internal const string SVD_DIAGNOSIS_EXT5 = "deviceStatus5";

        internal const string SVD_DIAGNOSIS_EXT7 = "deviceStatus7";

        internal const string SVD_DIAG_SIMUL_STATUS = "diagnosisSimulationStatus";

        internal const string SVD_PB_DIAG_SIMUL = "diagnosisSimulation";

        internal const string SVD_ALARM_MASKING = "alarmMasking";

        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";

        /// <summary>
        /// These values end in an underscore, so on their own they form only the start of a name;
        /// appending an index such as 3 to SVD_DIAG_DETAILS_ALARMCOUNTER gives
        /// "diagnosisConditionDetailsAlarmCounter_3".
        /// </summary>
        internal const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMDAY = "diagnosisConditionDetailsTimeStampLastAlarmDay_";

        internal const string SVD_DIAG_DETAILS_TIMESTAMPLASTALARMMSEC = "diagnosisConditionDetailsTimeStampLastAlarmMsec_";

        internal const string SVD_DIAG_DETAILS_ALARMCOUNTER = "diagnosisConditionDetailsAlarmCounter_";

        internal const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERDAY = "diagnosisConditionDetailsAlarmTimeCounterDay_";

        internal const string SVD_DIAG_DETAILS_ALARMTIMECOUNTERMSEC = "diagnosisConditionDetailsAlarmTimeCounterMsec_";

        internal const string SVD_DIAG_DETAILS_ALARMVALIDATION = "diagnosisConditionDetailsAlarmValidation_";

        /// <summary>
        /// The alarm date is held as four separate parts: day, month, year and time. Each part key
        /// also ends in an underscore and takes a suffix in the same way as the keys above.
        /// </summary>
        internal const string SVD_DIAG_DETAILS_ALARM_DAY = "diagnosisConditionDetailsAlarmTimeDate_day_";
        internal const string SVD_DIAG_DETAILS_ALARM_MONTH = "diagnosisConditionDetailsAlarmTimeDate_month_";
        internal const string SVD_DIAG_DETAILS_ALARM_YEAR = "diagnosisConditionDetailsAlarmTimeDate_year_";
        internal const string SVD_DIAG_DETAILS_ALARM_TIME = "diagnosisConditionDetailsAlarmTimeDate_time_";

        /// <summary>
        /// Production, valve mounting and host timestamps each use the same four-way split into
        /// _day, _month, _year and _time, so code handling one of them can follow the same pattern
        /// for the others.
        /// </summary>
        internal const string SVD_PRODUCTION_TIMESTAMP_DAY = "productionTimeStamp_day";

        internal const string SVD_PRODUCTION_TIMESTAMP_MONTH = "productionTimeStamp_month";

        internal const string SVD_PRODUCTION_TIMESTAMP_YEAR = "productionTimeStamp_year";

        internal const string SVD_PRODUCTION_TIMESTAMP_TIME = "productionTimeStamp_time";

        internal const string SVD_VALVEMOUNTING_TIMESTAMP_DAY = "valveMountingTimeStamp_day";

        internal const string SVD_VALVEMOUNTING_TIMESTAMP_MONTH = "valveMountingTimeStamp_month";

        internal const string SVD_VALVEMOUNTING_TIMESTAMP_YEAR = "valveMountingTimeStamp_year";

        internal const string SVD_VALVEMOUNTING_TIMESTAMP_TIME = "valveMountingTimeStamp_time";

        internal const string SVD_HOST_TIMESTAMP_DAY = "hostTimeStamp_day";

        internal const string SVD_HOST_TIMESTAMP_MONTH = "hostTimeStamp_month";

        internal const string SVD_HOST_TIMESTAMP_YEAR = "hostTimeStamp_year";

        internal const string SVD_HOST_TIMESTAMP_TIME = "hostTimeStamp_time";

        /// <summary>
        /// These two totals differ only in their reference point, production or valve mounting.
        /// Each has a display counterpart further down that uses the "Disp" prefix.
        /// </summary>
        internal const string SVD_TOTALOPERATIONTIMESINCEPROD = "totalOperationTimeSinceProduction";

        internal const string SVD_TOTALOPERATIONTIMESINCEVALVEMOUNTING = "totalOperationTimeSinceValveMounting";

        /// <summary>
        /// SVD_TIMESTAMP_VALUE in the dummy region has this same "timeValue" string, so both
        /// constants name one variable.
        /// </summary>
        internal const string SVD_TIME_VALUE = "timeValue";

        internal const string SVD_DIAG_CONDITION_IDX = "DIAG_CONDITION_IDX";

        internal const string SVD_DIAG_EXT_HISTORY = "alarmHistory";

        #region Diag Setting - dummy
        /// <summary>
        /// Most time-window keys in this region come in pairs, a base name and a "disp" prefixed
        /// twin, for example "histogramTWHrs" and "dispHistogramTWHrs". Renaming one half of a pair
        /// without the other leaves the names out of step.
        /// </summary>
        internal const string SVD_DUMMY_TIMEFRAME = "dummyTimeFrame";

        internal const string SVD_DUMMY_TRENDHISTOGRAM = "dummyTrendHistogram";

        internal const string SVD_DUMMY_TRENDDIAGRAM = "dummyTrendDiagram";

        /// <summary>
        /// The three reset-selection keys cover histogram, data diagram and trend. Their numeric
        /// counterparts are RESET_ALL_HISTOGRAM, RESET_ALL_DIAGRAM and the ENM_ trend codes below.
        /// </summary>
        internal const string SVD_RESET_HISTOGRAM_SEL = "resetHistogramSel";
        
        internal const string SVD_RESET_DIAGRAM_SEL = "resetDataDiagramSel";

        internal const string SVD_RESET_TREND_SEL = "resetTrendSel";

        internal const string SVD_HISTOGRAM_TWHRS = "histogramTWHrs";

        internal const string SVD_HISTOGRAM_TWDAYS = "histogramTWDays";

        internal const string SVD_DUMMY_HISTOGRAM_TWHRS = "dispHistogramTWHrs";

        internal const string SVD_DUMMY_HISTOGRAM_TWDAYS = "dispHistogramTWDays";

        internal const string SVD_DIAGRAM_TWHRS = "diagramTimeWindowHrs";

        internal const string SVD_DIAGRAM_TWDAYS = "diagramTimeWindowDays";

        internal const string SVD_DUMMY_DIAGRAM_TWHRS = "dispDiagramTimeWindowHrs";

        internal const string SVD_DUMMY_DIAGRAM_TWDAYS = "dispDiagramTimeWindowDays";

        internal const string SVD_TREND_TWHRS = "trendTimeWindowHrs";

        internal const string SVD_TREND_TWDAYS = "trendTimeWindowDays";

        internal const string SVD_DUMMY_TREND_TWHRS = "dispTrendTimeWindowHrs";

        internal const string SVD_DUMMY_TREND_TWDAYS = "dispTrendTimeWindowDays";

        internal const string SVD_DUMMY_DRAG_INDICATORS = "dummy_DragIndicators";

        internal const string SVD_DUMMY_DATACOUNTER = "dummyDataCounter";

        /// <summary>
        /// Travel and cycle limits use parallel names that differ only in Travel versus Cycle.
        /// </summary>
        internal const string SVD_VALUETRAVELCOUNTER_LIMIT = "valveTravelCounterLimit";

        internal const string SVD_VALUECYCLECOUNTER_LIMIT = "valveCycleCounterLimit";

        internal const string SVD_SELECTION = "SELECTION";

        internal const string SVD_TEST_SELECTION = "ValveDiag_TestProfile";

        internal const string SVD_TARGET_MODE = "targetMode";

        internal const string SVD_OFFLINEDIAG_MODE = "ValveDiag_OfflineDianosisMode";

        internal const string SVD_USER_MODE = "userMode";

        internal const string SVD_TIMESTAMP_VALUE = "timeValue";

        #endregion

        /// <summary>
        /// The trend buffer state, filling level and time stamp form one group of related names for
        /// the trend buffer.
        /// </summary>
        internal const string BUFFER_STATE_TREND = "bufferStateTrend";

        internal const int TREND_BUFFER_STATE = 17;

        internal const string BUFFER_FILLING_LEVEL_TREND = "bufferFillingLevelTrend";

        internal const string TMESTAMP_TREND = "timeStampValueTrend";

        /// <summary>
        /// PVSV names a combined variable, while PVTrend and SVTrend name each half separately.
        /// </summary>
        internal const string SVD_PVSV = "PVSV";

        internal const string SVD_PVTREND = "PVTrend";

        internal const string SVD_SVTREND = "SVTrend";

        internal const string SVD_TIMESTAM_DIAG_TREND = "timeStampDiagTrend";

        /// <summary>
        /// The trend keys form a grid of five quantities in the order Temp, ZPress, UniAI,
        /// CntrlDeviation and DpOver. Each quantity has three window groups (Hrs, Days, EL) with
        /// indexes 0 to 2, giving 9 keys per quantity and 45 in all. The quantity order matches
        /// TEMPERATURE through DIFF_PRESSURE below.
        /// </summary>
        internal const string SVD_TREND_TEMP_HRS_0 = "trendTempHrs_0";
        internal const string SVD_TREND_TEMP_HRS_1 = "trendTempHrs_1";
        internal const string SVD_TREND_TEMP_HRS_2 = "trendTempHrs_2";
        internal const string SVD_TREND_TEMP_DAYS_0 = "trendTempDays_0";
        internal const string SVD_TREND_TEMP_DAYS_1 = "trendTempDays_1";
        internal const string SVD_TREND_TEMP_DAYS_2 = "trendTempDays_2";
        internal const string SVD_TREND_TEMP_EL_0 = "trendTempEL_0";
        internal const string SVD_TREND_TEMP_EL_1 = "trendTempEL_1";
        internal const string SVD_TREND_TEMP_EL_2 = "trendTempEL_2";

        internal const string SVD_TREND_PRESS_HRS_0 = "trendZPressHrs_0";
        internal const string SVD_TREND_PRESS_HRS_1 = "trendZPressHrs_1";
        internal const string SVD_TREND_PRESS_HRS_2 = "trendZPressHrs_2";
        internal const string SVD_TREND_PRESS_DAYS_0 = "trendZPressDays_0";
        internal const string SVD_TREND_PRESS_DAYS_1 = "trendZPressDays_1";
        internal const string SVD_TREND_PRESS_DAYS_2 = "trendZPressDays_2";
        internal const string SVD_TREND_PRESS_EL_0 = "trendZPressEL_0";
        internal const string SVD_TREND_PRESS_EL_1 = "trendZPressEL_1";
        internal const string SVD_TREND_PRESS_EL_2 = "trendZPressEL_2";

        internal const string SVD_TREND_UNIVAI_HRS_0 = "trendUniAIHrs_0";
        internal const string SVD_TREND_UNIVAI_HRS_1 = "trendUniAIHrs_1";
        internal const string SVD_TREND_UNIVAI_HRS_2 = "trendUniAIHrs_2";
        internal const string SVD_TREND_UNIVAI_DAYS_0 = "trendUniAIDays_0";
        internal const string SVD_TREND_UNIVAI_DAYS_1 = "trendUniAIDays_1";
        internal const string SVD_TREND_UNIVAI_DAYS_2 = "trendUniAIDays_2";
        internal const string SVD_TREND_UNIVAI_EL_0 = "trendUniAIEL_0";
        internal const string SVD_TREND_UNIVAI_EL_1 = "trendUniAIEL_1";
        internal const string SVD_TREND_UNIVAI_EL_2 = "trendUniAIEL_2";

        internal const string SVD_TREND_CTRL_DEV_HRS_0 = "trendCntrlDeviationHrs_0";
        internal const string SVD_TREND_CTRL_DEV_HRS_1 = "trendCntrlDeviationHrs_1";
        internal const string SVD_TREND_CTRL_DEV_HRS_2 = "trendCntrlDeviationHrs_2";
        internal const string SVD_TREND_CTRL_DEV_DAYS_0 = "trendCntrlDeviationDays_0";
        internal const string SVD_TREND_CTRL_DEV_DAYS_1 = "trendCntrlDeviationDays_1";
        internal const string SVD_TREND_CTRL_DEV_DAYS_2 = "trendCntrlDeviationDays_2";
        internal const string SVD_TREND_CTRL_DEV_EL_0 = "trendCntrlDeviationEL_0";
        internal const string SVD_TREND_CTRL_DEV_EL_1 = "trendCntrlDeviationEL_1";
        internal const string SVD_TREND_CTRL_DEV_EL_2 = "trendCntrlDeviationEL_2";

        internal const string SVD_TREND_DP_OVER_HRS_0 = "trendDpOverHrs_0";
        internal const string SVD_TREND_DP_OVER_HRS_1 = "trendDpOverHrs_1";
        internal const string SVD_TREND_DP_OVER_HRS_2 = "trendDpOverHrs_2";
        internal const string SVD_TREND_DP_OVER_DAYS_0 = "trendDpOverDays_0";
        internal const string SVD_TREND_DP_OVER_DAYS_1 = "trendDpOverDays_1";
        internal const string SVD_TREND_DP_OVER_DAYS_2 = "trendDpOverDays_2";
        internal const string SVD_TREND_DP_OVER_EL_0 = "trendDpOverEL_0";
        internal const string SVD_TREND_DP_OVER_EL_1 = "trendDpOverEL_1";
        internal const string SVD_TREND_DP_OVER_EL_2 = "trendDpOverEL_2";

        /// <summary>
        /// Friction limits run from index 0 to 10, so there are eleven keys, and the stiction
        /// limits below mirror them index for index.
        /// </summary>
        internal const string SVD_PRESS_FRICTION_LIMIT0 = "PressFrictLimit_0";
        internal const string SVD_PRESS_FRICTION_LIMIT1 = "PressFrictLimit_1";
        internal const string SVD_PRESS_FRICTION_LIMIT2 = "PressFrictLimit_2";
        internal const string SVD_PRESS_FRICTION_LIMIT3 = "PressFrictLimit_3";
        internal const string SVD_PRESS_FRICTION_LIMIT4 = "PressFrictLimit_4";
        internal const string SVD_PRESS_FRICTION_LIMIT5 = "PressFrictLimit_5";
        internal const string SVD_PRESS_FRICTION_LIMIT6 = "PressFrictLimit_6";
        internal const string SVD_PRESS_FRICTION_LIMIT7 = "PressFrictLimit_7";
        internal const string SVD_PRESS_FRICTION_LIMIT8 = "PressFrictLimit_8";
        internal const string SVD_PRESS_FRICTION_LIMIT9 = "PressFrictLimit_9";
        internal const string SVD_PRESS_FRICTION_LIMIT10 = "PressFrictLimit_10";

        internal const string SVD_PRESS_STICTION_LIMIT0 = "PressStictLimit_0";
        internal const string SVD_PRESS_STICTION_LIMIT1 = "PressStictLimit_1";
        internal const string SVD_PRESS_STICTION_LIMIT2 = "PressStictLimit_2";
        internal const string SVD_PRESS_STICTION_LIMIT3 = "PressStictLimit_3";
        internal const string SVD_PRESS_STICTION_LIMIT4 = "PressStictLimit_4";
        internal const string SVD_PRESS_STICTION_LIMIT5 = "PressStictLimit_5";
        internal const string SVD_PRESS_STICTION_LIMIT6 = "PressStictLimit_6";
        internal const string SVD_PRESS_STICTION_LIMIT7 = "PressStictLimit_7";
        internal const string SVD_PRESS_STICTION_LIMIT8 = "PressStictLimit_8";
        internal const string SVD_PRESS_STICTION_LIMIT9 = "PressStictLimit_9";
        internal const string SVD_PRESS_STICTION_LIMIT10 = "PressStictLimit_10";

        /// <summary>
        /// The dummy date and "Disp" time keys are display-side names, paired with the production,
        /// valve mounting and time value keys above.
        /// </summary>
        internal const string SVD_DUMMY_PROD_DATE = "dummyProductionDate";

        internal const string SVD_DUMMY_VALVEMOUNTING_DATE = "dummyValveMountingDate";

        internal const string SVD_DUMMY_OPTIMESINCEPROD = "DispTotalOperationTimeSinceProduction";

        internal const string SVD_DUMMY_OPTIMESINCEVALVEMOUNTING = "DispTotalOperationTimeSinceValveMounting";

        internal const string SVD_DUMMY_TIMEVALUE = "DispTimeValue";

        internal const int BIT_COUNT = 47;
        internal const int COLUMN_CNT = 7;

        internal const int RESET_ALL_HISTOGRAM = 21;

        internal const int RESET_ALL_DIAGRAM = 3;

        /// <summary>
        /// Five quantity codes run from 0 to 4 without gaps. They follow the same order as the
        /// trend key blocks above.
        /// </summary>
        internal const int TEMPERATURE = 0;

        internal const int PRESSURE = 1;

        internal const int UNIV_INPUT = 2;

        internal const int CONTROL_DEVIATION = 3;

        internal const int DIFF_PRESSURE = 4;

        /// <summary>
        /// The fifteen ENM_ trend codes follow the pattern quantity code × 3 + window, where hours
        /// is 0, days is 1 and endless is 2. For example, UNIV_INPUT 2 with endless gives 2 × 3 + 2
        /// = 8, which is ENM_UAI_ENDLESS, and DIFF_PRESSURE 4 with hours gives 12.
        /// </summary>
        internal const int ENM_TEMPERATURE_HOURS = 0;

        internal const int ENM_TEMPERATURE_DAYS = 1;

        internal const int ENM_TEMPERATURE_ENDLESS = 2;

        internal const int ENM_Z_PRESSURE_HOURS = 3;

        internal const int ENM_Z_PRESSURE_DAYS = 4;

        internal const int ENM_Z_PRESSURE_ENDLESS = 5;

        internal const int ENM_UAI_HOURS = 6;

        internal const int ENM_UAI_DAYS = 7;

        internal const int ENM_UAI_ENDLESS = 8;

        internal const int ENM_CNTRL_DEVIATION_HOURS = 9;

        internal const int ENM_CNTRL_DEVIATION_DAYS = 10;

        internal const int ENM_CNTRL_DEVIATION_ENDLESS = 11;

        internal const int ENM_DIFFERENTIAL_PRESS_HOURS = 12;

        internal const int ENM_DIFFERENTIAL_PRESS_DAYS = 13;

        internal const int ENM_DIFFERENTIAL_PRESS_ENDLESS = 14;

        /// <summary>
        /// These two follow directly after the fifteen quantity-window codes, 0 to 14, so they do
        /// not collide with any of them.
        /// </summary>
        internal const int ENM_RESET_ALL_TRENDS = 15;

        internal const int ENM_NO_TREND_RESET = 16;

        /// <summary>
        /// This has the same number as ENM_CNTRL_DEVIATION_DAYS. The two can be told apart only by
        /// the variable each is compared with, so they must not be mixed in one comparison.
        /// </summary>
        internal const int ENM_SINUS_SWEEP = 10;

        /// <summary>
        /// Out of service, the control loop test and user mode off all use 0. They share that
        /// value, and each is meaningful only against its own variable.
        /// </summary>
        internal const int ENM_MODE_OUT_OF_SERVICE = 0;

        internal const int ENM_CONTROLLOOPTEST = 0;

        internal const int ENM_MODE_DIAGNOSIS = 19;

        internal const int ENM_MODE_USER_MODE_OFF = 0;        

        #region Lower Limit Temp

        /// <summary>
        /// The Celsius range runs from -40 to 85. The string and integer forms hold the same
        /// numbers and must be changed together.
        /// </summary>
        internal const string TEMP_MIN_LIMIT = "-40°C"; // degree symbol unicode "\u00B0";

        internal const string TEMP_MAX_LIMIT = "85°C";

        internal const int TEMP_MIN_LIMIT_VAL = -40;

        internal const int TEMP_MAX_LIMIT_VAL = 85;

        /// <summary>
        /// This is the magnitude of TEMP_MIN_LIMIT_VAL: |-40| = 40.
        /// </summary>
        internal const int TEMP_MINLIMIT_ABSOLUTE_VAL = 40;

        #endregion

        #region Lower Limit Temp F
        /// <summary>
        /// These are the Celsius limits converted with F = C × 9/5 + 32. -40 °C gives -40 °F,
        /// because the two scales cross there, and 85 × 9/5 + 32 = 185 °F.
        /// </summary>
        internal const string TEMP_MIN_LIMIT_F = "-40°F";
        internal const string TEMP_MAX_LIMIT_F = "185°F";
        internal const int TEMP_MIN_LIMIT_VAL_F = -40;
        internal const int TEMP_MAX_LIMIT_VAL_F = 185;
        #endregion

        #region Lower Limit Temp R
        /// <summary>
        /// These are the Fahrenheit limits plus 459.67, rounded: -40 + 459.67 = 419.67, shown as
        /// 420, and 185 + 459.67 = 644.67, shown as 645.
        /// </summary>
        internal const string TEMP_MIN_LIMIT_R = "420°R";
        internal const string TEMP_MAX_LIMIT_R = "645°R";
        internal const int TEMP_MIN_LIMIT_VAL_R = 420;
        internal const int TEMP_MAX_LIMIT_VAL_R = 645;
        #endregion

        #region Lower Limit Temp K
        /// <summary>
        /// These are the Celsius limits plus 273.15, rounded down: -40 gives 233.15, shown as 233,
        /// and 85 gives 358.15, shown as 358.
        /// </summary>
        internal const string TEMP_MIN_LIMIT_K = "233°K";
        internal const string TEMP_MAX_LIMIT_K = "358°K";
        internal const int TEMP_MIN_LIMIT_VAL_K = 233;
        internal const int TEMP_MAX_LIMIT_VAL_K = 358;
        #endregion

        #region Lower Limit Press

        /// <summary>
        /// The pressure range runs from 0 to 10 bar. The psi, kPa and MPa strings below express the
        /// same range in other units.
        /// </summary>
        internal const string PRESS_MIN_LIMIT = "0 bar";
        internal const string PRESS_MAX_LIMIT = "10 bar";
        internal const int PRESS_MIN_LIMIT_VAL = 0;
        internal const int PRESS_MAX_LIMIT_VAL = 10;

        #endregion

        #region Lower Limit Press PSI

        internal const string PRESS_MIN_LIMIT_PSI = "0 psi";

        /// <summary>
        /// At 14.5038 psi per bar, 10 bar gives 145.038 psi.
        /// </summary>
        internal const string PRESS_MAX_LIMIT_PSI = "145.038 psi";

        #endregion

        #region Lower Limit Press KPA

        internal const string PRESS_MIN_LIMIT_KPA = "0 kPa";

        /// <summary>
        /// Since 1 bar equals 100 kPa, 10 bar gives 1000 kPa; the MPa maximum of 1 equals the same
        /// 10 bar.
        /// </summary>
        internal const string PRESS_MAX_LIMIT_KPA = "1000.0 kPa";

        #endregion

        #region Lower Limit Press MPA

        internal const string PRESS_MIN_LIMIT_MPA = "0 MPa";

        internal const string PRESS_MAX_LIMIT_MPA = "1 MPa";

        #endregion

        #region Limit Control Deviation

        /// <summary>
        /// The range -127 to 127 is symmetric about zero and fits within a signed byte.
        /// </summary>
        internal const int CTRL_DEV_MIN_LIMIT_VAL = -127;

        internal const int CTRL_DEV_MAX_LIMIT_VAL = 127;

        #endregion

        #region Lower Limit Diff-Press

        /// <summary>
        /// These match the PRESS_ limits above, 0 to 10 bar, as separate constants.
        /// </summary>
        internal const string DIFF_PRESS_MIN_LIMIT = "0 bar";

        internal const string DIFF_PRESS_MAX_LIMIT = "10 bar";

        internal const int DIFF_PRESS_MIN_LIMIT_VAL = 0;

        internal const int DIFF_PRESS_MAX_LIMIT_VAL = 10;

        /// <summary>
        /// Despite the MIN in its name, this is positive 127, the magnitude of
        /// CTRL_DEV_MIN_LIMIT_VAL.
        /// </summary>
        internal const int CONTROL_DEVIATION_MIN = 127;

        #endregion

        #endregion

        /// <summary>
        /// Both confirmation keys are identifier-style strings and are used exactly as written.
        /// </summary>
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATIOM";

        internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC";

        /// <summary>
        /// Initializes a new instance of the DiagConstants class.
        /// </summary>
        private DiagConstants() { }
    }
}
