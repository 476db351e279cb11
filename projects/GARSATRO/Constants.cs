/*
 * Collects the fixed names and numbers the program uses to address device items, menu entries,
 * sequences, resources and response codes, so each spelling lives in one place. Most members are
 * constants, which the compiler copies into the code that uses them. The few static fields, such
 * as SelectedIndex, XMLFILENAME and some sequence names, are read at run time and can be
 * reassigned for the whole process. Helper imports this class with using static and switches on
 * the RESPONSE_ integers; because several of those names share one value, they fall into the same
 * case. The MENUSTATUSMASKS values are bits meant to be combined.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace GARSATRO.Src
{
    public static class Constants
    {
        #region Member variables
        /// <summary>
        /// Shared by the whole process and starts at 0; being unsigned it cannot go below 0, and
        /// any write here is seen by every reader.
        /// </summary>
        public static UInt32 SelectedIndex = 0;

        #endregion

        #region Constant definitions
        /// <summary>
        /// The literal starts with a path separator, so it can be appended straight to a folder
        /// path that has no trailing one.
        /// </summary>
        public const string BUSINESSRULEFILENAME = "\\DTMBusinessRules.xml";
        public const string SVD_OPER_FEATURES_ENABLED = "PB__FEATURE__Enabled";
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";
        public const string SVD_NAMURUPDATED = "NamurUpdated";
        public const string MENU_CONFIGUREMODULES = "ConfigureModules";
        
        /// <summary>
        /// The four values 0 to 3 are distinct and consecutive; a new entry must take an unused
        /// number, such as 4, or it would match an existing one.
        /// </summary>
        public const int TANK_CONTROL = 0;
        public const int BAR_GRAPH = 1;
        public const int ANALOG_GRAPH = 2;
        public const int DIGITAL_GRAPH = 3;
        
        public const string SVD_SOFTW_REV = "SOFTW_REV";

        #region Component names
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "Diagnosis->Overview";
        #endregion

        #region Private Menu Item Names
        public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM MAG_IF-DP";
        /// <summary>
        /// The &amp;&amp;Menu_State&amp;&amp;, &amp;&amp;private&amp;&amp; and
        /// &amp;&amp;Sequence_State&amp;&amp; prefixes are part of each literal, so any comparison
        /// against these names sees the full prefixed text.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        public const string PRIV_APPLETITEM_PA_STATUS_ENCODING = "&&private&&PROFIBUSStatusEncoding";
        public const string PRIV_APPLETITEM_PA_CONDENSED_STATUS = "&&private&&PROFIBUSCondensedStatus";
        public const string PRIV_APPLETITEM_PA_EXPANDED_STATUS = "&&private&&PROFIBUSExpandedStatus";
        public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";
        public const string MENU_EXTRAS = "Resets";
        /// <summary>
        /// Internal, unlike most of its neighbours, so it is visible only inside this assembly.
        /// </summary>
        internal const string MENU_STATECALIBRATION = "&&Menu_State&&Calibration";
        public const string MENU_EXPORT = "ExporttToCSV";
        public const string USERLEVEL = "&&private&&UserLevel";
        #region Sequence Name
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        public const string TREND_FILTER = "TREND_FILTER";

        public const string SEQUENCE_PARAM_UPLOAD = "Parameterize_Upload";
        public const string SEQUENCE_PARAM_DOWNLOAD = "Parameterize_Download";
        public const string DTM_NAME = "DRAVEVIO Template DTM";

        #endregion Sequence Name
        #endregion Private Menu Item Names

        internal const int SVDGROUP_SINGLEDATAACCESS = 5;
        internal const string PHYSICALBLOCKFEB_TRANSMTYPE = "PhysicalBlockFEB_transmType";
        /// <summary>
        /// A static field rather than a const, so the file name can be changed at run time and
        /// callers always read the current value.
        /// </summary>
        public static string XMLFILENAME = "DRAVEVIO DTM MAG_IF Diagnosis Config.xml";

        #region Response Codes Reader - SVC Items

        #region Svitems
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";

        #endregion svitems

        #region Menu items
        public const string MENU_FUNCTIONBLOCKS = "Functional Blocks";
        public const string SVD_DESCRIPTOR = "descriptor";
        public const string SVD_TAG = "TAG";
        #endregion menu items
        #endregion Response Codes Reader                          

        #region Response Codes
        /// <summary>
        /// Has the same value 0 as RESPONSE_NULL further down. Helper reads this one only for codes
        /// below 0x80 and RESPONSE_NULL only after masking a code of 0x80 or above, so the two
        /// never compete.
        /// </summary>
        internal const int RESPONSE_OK = 0;					// A device can utilize this ok code instead of E000.
        internal const int RESPONSE_INVALIDSELECTION = 2;
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;
        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;
        internal const int RESPONSE_TOOFEWDATA = 5;
        internal const int RESPONSE_WRITEPROTECT = 7;
        internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 8;
        /// <summary>
        /// Four names share the value 9, so a case label written with any one of them matches all
        /// four. Helper lists only RESPONSE_LRVHIGH_CMD35, so a code 9 takes that branch whatever
        /// the command.
        /// </summary>
        internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 9;	// Invalid date code detected. This device uses only two hexadecimal digits to represent the century. Therefore, this device will only accept dates from the years 2000-2255.
        internal const int RESPONSE_LRVHIGH_CMD35 = 9;	// LRV High warning based on min span limits of the device and loop current comply. Response for CMD35.
        internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 9;						// Confirmation of request failure while executing CMD38.
        internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 9;						// Incorrect Loop current(less than minus high failure Threshold exception).
        internal const int RESPONSE_LRVLOW = 10;
        internal const int RESPONSE_URHIGH = 11;
        /// <summary>
        /// Both names here equal 12, so a switch cannot tell them apart.
        /// </summary>
        internal const int RESPONSE_URVLOW_CMD35 = 12;				// URV Low Warning based on limits of the device and loop current compliance. Response code for CMD35.
        internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 12;	// Invalid mode selection for Transfer Function. Response for CMD6.
        internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 13;
        /// <summary>
        /// Shares the value 14 with the next name, so either one matches the same case label.
        /// </summary>
        internal const int RESPONSE_WARN_SPANTOOSMALL = 14;
        internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 14;	// Warning, new lower range value caused the device to adjust the existing upper range value. Response code for CMD37.
        internal const int RESPONSE_ACCESSRESTRICTED = 16;
        internal const int RESPONSE_INVALIDUNITS = 18;
        internal const int RESPONSE_INVALID_SPAN = 29;
        internal const int RESPONSE_DEVICEBUSY = 32;

        /// <summary>
        /// From here on each code is one bit of a byte. 0x80 marks a communication error and the
        /// lower seven bits say which one. Helper first checks whether a code is at least 0x80,
        /// then clears that bit with 0x7F and matches what is left. For example, 0x88 leaves 0x08,
        /// the checksum case, while 0xC8 leaves 0x48, which matches no single name.
        /// </summary>
        internal const int RESPONSE_NULL = 0x00;						// 00: Error not identified 
        internal const int RESPONSE_UNDEFINED = 0x01;					// 01 Undefined
        internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;					// 02 Receive buffer overflow (Detected by hardware)
        internal const int RESPONSE_RESERVED = 0x04;					// 04 Reserved for future cmd response code use
        internal const int RESPONSE_CHECKSUMERROR = 0x08;					// 08 Byte-Checksum (longitudinal redudancy chceck (LRC)) error
        internal const int RESPONSE_FRAMINGERROR = 0x10;					// 16 The stop bit received on one or more bytes was low
        internal const int RESPONSE_OVERRUNERROR = 0x20;					// 32 Previous character was not read prior to the reception of the next char. It was overwritten by next.
        internal const int RESPONSE_PARITYERROR = 0x40;					// 64: parity-Errors
        internal const int RESPONSE_COMM_ERROR = 0x80;					// 128 Communication Error; mask to see if any of other errors has occurred
        #endregion Response codes

        #region Menu Items
        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_OPERATE = "Operate";
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_DIAGNOSIS = "Diagnostics";
        public const string MENU_VERIFICATION = "Verification";
        public const string MENU_SIMULATION = "Simulation";
        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";
        #endregion Menu Items

        #region Support Constants
        /// <summary>
        /// These values are combined bitwise. Visible and active together is 0x01 | 0x02 = 3, and a
        /// flag is tested by AND-ing with its value. The enum has no Flags attribute, so ToString
        /// on a combined value gives the number, not the names.
        /// </summary>
        internal enum MENUSTATUSMASKS
        {
            Is_visible = 0x01,
            Is_active = 0x02,
            Is_checked = 0x04
        }
        #endregion Support Constants

        #region Identification

        public const string SVD_MIN_SPAN = "minSpan";
        public const string SVD_IDENTIFY_DEVREV = "transSpecRev";
        /// <summary>
        /// The same literal as SVD_IDENT_POLL_ADDR below, so both names refer to one item;
        /// SVD_POLL_ADDR is a different item.
        /// </summary>
        public const string SVD_POLL_ADD = "IdenPollAddr";
        public const string SVD_INSTALL_DATE = "deviceInstallDate";
        public const string SVD_FINAL_ASSEMBLY_NUMBER = "finalAssyNumber";
        public const string SVD_HWREVISIONTEXT = "hardwareRevisionDP";
        public const string SVD_SWREVISIONTEXT = "softwareRevisionDP";
        public const string SVD_DEVICESERIALNUMBERTEXT = "sensorSerialNumber";
        //Scaling from SI to Mass Flow Unit
        public const string SVD_SCALINGMA1 = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
        /// <summary>
        /// The SVD_SCALINGMA names are numbered, but their order does not follow the items they
        /// name; always use the literal that a given name holds.
        /// </summary>
        public const string SVD_SCALINGMA2 = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
        public const string SVD_SCALINGMA3 = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
        public const string SVD_SCALINGMA4 = "CurrentOutput_currOut1_LowAlarmCurrent";
        public const string SVD_SCALINGMA5 = "CurrentOutput_currOut1HighAlarmCurrent";
        public const string SVD_SCALINGMA6 = "DigitalOutput_DO1_PulseFactor_MIN";
        public const string SVD_SCALINGMA7 = "DigitalOutput_DO1_PulseWidth_MIN";
        public const string SVD_SCALINGMA8 = "FrontendCalcs_QmMaxDN_value";
        public const string SVD_SCALINGMA9 = "FrontendCalcs_QvMaxDN_value";
        public const string SVD_SCALINGMA10 = "FrontendCalcs_QmMax1_value";
        public const string SVD_SCALINGMA11 = "FrontendCalcs_QmMax2_value";
        public const string SVD_SCALINGMA12 = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
        /// <summary>
        /// These four name the low and high alarm-current items of outputs 2 and 3, alongside the
        /// output 1 pair in SVD_SCALINGMA4 and SVD_SCALINGMA5.
        /// </summary>
        public const string SCALINGMA_3_DummyCO2 = "CurrentOutput_currOut2_LowAlarmCurrent";
        public const string SCALINGMA_4_DummyCO2 = "CurrentOutput_currOut2HighAlarmCurrent";
        public const string SCALINGMA_3_DummyCO3 = "CurrentOutput_currOut3_LowAlarmCurrent";
        public const string SCALINGMA_4_DummyCO3 = "CurrentOutput_currOut3HighAlarmCurrent";
        #endregion Identification

        #region User manual

        public const string MENU_PRINT = "Print";
        
        #endregion User manual

        #region Menu items
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";
        #endregion Menu items

        internal const string OPERATE_OBSERVE = "DTM_OBSERVE";
        internal const string OPERATE_TREND = "DTM_TREND";
        internal const string SEQ_UPLOADADJUSTSETVALUE = "Upload_AdjustSetValues";

        #region Zero Adjust
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_DIAGNOSEAVECALC = "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";
        internal const string RES_ZERO_ADJUST_ERR = "FEX_Zero_Adjust_Error";
        internal const string RES_ZERO_ADJUST_FAIL = "FEX_Zero_Adjust_Fail";
        internal const string SVD_USERSYSZEROVEL = "FrontendCalcs_QmSystemZeroCorrection";
        internal const int STATUSINFOLENGTH = 22;
        #endregion Zero Adjust

        #region Status Info
        /// <summary>
        /// Software and hardware write protection are read from two separate items.
        /// </summary>
        public const string SVD_SW_WRITE_PROTECTION = "swWriteProtection";
	    public const string SVD_HW_WRITE_PROTECTION = "hwWriteProtection";
        #endregion Status Info

        #region Unit Types
        public const string SVD_SVUNIT = "svUnit";
        public const string SVD_TVUNIT = "tvUnit";
        public const string SVD_QVUNIT = "qvUnit";
        public const string SVD_PVUNIT = "primaryValueUnit";
        /// <summary>
        /// The _seq names are separate item names from the plain unit names above, so reading one
        /// does not read the other.
        /// </summary>
        public const string SVD_PVUNIT_SEQ = "primaryValueUnit_seq";
        public const string SVD_SVUNIT_SEQ = "svUnit_seq";
        public const string SVD_TVUNIT_SEQ = "tvUnit_seq";
        #endregion Unit Types

        public const string SVD_POLL_ADDR = "pollAddr";
        public const string SVD_MFR_ID = "mfrId";
        /// <summary>
        /// Holds the same literal as SVD_UNIV_CMD_REV, so the two constants are interchangeable.
        /// </summary>
        public const string SVD_IDENTIFY_DPREV = "univCmdRev";
        public const string SVD_MFR_DEVICE_TYPE = "mfrDeviceType";
        public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";
        public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";
        /// <summary>
        /// This literal rounds to the smallest positive double, the same value as Double.Epsilon. A
        /// comparison such as Math.Abs(a - b) &lt; EPSILON is therefore true only when the
        /// difference is exactly zero.
        /// </summary>
        public const double EPSILON = 5e-324;  
      
        public const string PRIVATE_MENUSTATE_FWUPDATE = "&&Menu_State&&FirmwareUpdate";
        public const string SEQUENCE_NAMURCONFIGURATION_UPLOAD = "NamurConfiguration_Upload";
        /// <summary>
        /// Static, unlike the upload name just above, so this download name can be reassigned at
        /// run time.
        /// </summary>
        public static string SEQUENCE_NAMURCONFIGURATION_DOWNLOAD = "NamurConfiguration_DownLoad";
        public const string SVD_UNIV_CMD_REV = "univCmdRev";
        
        public const int DIAGSLOT41 = 41;
	   
        /// <summary>
        /// The static names in this group (alarmMasking, WriteDiagnosisMasking and the simulation
        /// and functional-block sequences) can change at run time; the const ones cannot.
        /// </summary>
        public static string SVD_DIAGNOSIS_CONFIG_R = "alarmMasking";
	    public const string SVD_ALARMHISTORY = "alarmHistory";
        public static string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";       
        public const string SEQ_READ_HISTORY = "READ_HISTORY";
        public static string SEQ_WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
        public static string SEQ_WRITE_DIAG_SIMLN_OFF = "WRITE_DIAG_SIMLN_OFF";
        public static string SEQUENCE_FUNC_UPLOAD = "FunctionalBlocks_Upload";
        public const string SEQ_READ_EVENT_BUFFER = "ReadEventBuffer";
        public const string SEQ_READ_DIAG_SETTINGS = "ReadDiagnosisSettings";
        #endregion Constant definitions

       
    }
}
