using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Gas bubble page: switches the gas bubble detection on or off (written by the window's OK
    /// with WRITEDIAGGASB), shows the gas bubble value while shown and runs its calibration.
    /// </summary>
    public sealed class DiagnosisGasBubble : DiagnosisPage
    {
        public DiagnosisGasBubble() : base("DIAGNOSISGASBUBBLE")
        {
            Choice("DIAGNOSISGASBUBBLE", DTMConstants.SVD_GasB_ON_OFF);
            Value("GASBUBBLE_VALUE", "PrimaryCalcs_MAGIC_GasBubbleValue", true);
            Adjust("START_ADJUST", "StartGASBAdjust", "READGASBPROGRESSTIMER", DTMConstants.SVD_GasB_ADJUST_RESULTS_PROGRESSTIMER, "Upload_GASBAdjustValues");
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
            {
                alwaysView.GasBAdjustCompleted += AdjustDone;
                alwaysView.GasBProgressBarReadCompleted += ProgressRead;
            }
            else
            {
                alwaysView.GasBAdjustCompleted -= AdjustDone;
                alwaysView.GasBProgressBarReadCompleted -= ProgressRead;
            }
        }
    }
}
