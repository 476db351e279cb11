namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis interval page: how often (in minutes) the device runs its diagnosis checks. The
    /// window's OK or Apply writes it with WRITEDIAGINTERVAL.
    /// </summary>
    public sealed class DiagInterval : DiagnosisPage
    {
        public DiagInterval() : base("DIAGINTERVAL")
        {
            Value("DIAGINTERVAL", "PrimaryCalcs_DIAG_DiagnosisInterval", false);
        }
    }
}
