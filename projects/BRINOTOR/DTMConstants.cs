/*
 * Holds compile-time constants for the DTM code. They include string keys that name device
 * variables, sequences, screens and resource texts, plus numeric codes for modes, units and
 * states. They also include sizes, positions and column indices for a PDF report. The class is
 * static and has no methods or mutable state, so nothing needs initializing and there is no call
 * order. Because every member is const, the C# compiler copies each value into the code that uses
 * it, so a changed value reaches other code only once that code is rebuilt. Several names share
 * one value, so a value alone cannot tell those names apart.
 */
#region Namespaces
#endregion

namespace BRINOTOR.Src
{
    /// <summary>
    /// Contains the Constant value used in DTM class
    /// </summary>
    /// <sourcefile>MAG_IF_DP_DTM/Src/DTMConstants.cs</sourcefile>
    /// 
    public static class DTMConstants
    {
        #region DTM Constants

        /// <summary>
        /// Same value as double.Epsilon, the smallest positive subnormal double. No positive double
        /// is smaller, so a test such as Math.Abs(a - b) &lt; EPSILON holds only when the
        /// difference is exactly zero. It is the one public member, so other assemblies bake this
        /// value in when they are compiled.
        /// </summary>
        public const double EPSILON = 4.94065645841247E-324;

        /// <summary>
        /// Only the string value goes to wherever a key is used. Renaming the identifier leaves
        /// that text unchanged, while editing the text changes it everywhere the constant appears.
        /// </summary>
        internal const string DTM_SEPERATOR = "DTM_SEPERATOR";
        /// <summary>
        /// The "&amp;&amp;private&amp;&amp;" prefix is part of the text itself, in the same form
        /// the ObjectLimit keys further down use with "&amp;&amp;ObjectLimit&amp;&amp;". Dropping
        /// the prefix gives a different key.
        /// </summary>
        internal const string DTM_CONNECT_SVITEM_ST = "&&private&&Connect";
        /// <summary>
        /// BatchMode and BATCHFLOWONOFF differ only by the "HASH_" segment after "PrimaryCalcs_",
        /// so they are two distinct keys. BACKWARDCOMPSTATE uses the same HASH form.
        /// </summary>
        internal const string BatchMode = "PrimaryCalcs_HASH_BatchFlowEnabledState";
        /// <summary>
        /// CUSTOMUNITQV, CUSTOMUNITMT and CUSTOMUNITVT lie in one numbered range with CUSTOMUNIT
        /// (1521) further down. They are uint, so when one is compared with an int value, C# widens
        /// both sides to long first.
        /// </summary>
        internal const uint CUSTOMUNITQV = 1522;
        internal const uint CUSTOMUNITMT = 1525;
        internal const uint CUSTOMUNITVT = 1526;
                
        /// <summary>
        /// From here to SEQ_W_CAL_DOWNLOAD each value is text equal to its own name, except
        /// SVD_CONVERTERTYPE and SVD_KFACTOR_SET, whose values are "ConverterType" and "KSET".
        /// </summary>
        internal const string OPERATE_OBSERVE = "OPERATE_OBSERVE";
        internal const string OPERATE_TREND = "OPERATE_TREND";
        internal const string SEQ_OPERATEUPLOAD = "SEQ_OPERATEUPLOAD";
        internal const string OPERATE_ADJUSTSETVALUE = "OPERATE_ADJUSTSETVALUE";
        internal const string OPERATE_TOTALIZER = "OPERATE_TOTALIZER";
        internal const string SVD_CONVERTERTYPE = "ConverterType";
        internal const string SVD_KFACTOR_SET = "KSET";
        internal const string SEQ_R_CAL_UPLOAD = "SEQ_R_CAL_UPLOAD";
        internal const string SEQ_W_CAL_DOWNLOAD = "SEQ_W_CAL_DOWNLOAD";
        /// <summary>
        /// CURRENTMIN, CURRENTMAX and CURRENTZERO are strings, not numbers, and use '.' as the
        /// decimal mark. A culture that writes decimals with ',' reads '.' as a group separator, so
        /// parsing "4.0" with such a culture gives 40 unless CultureInfo.InvariantCulture is
        /// passed.
        /// </summary>
        internal const string CURRENTMIN = "4.0";
        internal const string CURRENTMAX = "20.0";
        internal const string CURRENTZERO = "0.0";
        /// <summary>
        /// OPERATINGMODE is lower camel case. Ordinary .NET string equality is case-sensitive, so
        /// the casing must stay as written.
        /// </summary>
        internal const string OPERATINGMODE = "operatingMode";
        internal const string PHYSICALBLOCKFEB_TRANSMTYPE = "PhysicalBlockFEB_transmType";
         /// <summary>
         /// These int codes come in adjacent pairs per medium: liquid 2 and 3, gas 6 and 7, steam
         /// 11 and 12. In each pair the mass code comes first and the power code is one higher.
         /// </summary>
         internal const int LIQUIDMASS = 2;
        internal const int LIQUIDPOWER = 3;
        internal const int GASMASS = 6;
        internal const int GASPOWER = 7;
        internal const int STEAMMASS = 11;
        internal const int STEAMPOWER = 12;
        internal const string SIMULATIONMODE = "Coordinator_simulationMode";
         /// <summary>
         /// In SIMMODE_ codes 1 to 8 each quantity has a unit value followed by a percentage value.
         /// Odd codes are the unit form and even codes the percentage form; for example, density
         /// unit is 5 and density percentage is 6.
         /// </summary>
         internal const int SIMMODE_QMMASSFLOWUNIT = 1;
        internal const int SIMMODE_QMMASSFLOWPERCENTAGE = 2;
        internal const int SIMMODE_QVVOLFLOWUNIT = 3;
        internal const int SIMMODE_QVVOLFLOWPERCENTAGE = 4;
        internal const int SIMMODE_DENSITYUNIT = 5;
        internal const int SIMMODE_DENSITYPERCENTAGE = 6;
        internal const int SIMMODE_TEMPERATUREUNIT = 7;
        internal const int SIMMODE_TEMPERATUREPERCENTAGE = 8;
        /// <summary>
        /// SIMMODE_CURRENTOUT1 to SIMMODE_CURRENTOUT3 hold 6, 7 and 8, the same numbers as
        /// SIMMODE_DENSITYPERCENTAGE, SIMMODE_TEMPERATUREUNIT and SIMMODE_TEMPERATUREPERCENTAGE.
        /// The logic and frequency codes after them skip 11 to 13. C# rejects two equal-valued
        /// names as separate case labels in the same switch.
        /// </summary>
        internal const int SIMMODE_CURRENTOUT1 = 6;
        internal const int SIMMODE_CURRENTOUT2 = 7;
        internal const int SIMMODE_CURRENTOUT3 = 8;
        internal const int SIMMODE_LOGICDO1 = 9;
        internal const int SIMMODE_LOGICDO2 = 10;
        internal const int SIMMODE_LOGICDO3 = 14;
        internal const int SIMMODE_LOGICDI = 15;
        internal const int SIMMODE_FREQDO1 = 16;
        internal const int SIMMODE_FREQDO2 = 17;
        /// <summary>
        /// This list runs 1 to 13 without gaps and puts volume before mass: VOLUMEFLOWUNIT is 1 and
        /// MASSFLOWUNIT is 3. In the SIMMODE_ list mass comes first (SIMMODE_QMMASSFLOWUNIT is 1,
        /// SIMMODE_QVVOLFLOWUNIT is 3), so a number from one list cannot be read through names from
        /// the other.
        /// </summary>
        internal const int VOLUMEFLOWUNIT = 1;
        internal const int VOLUMEFLOWPERCENTAGE = 2;
        internal const int MASSFLOWUNIT = 3;
        internal const int MASSFLOWPERCENTAGE = 4;
        internal const int TEMPERATUREMEDIUM = 5;
        internal const int TEMPERATUREHOUSING = 6;
        internal const int CURRENTOUT = 7;
        internal const int FREQUENCYDO = 8;
        internal const int LOGICDO = 9;
        internal const int PULSEDO = 10;
        internal const int READDPRECEIVE = 11;
        internal const int ANALOGINPUT = 12;
        internal const int PIEZOSENSOR = 13;
        /// <summary>
        /// TRANSMITTERTYPE_MINT is int, while most mode codes further down are uint.
        /// </summary>
        internal const int TRANSMITTERTYPE_MINT = 4;
                       
