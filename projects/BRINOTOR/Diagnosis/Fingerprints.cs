/*
 * Defines the fingerprint page: an adjust step that starts fingerprinting and tracks its progress
 * timer, a result field the user cannot edit, and a button that forces the READFPRESULTS sequence.
 * Subscribe connects the always view's fingerprint completion and progress events to the base
 * page's shared handlers.
 */
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Fingerprints page: records the customer fingerprint of the meter and reads its result with
    /// READFPRESULTS.
    /// </summary>
    public sealed class Fingerprints : DiagnosisPage
    {
        public Fingerprints() : base("FINGERPRINTS")
        {
            Adjust("FINGERPRINTS", "StartFingerPrinting", "READFINGERPRINTPROGRESSTIMER", DTMConstants.SVD_TX_CUST_PRINT_PROGRESSTIMER, "Upload_FingerPrintValues");
            Value("FINGERPRINT_RESULT", "PRIMARY_CALCS_FP_CustomerFPResults", false).ReadOnly = true;
            Action("READ_RESULTS", delegate { ObjAlwaysView.ForceSequence("READFPRESULTS"); });
        }

        /// <summary>
        /// Called with on true to attach and on false to detach; both branches name the same two
        /// handlers, so each attach can be undone exactly.
        /// </summary>
        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
            {
                alwaysView.Finger_PrintCompleted += AdjustDone;
                alwaysView.FingerPrint_ProgBarReadCompleted += ProgressRead;
            }
            else
            {
                alwaysView.Finger_PrintCompleted -= AdjustDone;
                alwaysView.FingerPrint_ProgBarReadCompleted -= ProgressRead;
            }
        }
    }
}
