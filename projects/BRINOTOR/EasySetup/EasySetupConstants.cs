namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Item and sequence names of the Easy Setup pages (the same names the other pages spell out).
    /// </summary>
    internal static class ConstEasySetup
    {
        internal const string StrCustomUnitVolumeTotalizer = "CustomUnit_VolumeTotalizer";
        internal const string StrEasySetupVolumetotalizerUnit = "EASYSETUP_VOLUMETOTALIZER_UNIT";
        internal const string StrTotalizerTotQvUnitCode = "Totalizer_totQvUnitCode";
        internal const string StrUnitsOfMeasureVolumeCustomStrg = "UnitsOfMeasure_volumeCustomStrg";
    }

    /// <summary>
    /// Private and registration items every page registers.
    /// </summary>
    internal static class ConstSavDtmAlw
    {
        internal const string StrPrivatePrepareToRelease = "&&private&&PreparetoRelease";
        internal const string StrPrivatePrepareToReleaseComm = "&&private&&PreparetoReleaseComm";
        internal const string StrDummyObject = "dummyobjectforregistration";
        internal const string StrCoordinatorOutputMappingPulseDo1 = "Coordinator_outputMappingPulseDO1";
    }

    internal static class CommonConstants
    {
        /// <summary>
        /// The unit code of the programmable (custom) unit.
        /// </summary>
        internal enum ProgUnitVolumeFlowTotalizerEnum
        {
            ProgUnit = 1521,
        }
    }

    /// <summary>
    /// Values of Coordinator_digitalOut1Mode (EasySetupDo1Function: 0 and 1 go to the damping page,
    /// 2 to pulses per unit, 3 to the upper frequency).
    /// </summary>
    internal enum DigitalOut1Mode
    {
        Off = 0,
        ON_OFF = 1,
        PulseMode = 2,
        FrequencyMode = 3,
    }

    /// <summary>
    /// Wizard indices of the pages EasySetupDo1OutputValue leads to: the DO1 mode page and the
    /// pages EasySetupDo1Function picks for each mode.
    /// </summary>
    internal enum TabpageIndex
    {
        PAGE_MODE = 5,
        PAGE_PULSE = 6,
        PAGE_FE_FREQRANGE = 8,
        PAGE_LOWFLOWCUTOFF = 9,
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Refresh of a bound value: only when it changes, or with every device cycle.
    /// </summary>
    public static class CycleTime
    {
        public const int On_Change = 0;
        public const int Device_Cyclic = 1;
    }
}
