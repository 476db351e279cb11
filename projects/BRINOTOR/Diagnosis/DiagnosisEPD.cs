using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Empty pipe detection page: the detection threshold (written by its Write button with
    /// WRITE_THRESHOLDEPD), the EPD value polled while shown, and the EPD adjust. After
    /// StartEpdAdjust the always view reads the progress timer itself.
    /// </summary>
    public sealed class DiagnosisEPD : DiagnosisPage
    {
        public DiagnosisEPD() : base("DIAGNOSISEPD")
        {
            Value("EPD_VALUE", "PrimaryCalcs_EPTF_EpValue", true);
            Value("EPD_THRESHOLD", "PrimaryCalcs_EPTF_EpThreshold", false);
            Action("WRITE", delegate { ObjAlwaysView.ForceSequence("WRITE_THRESHOLDEPD"); });
            Value("EPD_ADJUST_VALUE", "Primarycalcs_ManualEpAdjust", false);
            Adjust("START_ADJUST", "StartEpdAdjust", "READEPDPROGRESSTIMER", DTMConstants.SVD_Epd_ADJUST_RESULTS_PROGRESSTIMER, "Upload_EpdAdjustValues");
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
                alwaysView.EpdProgressBarRead_Completed += ProgressRead;
            else
                alwaysView.EpdProgressBarRead_Completed -= ProgressRead;
        }
    }
}
