/*
 * Lists the diagnosis conditions the device has recorded as having occurred, with each one's alarm
 * count and whether it is active now. SetDiagnosis supplies the known conditions and the active
 * bits. The Load button forces the history read, and the always view's read-completed event makes
 * Fill rebuild the list on the UI thread. A write-completed event, as after a clear, starts the
 * read again. The base page's SetStartAlwView attaches and detaches these handlers through
 * Subscribe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis history page: reads the device's alarm history (READ_HISTORY) and lists each
    /// condition that has occurred with its alarm count and whether it is active now (from the
    /// overview's data). It reads again when the history was written (cleared).
    /// </summary>
    public sealed class DiagnosisHistory : DiagnosisPage
    {
        private readonly ListView lstHistory = new ListView { View = System.Windows.Forms.View.Details, GridLines = true, FullRowSelect = true, Size = new Size(520, 220) };
        private readonly Button btnLoad;
        private IDlg objDlg;
        /// <summary>
        /// Empty until SetDiagnosis is called, so Fill lists nothing before then; six octets hold
        /// bits 0 to 47.
        /// </summary>
        private IDictionary<int, string> conditions = new SortedDictionary<int, string>();
        private int[] active = new int[6];

        public DiagnosisHistory() : base("DTM_DIAGHISTORY")
        {
            lstHistory.Columns.Add(DiagConstants.RES_CONDITION, 260);
            lstHistory.Columns.Add(DiagConstants.RES_ALARMCOUNT, 100);
            lstHistory.Columns.Add(DiagConstants.RES_EVENT_BUFFER, 140);
            Add(lstHistory);
            // Kept so that ApplyUserAccess can disable loading while the frame is locked.
            btnLoad = Action("LOAD_DATA", delegate { ReadHistory(); });
        }

        internal void SetDLG(IDlg dlg)
        {
            objDlg = dlg;
        }

        /// <summary>The conditions the device knows (bit -> resource id) and the active ones (octets).</summary>
        internal void SetDiagnosis(IDictionary<int, string> diagData, int[] currentDiagnostics)
        {
            // Both are kept as references, not copied, so the caller's later changes show up in
            // the next Fill.
            conditions = diagData;
            active = currentDiagnostics;
        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnLoad.Enabled = !blnFdtLocked;
        }

        internal void CleanUP()
        {
            Cleanup();
        }

        internal override void RefreshUI()
        {
            base.RefreshUI();
            // The columns were created with resource ids as their text; this replaces them with
            // the frame's language.
            lstHistory.Columns[0].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_CONDITION);
            lstHistory.Columns[1].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_ALARMCOUNT);
            lstHistory.Columns[2].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_EVENT_BUFFER);
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
            {
                alwaysView.HistoryReadCompleted += Read;
                alwaysView.HistoryWriteCompleted += Written;
            }
            else
            {
                alwaysView.HistoryReadCompleted -= Read;
                alwaysView.HistoryWriteCompleted -= Written;
            }
        }

        private void ReadHistory()
        {
            if (ObjAlwaysView.ForceSequence(Constants.SEQ_READ_HISTORY) != GeneralCodes.OK)
                objDlg.DTGErrorMsg(ObjAlwaysView.LoadResString("DTM_DIAGHISTORY"), SeverityLevel.ERR, ObjAlwaysView.LoadResString("DTM_UPDATE_FAILED"));
        }

        private void Written(object sender, CustomEventArgs e)
        {
            // BeginInvoke moves the reread onto the control's UI thread, whatever thread raised
            // the event.
            BeginInvoke((MethodInvoker)ReadHistory);
        }

        private void Read(object sender, CustomEventArgs e)
        {
            BeginInvoke((MethodInvoker)Fill);
        }

        private void Fill()
        {
            int[] history = new int[6];
            DTMHelper.GetItemOctetsValue(Constants.SVD_ALARMHISTORY, false, ref history);
            lstHistory.Items.Clear();
            foreach (KeyValuePair<int, string> condition in conditions)
            {
                // Bit 10, for example, is octet 10 / 8 = 1, mask 1 << (10 % 8) = 4, so the
                // condition is listed only when history[1] & 4 is nonzero.
                if (!IsSet(history, condition.Key))
                    continue;
                double count;
                // The counter item's name is the prefix with the bit number appended, such as the
                // prefix followed by "10".
                DTMHelper.GetItemUIntValue(DiagConstants.SVD_DIAG_DETAILS_ALARMCOUNTER + condition.Key, false, out count);
                lstHistory.Items.Add(new ListViewItem(new[]
                {
                    ObjAlwaysView.LoadResString(condition.Value),
                    count.ToString(ObjAlwaysView.CurrentFrameCulture),
                    ObjAlwaysView.LoadResString(IsSet(active, condition.Key) ? "SET_ALARM" : "CLEAR_ALARM"),
                }));
            }
        }
    }
}