        internal const string BACKWARDCOMPSTATE = "PrimaryCalcs_HASH_BackwardsCompEnabledState";
        internal const string DUALSCALECONFIG = "FrontendCalcs_DualScaleConfig";
        /// <summary>
        /// SVD_SCALINGMA1 holds the mass-flow range maximum key and SVD_SCALINGMA2 the volume-flow
        /// one. Only the trailing digit in the name tells them apart, not anything in the texts'
        /// shared form.
        /// </summary>
        internal const string SVD_SCALINGMA1 = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
        internal const string SVD_SCALINGMA2 = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
        internal const string DAMPINGONOFF = "FrontendCalcs_DampingOnOff";
        internal const string DENSITYMODE = "FrontendCalcs_DensityMode";
        /// <summary>
        /// DENSIMASSONOFF holds the same text as PRIMARYCALCS_DENSIMASSENABLEDSTATEFORDEVICEINFO
        /// further down, so both names refer to one and the same key.
        /// </summary>
        internal const string DENSIMASSONOFF = "PrimaryCalcs_DensiMassEnabledState";          
        
        /// <summary>
        /// MASSFLOWVALUESUNITS ends in "_unitsCode", while the volume and density unit keys beside
        /// it do not. The volume key here says "VolFlow", whereas the volume custom-string key
        /// further down says "VolumeFlow".
        /// </summary>
        internal const string MASSFLOWVALUESUNITS = "FrontendCalcs_MassFlowValuesUnits_unitsCode";
        internal const string VOLUMEFLOWVALUESUNITS = "FrontendCalcs_VolFlowValuesUnits";
        internal const string DENSITYVALUESUNITS = "FrontendCalcs_DensityValuesUnits";
        internal const string BATCHFLOWONOFF = "PrimaryCalcs_BatchFlowEnabledState";
        internal const string FRONTENDCALCS_MASSFLOWCUSTOMUNITSSTRG = "FrontendCalcs_MassFlowCustomUnitsStrg";
        /// <summary>
        /// Each ObjectLimit key is the text "&amp;&amp;ObjectLimit&amp;&amp;" followed by a
        /// variable name, and several of those names are keys of their own here. For example, this
        /// one is the prefix plus DIGITALOUTPUT_DO2_MODE's text, and OBJECTLIMIT_SIMULATIONMODE is
        /// the prefix plus SIMULATIONMODE's text. Joining the prefix and the base key gives the
        /// same string.
        /// </summary>
        internal const string OBJECTLIMITDIGITALOUTPUT_DO2_MODE = "&&ObjectLimit&&DigitalOutput_DO2_Mode";
        internal const string OBJECTLIMITTOTBATCHMODE = "&&ObjectLimit&&Totalizer_totBatchMode";
        /// <summary>
        /// OBJECTLIMITEVENTTYYPE and OBJECTLIMIT_DIGITALINPUT_EVENTTYPE hold identical text.
        /// </summary>
        internal const string OBJECTLIMITEVENTTYYPE = "&&ObjectLimit&&DigitalInput_eventType";
        internal const string OBJECTLIMITOUTPUTVALUECO1 = "&&ObjectLimit&&Coordinator_outputMappingCO1";
        internal const string OBJECTLIMITOUTPUTVALUECO2 = "&&ObjectLimit&&Coordinator_outputMappingCO2";
        internal const string OBJECTLIMITOUTPUTVALUECO3 = "&&ObjectLimit&&Coordinator_outputMappingCO3";
        internal const string OBJECTLIMIT_OUTPUTMAPPINGFREQDO1 = "&&ObjectLimit&&Coordinator_outputMappingFreqDO1";
        internal const string OBJECTLIMIT_OUTPUTMAPPINGPULSEDO1 = "&&ObjectLimit&&Coordinator_outputMappingPulseDO1";
        internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO1 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO1";
        internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO2 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO2";
        internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO3 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO3";
        internal const string OBJECTLIMIT_DIGITALINPUT_EVENTTYPE = "&&ObjectLimit&&DigitalInput_eventType";
        internal const string OBJECTLIMIT_SIMULATIONMODE = "&&ObjectLimit&&Coordinator_simulationMode";
        
