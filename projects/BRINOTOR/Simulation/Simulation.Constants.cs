/*
 * Gathers the fixed names the Simulation screen works with: private FDT items, button captions,
 * upload sequences, the simulation switch, transmitter and option card slots, output mappings, and
 * the digital output modes and simulated values. It also holds numbers named by their value, the
 * mode meaning off, and the expert diagnosis item.
 */
namespace BRINOTOR.Src.Simulation
{
    /// <summary>
    /// The item names, resource keys, sequences and numbers the Simulation screen uses.
    /// </summary>
    public sealed partial class Simulation
    {
        /// <summary>
        /// Names beginning with "&amp;&amp;private" address private items; the two PreparetoRelease
        /// names are the same strings as in ConstSavDtmAlw.
        /// </summary>
        private const string STR_DTM_FDT_LOCKED = "&&private_Fdt&&Locked";
        private const string STR_DTM_CONNECT = "&&private&&Connect";
        private const string STR_DTM_PREPARE_TO_RELEASE = "&&private&&PreparetoRelease";
        private const string STR_DTM_PREPARE_TO_RELEASE_COMM = "&&private&&PreparetoReleaseComm";
        private const string STR_DTM_FDT_INVOKE_ID = "&&private_FDT&&FDT_InvokeId";
        private const string STR_DTM_FDT_ACTIVE_X_VIEWNAME = "&&private_FDT&&ActiveX_Viewname";
        private const string STR_DTM_FDT_OPERATION = "&&private_FDT&&FDT_Operation";
        /// <summary>
        /// Resource keys of the Close and Cancel button captions.
        /// </summary>
        private const string STR_GUI_LBLCMD_CLOSE = "DTGBUTTONCONTROL_CLOSE";
        private const string STR_GUI_LBLCMD_CANCEL = "DTGBUTTONCONTROL_CANCEL";
        /// <summary>
        /// Upload sequences: the general one and one for FCX1xx versions.
        /// </summary>
        private const string STR_SIMULATION_UPLOAD = "Simulation_Upload";
        private const string STR_SIMULATION_UPLOAD_FCX1xx_VER = "Simulation_Upload_FCX1xx_Version";
        /// <summary>
        /// Device items the screen reads or writes, from the simulation switch down to the digital
        /// outputs' simulated logic and values.
        /// </summary>
        private const string STR_COORDINATOR_SIMULATION_MODE = "Coordinator_simulationMode";
        private const string STR_TRANSMITTERTYPE = "PhysicalBlockFEB_transmType";
        private const string STR_PHYSICAL_BLOCK_SLOT1 = "PhysicalBlock_optioncardSlot1";
        private const string STR_PHYSICAL_BLOCK_SLOT2 = "PhysicalBlock_optioncardSlot2";
        private const string STR_COORDINATOR_OUTPUTMAPPING_CO2 = "Coordinator_outputMappingCO2";
        private const string STR_COORDINATOR_OUTPUTMAPPING_CO3 = "Coordinator_outputMappingCO3";
        private const string STR_DIGITALOUTPUT_MODE_DO1 = "Coordinator_digitalOut1Mode";
        private const string STR_DIGITALOUTPUT_MODE_DO2 = "DigitalOutput_DO2_Mode";
        private const string STR_DIGITALOUTPUT_MODE_DO3 = "DigitalOutput_DO3_Mode";
        private const string STR_DIGITALOUTPUT_SIMULATION_DO1 = "DigitalOutput_DO1_SimulationLogic";
        private const string STR_DIGITALOUTPUT_SIMULATION_DO2 = "DigitalOutput_DO2_SimulationLogic";
        private const string STR_DIGITALOUTPUT_VALUE_DO1 = "DigitalOutput_DO1_SimulationValue";
        private const string STR_DIGITALOUTPUT_VALUE_DO2 = "DigitalOutput_DO2_SimulationValue";

        /// <summary>
        /// Plain numbers named by their value, kept as uint, int and double so each comparison can
        /// use the matching type without a cast.
        /// </summary>
        private const uint ZERO = 0, ONE = 1, TWO = 2, THREE = 3;
        private const int THE_INTEGER_ZERO = 0, THE_INTEGER_ONE = 1, THE_INTEGER_FOUR = 4, THE_INTEGER_FIVE = 5,
            THE_INTEGER_SIX = 6;
        private const double THE_DOUBLE_ZERO = 0.0;

        /// <summary>The simulation switch; its first entry switches simulation off.</summary>
        private enum SimulationMode
        {
            /// <summary>
            /// Zero is the switch value that turns simulation off.
            /// </summary>
            DISABLED = 0,
        }

        private static class Common
        {
            /// <summary>
            /// Item name of the expert diagnosis enabled state.
            /// </summary>
            internal const string STR_EXPERT_DIAGNOSIS = "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState";
        }
    }
}
