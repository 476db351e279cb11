namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Coil diagnosis page: switches the coil check on or off (written by the window's OK with
    /// WRITEDIAGCOIL) and shows the regulated coil current against its set point while shown.
    /// </summary>
    public sealed class DiagnosisCoil : DiagnosisPage
    {
        public DiagnosisCoil() : base("DIAGNOSISCOIL")
        {
            Choice("DIAGNOSISCOIL", "PrimaryCalcs_DIAG_Coil_OnOff");
            Value("COIL_CURRENT", "PrimaryCalcs_DR_CoilCurrentRegulating", true);
            Value("COIL_CURRENT_SETPOINT", "PrimaryCalcs_DR_SetPointCoilCurrent", true);
        }
    }
}
