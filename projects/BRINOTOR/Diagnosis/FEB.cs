namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Values of the front-end board (FEB) items that decide which diagnosis pages the tree shows.
    /// </summary>
    internal static class FEB
    {
        /// <summary>
        /// Transmitter types (PhysicalBlockFEB_transmType) whose front end sends the expert
        /// diagnosis itself; for them the SIL, coil, gas bubble, TFE and conductivity pages are
        /// hidden.
        /// </summary>
        internal enum MEDIAGNOSISTRANSMITTING : uint
        {
            DIAG_EXPERTDIAG_MIX = 1,
            DIAG_EXPERTDIAG_COIL = 2,
        }

        /// <summary>
        /// Enabled state of a feature unlocked by its activation code (batch flow, SIL, expert
        /// diagnosis).
        /// </summary>
        internal enum HASH_BATCH_FLOW_E : uint
        {
            Disabled = 0,
        }

        /// <summary>
        /// Whether the sensor has the TF electrode (PrimaryCalcs_EPTF_TFElectrodeAvailable).
        /// </summary>
        internal enum EPTF_TF_ELECTRODE_AVAILABLE_E : uint
        {
            NOT_AVAILABLE = 0,
        }
    }
}