        /// <summary>
        /// From SENSOR on, most values are upper-case texts equal to their names.
        /// DIGITALINPUTOPTIONCARD2 ("DIGITALINPUTOPCARD2"), DIGITALOUTPUT3_OPCARD2
        /// ("DIGITALOUTPUT3OPCARD2") and RESET_TOTALIZER ("RESETTOTALIZER") differ from their
        /// names, so the identifier cannot be used to predict the text.
        /// </summary>
        internal const string SENSOR = "SENSOR";
        internal const string SENSORSETUP = "SENSORSETUP";
        internal const string CALIBRATION = "CALIBRATION";
        internal const string TRANSMITTER = "TRANSMITTER";
        internal const string TRANSMITTERVERSION = "TRANSMITTERVERSION";
        internal const string TX_CALIBRATION = "TX_CALIBRATION";
        internal const string UNITS = "UNITS";
        internal const string PROGUNITQM = "PROGUNITQM";
        internal const string PROGUNITQV = "PROGUNITQV";
        internal const string PROGUNITDENSITY = "PROGUNITDENSITY";
        internal const string CUTOFFS = "CUTOFFS";
        internal const string DAMPING = "DAMPING";
        internal const string DENSITYNAME = "DENSITYNAME";
        internal const string DIGITALINPUT = "DIGITALINPUT";
        internal const string DIGITALINPUT1 = "DIGITALINPUT1";
        internal const string DIGITALINPUTOPTIONCARD2 = "DIGITALINPUTOPCARD2";
        internal const string DIGITALOUTPUT1 = "DIGITALOUTPUT1";
        internal const string DIGITALOUTPUT2 = "DIGITALOUTPUT2";
        internal const string DIGITALOUTPUT3 = "DIGITALOUTPUT3";
        internal const string DIGITALOUTPUT3_OPCARD2 = "DIGITALOUTPUT3OPCARD2";
        internal const string SETUPPULSEOUTPUT = "SETUPPULSEOUTPUT";
        internal const string SETUPFREQUENCYOUTPUT = "SETUPFREQUENCYOUTPUT";
        internal const string SETUPLOGICOUTPUT = "SETUPLOGICOUTPUT";
        internal const string ALARMCONFIG = "ALARMCONFIG";
        internal const string DISPLAY = "DISPLAY";
        internal const string DISPLAYSETTINGS = "DISPLAYSETTINGS";
        internal const string DISPLAYTEST = "DISPLAYTEST";
        internal const string OPERATORPAGE1 = "OPERATORPAGE1";
        internal const string OPERATORPAGE2 = "OPERATORPAGE2";
        internal const string OPERATORPAGE3 = "OPERATORPAGE3";
        internal const string OPERATORPAGE4 = "OPERATORPAGE4";
        internal const string DEVSETUP_PLANTCUSTOMIZED = "DEVSETUP_PLANTCUSTOMIZED";
        internal const string OPERATING_MODE = "OPERATING_MODE";
        internal const string FIELD_OPTIMIZATION = "FIELD_OPTIMIZATION";
        internal const string OPERATION = "OPERATION";
        internal const string BATCHING = "BATCHING";
        internal const string TOTALIZER = "TOTALIZER";
        internal const string RESET_TOTALIZER = "RESETTOTALIZER";
        /// <summary>
        /// DUMMYOBJECTFORREGISTRATION is all lower case, unlike the group above. String equality is
        /// case-sensitive unless a comparer says otherwise.
        /// </summary>
        internal const string DUMMYOBJECTFORREGISTRATION = "dummyobjectforregistration";
        /// <summary>
        /// The two option-card keys differ only in the trailing slot number, 1 or 2.
        /// </summary>
        internal const string PHYSICALBLOCK_OPTIONCARDSLOT1 = "PhysicalBlock_optioncardSlot1";
        internal const string PHYSICALBLOCK_OPTIONCARDSLOT2 = "PhysicalBlock_optioncardSlot2";
        internal const string ALARMLIMITS = "ALARMLIMITS";
        /// <summary>
        /// DIGITALOUTPUT_DO1_MODE holds a Coordinator key, while the DO2 and DO3 mode constants
        /// hold DigitalOutput keys. The three texts therefore cannot be built from one pattern by
        /// filling in the output number.
        /// </summary>
        internal const string DIGITALOUTPUT_DO1_MODE = "Coordinator_digitalOut1Mode";
        /// <summary>
        /// The three LogicDO mapping keys are the same variable names that the ObjectLimit mapping
        /// keys above carry after their prefix.
        /// </summary>
        internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO1 = "Coordinator_outputMappingLogicDO1";
        internal const string DIGITALOUTPUT_DO2_MODE = "DigitalOutput_DO2_Mode";
        internal const string DIGITALOUTPUT_DO3_MODE = "DigitalOutput_DO3_Mode";
        internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO2 = "Coordinator_outputMappingLogicDO2";
        internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO3 = "Coordinator_outputMappingLogicDO3";
        internal const string FRONTENDCALCS_VOLUMEFLOWCUSTOMUNITSSTRG = "FrontendCalcs_VolumeFlowCustomUnitsStrg";
        internal const string FRONTENDCALCS_DENSITYCUSTOMUNITSSTRG = "FrontendCalcs_DensityCustomUnitsStrg";
        /// <summary>
        /// The custom-string keys have a lower-case word after "UnitsOfMeasure_" ("massCustomStrg",
        /// "volumeCustomStrg"), while the conversion-factor key has an upper-case one. Casing must
        /// match exactly.
        /// </summary>
        internal const string UNITSOFMEASURE_MASSCUSTOMSTRG = "UnitsOfMeasure_massCustomStrg";
        internal const string UNITSOFMEASURE_VOLUMECUSTOMSTRG = "UnitsOfMeasure_volumeCustomStrg";
        internal const string UNITSOFMEASURE_VOLUMECONVERSIONFACTOR = "UnitsOfMeasure_VolumeConversionFactor";
        internal const string TOTALIZER_TOTQMUNITCODE = "Totalizer_totQmUnitCode";
        internal const string TOTALIZER_TOTQVUNITCODE = "Totalizer_totQvUnitCode";
        internal const string PRIMARYCALCS_DENSIMASSENABLEDSTATEFORDEVICEINFO = "PrimaryCalcs_DensiMassEnabledState";
        internal const string CONCENTRATIONGRP = "CONCENTRATIONGRP";
        /// <summary>
        /// These CustomUnit_ texts are separate from the uint CUSTOMUNIT codes near the top. They
        /// are of a different type, and neither set is derived from the other.
        /// </summary>
        internal const string CUSTOMUNIT_QM = "CustomUnit_Qm";
        internal const string CUSTOMUNIT_MASSTOTALIZER = "CustomUnit_MassTotalizer";
        internal const string CUSTOMUNIT_VOLUMETOTALIZER = "CustomUnit_VolumeTotalizer";
        internal const string CUSTOMUNIT_QV = "CustomUnit_Qv";
        /// <summary>
        /// The adjustment entries come in pairs: a sequence name and a progressTimer key. This key
        /// sits beside SEQ_STARTUSERADJSUT, and likewise StartAdjustTfe goes with the Tfe timer,
        /// StartAdjustEpd with the Ep one, StartAdjustGasB with the GasBubble one, StartNoiseCheck
        /// with the GroundingCheck one and StartTxCustPrint with the CustomFingerprint one.
        /// </summary>
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_PROGRESSTIMER = "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer";
        internal const string SEQ_UPLOADADJUSTSETVALUE = "Upload_AdjustSetValues";
        internal const string SEQ_STARTUSERADJSUT = "StartUserAdjust";
        internal const string SEQ_StartAdjustTfe = "StartAdjustTfe";
        internal const string SVD_Tfe_ADJUST_RESULTS_PROGRESSTIMER = "PrimaryCalcs_EPTF_TfeAdjustResults_progressTimer";
        internal const string SEQ_StartAdjustEpd = "StartAdjustEpd";
        internal const string SVD_Epd_ADJUST_RESULTS_PROGRESSTIMER = "PrimaryCalcs_EPTF_EpAdjustResults_progressTimer";
        internal const string SEQ_StartAdjustGasB = "StartAdjustGasB";
        internal const string SVD_GasB_ADJUST_RESULTS_PROGRESSTIMER = "PrimaryCalcs_MAGIC_GasBubbleCalibrationResults_progressTimer";
        internal const string SEQ_StartNoiseCheck = "StartNoiseCheck";
        internal const string SVD_START_NOISE_CHECK_PROGRESSTIMER = "PrimaryCalcs_DIAG_GroundingCheckResults_progressTimer";
        internal const string SEQ_StartTxCustPrint = "StartTxCustPrint";
        internal const string SVD_TX_CUST_PRINT_PROGRESSTIMER = "PrimaryCalcs_FP_CustomFingerprintResults_progressTimer";
        /// <summary>
        /// The on/off keys end in "_OnOf" for Tfe and Ep and in "_OnOff" for GasBubble and
        /// Conductivity. As keys they equal only their exact text, so each spelling must stay as
        /// written.
        /// </summary>
        internal const string SVD_Tfe_ON_OFF = "PrimaryCalcs_EPTF_Tfe_OnOf";
        internal const string SVD_Epd_ON_OFF = "PrimaryCalcs_EPTF_Ep_OnOf";
        internal const string SVD_GasB_ON_OFF = "PrimaryCalcs_MAGIC_GasBubble_OnOff";
        internal const string SVD_Cond_ON_OFF = "PrimaryCalcs_MAGIC_Conductivity_OnOff";
        /// <summary>
        /// This is a bare int of 3; the type carries no unit.
        /// </summary>
        internal const int FURTHER_TX_CHECK_POLL_INTERVAL = 3;
        /// <summary>
        /// The RES_ and DIAG_ entries hold resource identifiers starting with "FEX_" or "DTM_".
        /// RES_DGNWARNINGMESSAGE's text begins with RES_DGNWARNING's text, so a prefix search for
        /// the shorter one also matches the longer.
        /// </summary>
        internal const string RES_CLOSESIMULATION = "FEX_SimTerminate";
        internal const string DIAG_INFORM = "DTM_Information";
        internal const string RES_DGNWARNINGMESSAGE = "FEX_DgnWaringMessage";
        internal const string RES_DGNWARNING = "FEX_DgnWaring";
        /// <summary>
        /// Unlike the SEQ_ keys near the top, these two hold texts that differ from their names: a
        /// simulation download sequence and a diagnosis configuration download sequence.
        /// </summary>
        internal const string SEQ_DGNSIMDOWN = "DiagnosisSimulationDownload";
        internal const string SEQ_DIAGCONFIGSEQ = "Download_DiagConfiguration";
        internal const string RES_DGNSIMOFFON = "FEX_DgnSimOffOn";
        internal const string RES_DGNCLEARHISTRY = "FEX_ClrDgnHist";
        internal const string RES_DGNCLEAR = "FEX_clear";
        internal const string RES_DGNRECORDING = "DTM_DIAG_REC";
        internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC";
        internal const string DIAG_CONFIRM = "DTM_CONFIRMATION";
        internal const string RES_DGNSETTINGS = "DTM_DIAG_SETTINGS";
        /// <summary>
        /// The four display-mode keys differ only in the trailing digit, 1 to 4.
        /// </summary>
        internal const string DISPLAYMODE_1 = "HMI_displayMode_1";
        internal const string DISPLAYMODE_2 = "HMI_displayMode_2";
        internal const string DISPLAYMODE_3 = "HMI_displayMode_3";
        internal const string DISPLAYMODE_4 = "HMI_displayMode_4";
        /// <summary>
        /// The display-mode values are 0 and 1, then 5 to 11; no name here uses 2 to 4. Each BAR
        /// value is one more than its plain form (ONEXSIXB 5 to ONEXSIXBBAR 6, ONEXNINE 7 to 8,
        /// TWOXNINE 9 to 10), and THREEXNINE (11) has no BAR partner.
        /// </summary>
        internal const uint DISPLAYOFF = 0;
        internal const uint GRAPHVIEW = 1;
        internal const uint ONEXSIXB = 5;
        internal const uint ONEXSIXBBAR = 6;
        internal const uint ONEXNINE = 7;
        internal const uint ONEXNINEBAR = 8;
        internal const uint TWOXNINE = 9;
        internal const uint TWOXNINEBAR = 10;
        internal const uint THREEXNINE = 11;
        /// <summary>
        /// Many codes from here to DISABLED hold 0, among them DENSITYMASSOFF, RANGEMODE_DISABLED,
        /// NODAMPINGCONFIGURED, DENSITYFIXEDVALUE, MANUAL, DOMODEOFF, OFF and PULSE. A 0 on its own
        /// therefore does not say which of these names it stands for.
        /// </summary>
        internal const uint DENSITYMASSOFF = 0;
        /// <summary>
        /// The range modes run 0 to 3: disabled, both Qm and Qv, Qm only, Qv only. The damping
        /// codes below use the same shape, with 0 for none, 1 for both and 2 and 3 for one each.
        /// </summary>
        internal const uint RANGEMODE_DISABLED = 0;
        internal const uint RANGEMODE_QMANDQV = 1;
        internal const uint RANGEMODE_QMONLY = 2;
        internal const uint RANGEMODE_QVONLY = 3;
        internal const uint NODAMPINGCONFIGURED = 0;
        internal const uint QMANDDENSITYDAMPINGON = 1;
        internal const uint QMDAMPINGONLY = 2;
        internal const uint DENSITYDAMPINGONLY = 3;
        internal const uint DENSITYFIXEDVALUE = 0;
        internal const uint DENSITYMASSONOFFVALUE = 0;
        internal const uint BATCHFLOWONOFFVALUE = 0;
        internal const uint DENSIMASSONOFFACTIVE = 1;
        internal const uint AUTOMATIC = 1;
        internal const uint MANUAL = 0;
        internal const uint CUSTOMUNIT = 1521;
        internal const uint DETECTCARDCO1 = 2;
        internal const uint OPTIONCARDVALUE1 = 1;
        internal const uint DETECTCARDCO2 = 2;
        internal const uint DETECTCARDDO = 3;
        /// <summary>
        /// ALARM_SIGNAL and IMPULSE both hold 2, LOGIC holds 1 and FREQUENCY holds 3. Further down,
        /// PULSE is 0 and IMPULSETODO1 is 4. Names with equal numbers cannot appear as separate
        /// case labels in one switch.
        /// </summary>
        internal const uint ALARM_SIGNAL = 2;
        internal const uint IMPULSE = 2;
        internal const uint FREQUENCY = 3;
        internal const uint LOGIC = 1;
        internal const uint DOMODEOFF = 0;
        internal const uint IMPULSETODO1 = 4;
        internal const uint OFF = 0;
        internal const uint DENSIMASSENABLEDSTATEOFF = 0;
        /// <summary>
        /// The calibration states run outstanding 0, processing 1, done 2. By these numbers, any
        /// state above CALIBRATIONSTATE_OUTSTANDING has at least started.
        /// </summary>
        internal const uint CALIBRATIONSTATE_DONE = 2;
        internal const uint CALIBRATIONSTATE_OUTSTANDING = 0;
        internal const uint CALIBRATIONSTATE_PROCESSING = 1;
        internal const uint REFERENCEDENSITY_FLUID = 1;
        internal const uint PULSE = 0;
        internal const uint BackwardsComp = 1;
        /// <summary>
        /// ENABLED and DISABLED are int, while the codes above are uint. Assigning them to a uint
        /// needs no cast, because a constant that fits is converted implicitly. Comparing them with
        /// a uint widens both sides to long.
        /// </summary>
        internal const int ENABLED = 1;
        internal const int DISABLED = 0;

