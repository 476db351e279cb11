/*
 * Handles the transmitter setup view's buttons and sequence events by starting named sequences on
 * objAlwaysView. A factory reset runs only after the user confirms it in a dialog. The events
 * chain in order: a completed adjust-set-value starts the progress-timer read, and a completed
 * read registers the view for the progress-timer applet item.
 */
using System;
using System.Windows.Forms;

namespace BRINOTOR.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        private void btnLoadFactorySettings_Click(object sender, EventArgs e)
        {
            // Only an OK result continues; Cancel or closing the dialog skips both steps below.
            if (_objDlg.DTGMessageBox(objAlwaysView.LoadResString("FACTORYRESET_MESSAGE"), MessageBoxButtons.OKCancel,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("FACTORYRESET"), string.Empty, 0) == DialogResult.OK)
            {
                // The reset item is set to 1 before the reset sequence is forced.
                DTMHelper.PutItemValue("Coordinator_resetToFactoryDefault", 1, GARSATRO.Src.DataType.MAP_TAG_DATATYPE_INT);
                objAlwaysView.ForceSequence("RESETFACTORYDEFAULT");
            }
        }

        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            if (objAlwaysView.ForceSequence("StartUserAdjust") != 0)
            {
            }
        }

        private void _objAlwaysView_AdjustSetValueCompleted(object sender, GARSATRO.Src.CustomEventArgs e)
        {
            objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, GARSATRO.Src.CustomEventArgs e)
        {
            int intDataId;
            DRAVEVIO.DTM500.Library.GeneralCodes enmRegisterResult;
            intDataId = -1;
            // intDataId starts at -1 and is passed by ref. A nonzero result is only traced, with
            // no retry.
            enmRegisterResult = _objAppManager.fncRegisterViewAtAppletItem("FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, ref intDataId, 0, 3);
            if (enmRegisterResult != 0)
                this._objDebugger.DTGTraceMessage("Device Setup Transmitter", DRAVEVIO.DTM500.Library.Severity.DTM_ERROR, "Failed to register FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
        }

        private void btnWritesystemZero_Click(object sender, EventArgs e)
        {
            ((DRAVEVIO.DTM500.Library.IRegUnregister)txtSystemZeroCorrection).CommitParameterChange();
            objAlwaysView.ForceSequence("WriteSystemZero");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on the disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
