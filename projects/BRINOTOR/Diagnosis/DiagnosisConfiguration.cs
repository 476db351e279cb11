namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis values page: the measured values the diagnosis works on (conductivity, electrode
    /// impedances), polled while shown.
    /// </summary>
    public sealed class DiagnosisConfiguration : DiagnosisPage
    {
        public DiagnosisConfiguration() : base("DIAGVALUES")
        {
            Value("DIAGCONDUCTIVITY", "PrimaryCalcs_MAGIC_Conductivity_uS_cm", true);
            Value("Elec. Imp. E1-GND", "PrimaryCalcs_MAGIC_ImpedanceHighE1_0", true);
            Value("Elec. Imp. E2-GND", "PrimaryCalcs_MAGIC_ImpedanceHighE2_0", true);
        }

        internal void RegisterCyclicObjects()
        {
            RegisterCyclicValues();
        }

        internal void UnregisterCyclicObjects()
        {
            UnRegisterCyclicValues();
        }
    }
}
