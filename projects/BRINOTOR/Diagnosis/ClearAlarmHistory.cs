using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Clear alarm history page: after the user confirms, clears the device's record of which
    /// conditions have occurred and writes it with WRITE_HISTORY_DETAILS (the history page then
    /// reads the history again).
    /// </summary>
    public sealed class ClearAlarmHistory : DiagnosisPage
    {
        public ClearAlarmHistory() : base("CLEARALARMHISTORY")
        {
            Action(DTMConstants.RES_DGNCLEARHISTRY, delegate { Clear(); });
        }

        private void Clear()
        {
            // No (the default) keeps the history.
            if (Dlg.GetInstance.DTGMessageBox(ObjAlwaysView.LoadResString(DiagConstants.DIAG_CONFIRM_DELETE), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 0, ObjAlwaysView.LoadResString(DiagConstants.DIAG_CONFIRM), string.Empty, 0L) != DialogResult.Yes)
                return;
            if (DTMHelper.PutItemValue(Constants.SVD_ALARMHISTORY, new int[6], DataType.Octets) == GeneralCodes.OK)
                ObjAlwaysView.ForceSequence("WRITE_HISTORY_DETAILS");
        }
    }
}