        // health check
        internal const string METEREROSIONMONITOR = "MeterErosionMonitor";
        /// <summary>
        /// The health-check keys mix PrimaryCalcs_ keys with short texts that carry no such prefix,
        /// such as CalibrationStarted, CalibrationTimeLeft, AutoCalibration, CheckMethod and
        /// DensityOfFluid.
        /// </summary>
        internal const string PRIMARYCALCS_SXDRIVERCURRENTMAXALARM = "PrimaryCalcs_SxDriverCurrentMaxAlarm";
        internal const string PRIMARYCALCS_SXDRIVERCURRENTCONTROLTYPE = "PrimaryCalcs_SxDriverCurrentControlType";
        /// <summary>
        /// The "TimeLeft" and "Time" baseline-adjust keys differ only by the "Left" suffix, so the
        /// longer text starts with the shorter one.
        /// </summary>
        internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINEADJUSTTIMELEFT = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft";
        internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINEADJUSTTIME = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime";
        internal const string CALIBRATIONSTARTED = "CalibrationStarted";
        internal const string CALIBRATIONTIMELEFT = "CalibrationTimeLeft";
        internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATIONSTATE = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState";
        internal const string AUTOCALIBRATION = "AutoCalibration";
        /// <summary>
        /// BASELINECALIBRATED and BASELINECALCULATED differ by a single word in both name and text
        /// and are easy to swap by mistake.
        /// </summary>
        internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATED = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated";
        internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALCULATED = "PrimaryCalcs_SxDriverCurrentBaseLineCalculated";
        internal const string CHECKMETHOD = "CheckMethod";
        /// <summary>
        /// The empty-pipe and full-pipe keys come as a frequency pair and a density pair.
        /// SXFREQUENCYCOMPENSATED and SXDENSITY stand beside them as single keys.
        /// </summary>
        internal const string PRIMARYCALCS_SXFREQUENCYEMPTYPIPE = "PrimaryCalcs_SxFrequencyEmptyPipe";
        internal const string PRIMARYCALCS_SXFREQUENCYFULLPIPE = "PrimaryCalcs_SxFrequencyFullPipe";
        internal const string PRIMARYCALCS_SXDENSITYEMPTYPIPE = "PrimaryCalcs_SxDensityEmptyPipe";
        internal const string PRIMARYCALCS_SXDENSITYFULLPIPE = "PrimaryCalcs_SxDensityFullPipe";
        internal const string PRIMARYCALCS_SXFREQUENCYCOMPENSATED = "PrimaryCalcs_SxFrequencyCompensated";
        internal const string DENSITYOFFLUID = "DensityOfFluid";
        internal const string PRIMARYCALCS_SXDENSITY = "PrimaryCalcs_SxDensity";
        
