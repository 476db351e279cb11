/*
 * Defines the noise check page: an adjust step that starts the check by the DTMConstants sequence
 * name and tracks its progress timer, a result field the user cannot edit, and a button that
 * forces the result read. Subscribe ties the always view's noise check events to the base page's
 * shared handlers.
 */
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Noise (grounding) check page: runs the check and reads its result with
    /// READNOISECHECKRESULTS.
    /// </summary>
    public sealed class NoiseCheck : DiagnosisPage
    {
        public NoiseCheck() : base("NOISECHECK")
        {
            Adjust("NOISECHECK", DTMConstants.SEQ_StartNoiseCheck, "READNOISECHKPROGRESSTIMER", DTMConstants.SVD_START_NOISE_CHECK_PROGRESSTIMER, "Upload_NoiseCheckValues");
            Value("NOISECHECK_RESULT", "PRIMARY_CALCS_NoiseCheckResults", false).ReadOnly = true;
            Action("READ_RESULTS", delegate { ObjAlwaysView.ForceSequence("READNOISECHECKRESULTS"); });
        }

        /// <summary>
        /// The detach branch removes the same pair of handlers the attach branch adds.
        /// </summary>
        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
            {
                alwaysView.NoiseCheckCompleted += AdjustDone;
                alwaysView.NoisechkProgBarReadCompleted += ProgressRead;
            }
            else
            {
                alwaysView.NoiseCheckCompleted -= AdjustDone;
                alwaysView.NoisechkProgBarReadCompleted -= ProgressRead;
            }
        }
    }
}
