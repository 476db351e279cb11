using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// TF electrode page: switches the TFE check on or off (written by the window's OK with
    /// WRITEDIAGDIAGTFE) and runs the TFE adjust, whose result the always view copies into the
    /// manual adjust value.
    /// </summary>
    public sealed class DiagnosisTFE : DiagnosisPage
    {
        public DiagnosisTFE() : base("DIAGNOSISTFE")
        {
            Choice("DIAGNOSISTFE", DTMConstants.SVD_Tfe_ON_OFF);
            Value("TFE_ADJUST_VALUE", "PrimaryCalcs_EPTF_ManualTfeAdjust", true);
            Adjust("START_ADJUST", "StartTfeAdjust", "READTFEPROGRESSTIMER", DTMConstants.SVD_Tfe_ADJUST_RESULTS_PROGRESSTIMER, "Upload_TfeAdjustValues");
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
            {
                alwaysView.TfeAdjustCompleted += AdjustDone;
                alwaysView.TfeProgressBarReadCompleted += ProgressRead;
            }
            else
            {
                alwaysView.TfeAdjustCompleted -= AdjustDone;
                alwaysView.TfeProgressBarReadCompleted -= ProgressRead;
            }
        }
    }
}