        #endregion // DTM Constants

        #region PDF Constants

        /// <summary>
        /// RES_PDF_REPORT_HEADER is a resource identifier. The float and int values after it are
        /// positions, sizes, font sizes and table dimensions for the report, in the units of the
        /// drawing calls that take them.
        /// </summary>
        internal const string RES_PDF_REPORT_HEADER = "PDF_REPORT_HEADER";
        internal const float PDF_CUST_ADDRESS_FONT_SIZE = 6f;
        internal const float CUST_TABLE_X_LOC = 10f;
        internal const float PDF_SETTINGS_MARGIN = 5f;
        internal const float PDF_SETTINGS_MARGIN_LEFT = 10f;
        /// <summary>
        /// DISPLAY_HEADER_X_LOC and DISPLAY_HEADER_Y_LOC are written as the integer literals 10 and
        /// 0 but stored as float, which C# converts implicitly.
        /// </summary>
        internal const float DISPLAY_HEADER_X_LOC = 10;
        internal const float DISPLAY_HEADER_Y_LOC = 0;
        internal const float DISPLAY_HEADER_RECT_HIGHT = 35f;        
        internal const float DISPLAY_HEADER_RECT_WIDTH = 50f;
        /// <summary>
        /// With location and size added, the header image box spans x 50 to 100 and y 5 to 25.
        /// </summary>
        internal const float HEADER_IMAGE_WIDTH = 50f;
        internal const float HEADER_IMAGE_HEIGHT = 20f;
        internal const float HEADER_IMAGE_X_LOC = 50f;
        internal const float HEADER_IMAGE_Y_LOC = 5f;
        internal const float HEADER_IMAGE_X_DIFF = 75f;
        internal const float HEADER_BRUSH_Y_POINT = 50f;        
        internal const float HEADER_FONT_HEADER_TEXT_X_POINT = 15f;
        internal const float HEADER_FONT_HEADER_TEXT_Y_POINT = 6f;
        internal const float PDF_HEADER_TEXT_FONT_SIZE = 15f;
        internal const float CUST_TABLE_X_DIFF = 25f;
        /// <summary>
        /// CUST_ADDRESS_ROWS (5) and CUST_ADDRESS_COLUMNS (4) match the index constants further
        /// down. The rows run 0 to 4 (name, customer name, street, zip, medium) and the columns run
        /// 0 to 3.
        /// </summary>
        internal const int CUST_ADDRESS_ROWS = 5;
        internal const int CUST_ADDRESS_COLUMNS = 4;        
        internal const float DISPLY_ADD_RECT_X_DIFF = 45f;
        /// <summary>
        /// The diagnosis overview table has five columns, indexed 0 to 4 from
        /// DIAGNOSIS_OVERVIEW_LABEL to DIAGNOSIS_OVERVIEW_SUGGESTED_ACTION. The history table has
        /// six, indexed 0 to 5 from DIAGNOSIS_HISTORY_LABEL to DIAGNOSIS_HISTORY_ALARM_DURATION.
        /// </summary>
        internal const int DIAGNOSIS_OVERVIEW_ROWS = 25;
        internal const int DIAGNOSIS_OVERVIEW_TOTAL_COLUMNS = 5;
        internal const int DIAGNOSIS_HISTORY_ROWS = 50;
        internal const int DIAGNOSIS_HISTORY_TOTAL_COLUMNS = 6;
        internal const int METER_EROSION_MONITOR_ROWS = 6;
        internal const int METER_EROSION_MONITOR_TOTAL_COLUMNS = 2;
        internal const int METER_EROSION_MONITOR_STATUS_ROWS = 2;
        internal const int METER_EROSION_MONITOR_STATUS_TOTAL_COLUMNS = 2;
        internal const int METER_PIPE_CHECK_STATUS_ROWS = 4;
        internal const int METER_PIPE_CHECK_STATUS_TOTAL_COLUMNS = 2;
        internal const int METER_EROSION_MONITOR_TREND_ROWS = 20;
        internal const int METER_EROSION_MONITOR_TREND_TOTAL_COLUMNS = 1;
        internal const int PDF_TREND_TABLE_ROWS = 20;
        internal const int IDENTIFICATION_ROWS = 20;
        internal const int IDENTIFICATION_COLUMNS = 2;
        /// <summary>
        /// PARAMETERIZE_ROWS is 163 with two columns, and IDENTIFICATION is 20 by 2. Being const,
        /// these counts are fixed when the code is compiled.
        /// </summary>
        internal const int PARAMETERIZE_ROWS = 163;
        internal const int PARAMETERIZE_COLUMNS = 2;        
        /// <summary>
        /// The trend indices run 0 to 17: trend, min and max alarm setting, logging interval and
        /// number, then twelve trend numbers at 5 to 16 and the actual value at 17. That is 18
        /// positions, against PDF_TREND_TABLE_ROWS of 20.
        /// </summary>
        internal const int TREND_CONDUCTIVITY_TREND = 0;
        internal const int TREND_CONDUCTIVITY_MIN_ALARM_SETTING = 1;
        internal const int TREND_CONDUCTIVITY_MAX_ALARM_SETTING = 2;
        internal const int TREND_CONDUCTIVITY_LOGGING_INTERVAL = 3;
        internal const int TREND_CONDUCTIVITY_NUMBER = 4;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_1 = 5;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_2 = 6;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_3 = 7;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_4 = 8;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_5 = 9;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_6 = 10;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_7 = 11;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_8 = 12;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_9 = 13;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_10 = 14;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_11 = 15;
        internal const int TREND_CONDUCTIVITY_TREND_NUMBER_12 = 16;
        internal const int TREND_CONDUCTIVITY_ACTUAL_VALUE = 17;
        internal const float DIAGNOSIS_OVERVIEW_TABLE_X_LOC = 10f;
        /// <summary>
        /// DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION and DIAGNOSIS_OVERVIEW_GROUP both hold 1, so
        /// both name the second column position.
        /// </summary>
        internal const int DIAGNOSIS_OVERVIEW_LABEL = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION = 1;
        internal const int DIAGNOSIS_OVERVIEW_GROUP = 1;
        internal const int DIAGNOSIS_OVERVIEW_ALARM = 2;
        internal const int DIAGNOSIS_OVERVIEW_POSSIBLE_CAUSE = 3;
        internal const int DIAGNOSIS_OVERVIEW_SUGGESTED_ACTION = 4;
        internal const int DIAGNOSIS_HISTORY_LABEL = 0;
        internal const int DIAGNOSIS_HISTORY_ALARMDESC = 1;
        internal const int DIAGNOSIS_HISTORY_POSSIBLE_CAUSE = 2;
        internal const int DIAGNOSIS_HISTORY_SUGGESTED_ACTION = 3;
        internal const int DIAGNOSIS_HISTORY_TOTALIZER = 4;
        internal const int DIAGNOSIS_HISTORY_ALARM_DURATION = 5;
        /// <summary>
        /// The meter erosion monitor indices run 0 to 4: label, value, detection threshold, auto
        /// calibration and time threshold exceeded.
        /// </summary>
        internal const int METER_EROSION_MONITOR_LABEL = 0;
        internal const int METER_EROSION_MONITOR_VALUE = 1;
        internal const int METER_EROSION_MONITOR_DETECTION_THRESHOLD = 2;
        internal const int METER_EROSION_MONITOR_AUTO_CALIBRATION = 3;
        internal const int METER_EROSION_MONITOR_TIME_THRESHOLD_EXCEEDED = 4;
        /// <summary>
        /// For each n from 0 to 45, LABLE_n holds n; the VAL_n series below follows the same rule
        /// over the same range.
        /// </summary>
        internal const int DIAGNOSIS_OVERVIEW_LABLE_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_1 = 1;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_2 = 2;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_3 = 3;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_4 = 4;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_5 = 5;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_6 = 6;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_7 = 7;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_8 = 8;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_9 = 9;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_10 = 10;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_11 = 11;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_12 = 12;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_13 = 13;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_14 = 14;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_15 = 15;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_16 = 16;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_17 = 17;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_18 = 18;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_19 = 19;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_20 = 20;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_21 = 21;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_22 = 22;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_23 = 23;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_24 = 24;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_25 = 25;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_26 = 26;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_27 = 27;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_28 = 28;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_29 = 29;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_30 = 30;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_31 = 31;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_32 = 32;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_33 = 33;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_34 = 34;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_35 = 35;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_36 = 36;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_37 = 37;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_38 = 38;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_39 = 39;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_40 = 40;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_41 = 41;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_42 = 42;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_43 = 43;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_44 = 44;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_45 = 45;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_46 = 47;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_48 = 48;
        internal const int DIAGNOSIS_OVERVIEW_LABLE_49 = 49;
        internal const int DIAGNOSIS_OVERVIEW_VAL_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_VAL_1 = 1;
        internal const int DIAGNOSIS_OVERVIEW_VAL_2 = 2;
        internal const int DIAGNOSIS_OVERVIEW_VAL_3 = 3;
        internal const int DIAGNOSIS_OVERVIEW_VAL_4 = 4;
        internal const int DIAGNOSIS_OVERVIEW_VAL_5 = 5;
        internal const int DIAGNOSIS_OVERVIEW_VAL_6 = 6;
        internal const int DIAGNOSIS_OVERVIEW_VAL_7 = 7;
        internal const int DIAGNOSIS_OVERVIEW_VAL_8 = 8;
        internal const int DIAGNOSIS_OVERVIEW_VAL_9 = 9;
        internal const int DIAGNOSIS_OVERVIEW_VAL_10 = 10;
        internal const int DIAGNOSIS_OVERVIEW_VAL_11 = 11;
        internal const int DIAGNOSIS_OVERVIEW_VAL_12 = 12;
        internal const int DIAGNOSIS_OVERVIEW_VAL_13 = 13;
        internal const int DIAGNOSIS_OVERVIEW_VAL_14 = 14;
        internal const int DIAGNOSIS_OVERVIEW_VAL_15 = 15;
        internal const int DIAGNOSIS_OVERVIEW_VAL_16 = 16;
        internal const int DIAGNOSIS_OVERVIEW_VAL_17 = 17;
        internal const int DIAGNOSIS_OVERVIEW_VAL_18 = 18;
        internal const int DIAGNOSIS_OVERVIEW_VAL_19 = 19;
        internal const int DIAGNOSIS_OVERVIEW_VAL_20 = 20;
        internal const int DIAGNOSIS_OVERVIEW_VAL_21 = 21;
        internal const int DIAGNOSIS_OVERVIEW_VAL_22 = 22;
        internal const int DIAGNOSIS_OVERVIEW_VAL_23 = 23;
        internal const int DIAGNOSIS_OVERVIEW_VAL_24 = 24;
        internal const int DIAGNOSIS_OVERVIEW_VAL_25 = 25;
        internal const int DIAGNOSIS_OVERVIEW_VAL_26 = 26;
        internal const int DIAGNOSIS_OVERVIEW_VAL_27 = 27;
        internal const int DIAGNOSIS_OVERVIEW_VAL_28 = 28;
        internal const int DIAGNOSIS_OVERVIEW_VAL_29 = 29;
        internal const int DIAGNOSIS_OVERVIEW_VAL_30 = 30;
        internal const int DIAGNOSIS_OVERVIEW_VAL_31 = 31;
        internal const int DIAGNOSIS_OVERVIEW_VAL_32 = 32;
        internal const int DIAGNOSIS_OVERVIEW_VAL_33 = 33;
        internal const int DIAGNOSIS_OVERVIEW_VAL_34 = 34;
        internal const int DIAGNOSIS_OVERVIEW_VAL_35 = 35;
        internal const int DIAGNOSIS_OVERVIEW_VAL_36 = 36;
        internal const int DIAGNOSIS_OVERVIEW_VAL_37 = 37;
        internal const int DIAGNOSIS_OVERVIEW_VAL_38 = 38;
        internal const int DIAGNOSIS_OVERVIEW_VAL_39 = 39;
        internal const int DIAGNOSIS_OVERVIEW_VAL_40 = 40;
        internal const int DIAGNOSIS_OVERVIEW_VAL_41 = 41;
        internal const int DIAGNOSIS_OVERVIEW_VAL_42 = 42;
        internal const int DIAGNOSIS_OVERVIEW_VAL_43 = 43;
        internal const int DIAGNOSIS_OVERVIEW_VAL_44 = 44;
        internal const int DIAGNOSIS_OVERVIEW_VAL_45 = 45;
        internal const int DIAGNOSIS_OVERVIEW_VAL_46 = 47;
        internal const int DIAGNOSIS_OVERVIEW_VAL_48 = 48;
        internal const int DIAGNOSIS_OVERVIEW_VAL_49 = 49;
        /// <summary>
        /// NAMUR_CLASSIFICATION_n repeats the cycle 0 to 4, so its value is n mod 5. For example,
        /// NAMUR_CLASSIFICATION_17 holds 2 because 17 = 3 × 5 + 2, and NAMUR_CLASSIFICATION_44
        /// holds 4.
        /// </summary>
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_1 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_2 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_3 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_4 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_5 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_6 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_7 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_8 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_9 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_10 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_11 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_12 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_13 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_14 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_15 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_16 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_17 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_18 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_19 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_20 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_21 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_22 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_23 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_24 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_25 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_26 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_27 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_28 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_29 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_30 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_31 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_32 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_33 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_34 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_35 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_36 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_37 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_38 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_39 = 4;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_40 = 0;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_41 = 1;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_42 = 2;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_43 = 3;
        internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_44 = 4;
        /// <summary>
        /// GROUP_0 to GROUP_4 and ALARM_0 to ALARM_4 hold 0 to 4, the range of one NAMUR cycle.
        /// Possible cause and suggested action have only index 0.
        /// </summary>
        internal const int DIAGNOSIS_OVERVIEW_GROUP_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_GROUP_1 = 1;
        internal const int DIAGNOSIS_OVERVIEW_GROUP_2 = 2;
        internal const int DIAGNOSIS_OVERVIEW_GROUP_3 = 3;
        internal const int DIAGNOSIS_OVERVIEW_GROUP_4 = 4;
        internal const int DIAGNOSIS_OVERVIEW_ALARM_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_ALARM_1 = 1;
        internal const int DIAGNOSIS_OVERVIEW_ALARM_2 = 2;
        internal const int DIAGNOSIS_OVERVIEW_ALARM_3 = 3;
        internal const int DIAGNOSIS_OVERVIEW_ALARM_4 = 4;
        internal const int DIAGNOSIS_OVERVIEW_POSSIBLE_CAUSE_0 = 0;
        internal const int DIAGNOSIS_OVERVIEW_SUGGESTED_ACTION_0 = 0;
        /// <summary>
        /// The body font is 6 and the heading font is 8. The signature, address and trend statement
        /// fonts further down also use 6.
        /// </summary>
        internal const float FONT_SIZE = 6f;
        internal const float HEADING_FONT_SIZE = 8f;
        /// <summary>
        /// FIRST_ROW and SECOND_ROW are 0 and 1, and HEADING_ROW shares 2 with
        /// ELECTRONICS_GROUP_ROW. The group rows step by two (2, 4, 6, 8), the same numbers as the
        /// INFO_FOUR, SIX and EIGHT rows below.
        /// </summary>
        internal const int FIRST_ROW = 0;
        internal const int SECOND_ROW = 1;
        internal const int HEADING_ROW = 2;
        internal const int ELECTRONICS_GROUP_ROW = 2;
        internal const int SENSOR_GROUP_ROW = 4;
        internal const int OPERATION_GROUP_ROW = 6;
        internal const int CONFIGURATION_GROUP_ROW = 8;                
        internal const int SIGNATURE_ROWS = 2;
        internal const int SIGNATURE_COLUMNS = 1;        
        internal const int DIAGNOSIS_OVERVIEW_INFO_FOUR_ROW = 4;
        internal const int DIAGNOSIS_OVERVIEW_INFO_SIX_ROW = 6;
        internal const int DIAGNOSIS_OVERVIEW_INFO_EIGHT_ROW = 8;
        /// <summary>
        /// The overview cell height of 10 equals CELL_HEIGHT and SIGNATURE_CELL_HEIGHT, but each is
        /// its own constant, so changing one leaves the others as they are.
        /// </summary>
        internal const float DIAGNOSIS_OVERVIEW_CELL_HEIGHT = 10f;
        internal const int DIAGNOSIS_OVERVIEW_ROW_ADJUST_CELL_HEIGHT = 3;
        internal const int EXPAND_TABLE = 0;        
        /// <summary>
        /// BLANK_SPACE is a single space, and BLANK_NUMBER_SPACE is a longer run of spaces.
        /// </summary>
        internal const string BLANK_SPACE = " ";
        internal const string BLANK_NUMBER_SPACE = "          ";
        internal const string COMMA = ",";
        internal const int MAX_ERROR_PERCENTAGE = 100;
        internal const int VALUE_ZERO = 0;
        internal const int VALUE_ONE = 1;
        internal const int VALUE_TWO = 2;
        internal const int VALUE_THREE = 3;
        /// <summary>
        /// INT_BIT_POS_n holds 2 to the power n, a mask with only bit n set. For example, 10
        /// (binary 1010) &amp; INT_BIT_POS_3 gives 8, so bit 3 is set, while 10 &amp; INT_BIT_POS_2
        /// gives 0. Only bits 0 to 7 have names, so the masks cover one byte.
        /// </summary>
        internal const int INT_BIT_POS_0 = 1;
        internal const int INT_BIT_POS_1 = 2;
        internal const int INT_BIT_POS_2 = 4;
        internal const int INT_BIT_POS_3 = 8;
        internal const int INT_BIT_POS_4 = 16;
        internal const int INT_BIT_POS_5 = 32;
        internal const int INT_BIT_POS_6 = 64;
        internal const int INT_BIT_POS_7 = 128;
        internal const int INT_SET_ZERO = 0;
        internal const int INT_SET_TWO = 2;
        internal const int CUST_ADDRESS_COLUMN_ONE = 0;
        internal const int CUST_ADDRESS_COLUMN_TWO = 1;
        internal const int CUST_ADDRESS_COLUMN_THREE = 2;
        internal const int CUST_ADDRESS_COLUMN_FOUR = 3;        
        internal const int CUST_ADDRESS_ROW_NAME = 0;
        internal const int CUST_ADDRESS_ROW_CUST_NAME = 1;
        internal const int CUST_ADDRESS_ROW_STREET = 2;
        internal const int CUST_ADDRESS_ROW_ZIP = 3;
        internal const int CUST_ADDRESS_ROW_MEDIUM = 4;                
        /// <summary>
        /// The signature rows 0 and 1 fit SIGNATURE_ROWS of 2, and column index 0 fits
        /// SIGNATURE_COLUMNS of 1.
        /// </summary>
        internal const int SIGNATURE_FIRST_ROW = 0;
        internal const int SIGNATURE_SECOND_ROW = 1;
        internal const float SIGNATURE_X_LOC = 10f;
        internal const float SIGNATURE_FONT_SIZE = 6f;
        internal const float SIGNATURE_CELL_HEIGHT = 10f;
        internal const int COLUMN_TRACEABILITY_ONE = 0;
        internal const int COLUMN_SIGNATUREY_ONE = 0;
        /// <summary>
        /// The factory address table is 7 rows by 3 columns. The three column indices 0 to 2 and
        /// the seven row indices 0 to 6 that follow cover it exactly.
        /// </summary>
        internal const int PDF_FACTORY_ADDRESS_TABLE_ROWS = 7;
        internal const float PDF_FACTORY_ADDRESS_FONT_SIZE_TEXT = 6f;
        internal const int PDF_FACTORY_ADDRESS_TABLE_COLUMNS = 3;
        internal const int COLUMN_ADRESS_GERMANY = 0;
        internal const int COLUMN_ADRESS_USA = 1;
        internal const int COLUMN_ADRESS_CHINA = 2;
        internal const int DRAVEVIO_ADDRESS_COMPANY_NAME = 0;
        internal const int DRAVEVIO_ADDRESS_STREET = 1;
        internal const int DRAVEVIO_ADDRESS_DR_NUM = 2;
        internal const int DRAVEVIO_ADDRESS_PLACE = 3;
        internal const int DRAVEVIO_ADDRESS_TEL = 4;
        internal const int DRAVEVIO_ADDRESS_FAX = 5;
        internal const int DRAVEVIO_ADDRESS_EMAIL = 6;
        /// <summary>
        /// Many x locations in this region hold 10, including the summary, sensor, traceability,
        /// conductivity, customer, overview and signature positions. Each is a separate constant,
        /// so changing one moves only what uses that one.
        /// </summary>
        internal const float SUMMARY_TABLE_X_LOC = 10f;
        internal const float SENSOR_TABLE_X_LOC = 10f;
        internal const float TRACEABILITY_X_LOC = 10f;
        internal const float CUST_TABLE_Y_LOC = 44f;
        internal const float CUST_TABLE_WIDTH = 200f;        
        internal const float CONDUCTIVITY_TABLE_X_LOC = 10f;
        internal const float CELL_HEIGHT = 10f;
        /// <summary>
        /// The trend y positions are conductivity 124, QE1 274 and QE2 478. QE1's outer and inner
        /// rectangles at 294 and 304 sit 20 and 30 below its trend position, and QE2's at 494 and
        /// 504 sit 16 and 26 below. QE2's rectangles lie exactly 200 below QE1's.
        /// </summary>
        internal const float TREND_CONDUCTIVITY_Y_LOC = 124f;
        internal const float TREND_ELE_QE1_Y_LOC = 274f;
        internal const float TREND_ELE_QE2_Y_LOC = 478f;       
        /// <summary>
        /// RECT_Y_AXIS_LINES (7) times RECT_HORIZONTAL_LINE_DIFF (20) is 140, equal to RECT_HIGHT.
        /// RECT_WIDTH (240) divided by RECT_VERTICAL_LINE_DIFF (20) is 12, equal to
        /// RECT_Y_AXIS_POINTS. Changing one of these values alone breaks those equalities.
        /// </summary>
        internal const float RECT_X_DIFF = 10f;
        internal const float RECT_Y = 115f;
        internal const float RECT_WIDTH = 240f;
        internal const float RECT_HIGHT = 140f;        
        internal const float RECT_HORIZONTAL_LINE_DIFF = 20f;
        internal const float RECT_Y_AXIS_LINES = 7f;
        internal const int RECT_Y_AXIS_POINTS = 12;
        internal const int RECT_Y_AXIS_POINTS_ELE_QE1 = 12;
        internal const int RECT_Y_AXIS_POINTS_ELE_QE2 = 12;
        internal const float RECT_VERTICAL_LINE_DIFF = 20f;
        internal const float RECT_Y_FOR_QE1 = 304f;
        internal const float RECT_Y_FOR_QE2 = 504f;
        internal const float RECT_Y_FOR_QE1_OUTER_RECT = 294f;
        internal const float RECT_Y_FOR_QE2_OUTER_RECT = 494f;
        /// <summary>
        /// TREND_OUTER_RECT_DIFF and TREND_INNER_RECT_DIFF are int, while the positions around them
        /// are float. Mixing them in one expression converts the int to float.
        /// </summary>
        internal const int TREND_OUTER_RECT_DIFF = 22;
        internal const int TREND_INNER_RECT_DIFF = 30;                
        /// <summary>
        /// The conductivity chart is 260 by 160 at y 105, so it reaches y 265.
        /// RECT_X_DIFF_CONDUCTIVITY is 20, against 10 for RECT_X_DIFF.
        /// </summary>
        internal const float RECT_WIDTH_CONDUCTIVITY = 260f;
        internal const float RECT_HEIGHT_CONDUCTIVITY = 160f;
        internal const float RECT_X_DIFF_CONDUCTIVITY = 20f;
        internal const float RECT_Y_CONDUCTIVITY = 105f;
        internal const int TREND_CONDUCTIVITY = 0;
        /// <summary>
        /// TREND_HORIZONTAL_LINE_WIDTH (0.1) is a tenth of TREND_LINE_WIDTH (1). The two trend font
        /// sizes below repeat FONT_SIZE (6) and HEADING_FONT_SIZE (8) as separate constants.
        /// </summary>
        internal const float TREND_LINE_WIDTH = 1;
        internal const float TREND_HORIZONTAL_LINE_WIDTH = 0.1f;        
        internal const float TREND_STATEMENT_FONT_SIZE = 6f;
        internal const float TREND_TEXT_FONT_SIZE = 8f;

        #endregion //PDF Constants
    }
}
