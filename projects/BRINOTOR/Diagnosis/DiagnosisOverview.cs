using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis overview page. Its first tab lists the conditions the device reports active
    /// (diagnosisStatus, one bit per condition, polled while registered and read with the
    /// diagnosis settings); its second tab lets the
    /// user choose conditions for the device to simulate. The window's OK or Apply writes the
    /// chosen ones (WRITE_DIAG_SIMLN); simulation is switched off with WRITE_DIAG_SIMLN_OFF.
    /// </summary>
    public sealed class DiagnosisOverview : DiagnosisPage
    {
        private const string DIAGNOSIS_STATUS = "diagnosisStatus";
        private readonly TabControl tabs = new TabControl { Size = new Size(520, 260) };
        private readonly ListView lstConditions = new ListView { View = System.Windows.Forms.View.Details, GridLines = true, Dock = DockStyle.Fill };
        private readonly CheckedListBox lstSimulation = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill };
        // Bit of each simulation entry.
        private readonly List<int> simulationBits = new List<int>();
        private SortedDictionary<int, string> conditions = new SortedDictionary<int, string>();
        private int[] active = new int[6];

        /// <summary>Whether the device simulates conditions written here.</summary>
        internal bool blnSimlnMode;

        /// <summary>Whether the user changed the simulated conditions since the last write.</summary>
        internal bool blnSetSimulationMode;

        public DiagnosisOverview() : base(DiagConstants.RES_OVERVIEW)
        {
            lstConditions.Columns.Add(DiagConstants.RES_CONDITION, 480);
            tabs.TabPages.Add(new TabPage(DiagConstants.RES_OVERVIEW) { Tag = DiagConstants.RES_OVERVIEW });
            tabs.TabPages.Add(new TabPage(DiagConstants.RES_SIMULATION) { Tag = DiagConstants.RES_SIMULATION });
            tabs.TabPages[0].Controls.Add(lstConditions);
            tabs.TabPages[1].Controls.Add(lstSimulation);
            lstSimulation.ItemCheck += delegate { blnSetSimulationMode = true; };
            Add(tabs);
        }

        /// <summary>The conditions the device knows: bit -> resource id.</summary>
        internal IDictionary<int, string> GetDiagData
        {
            get { return conditions; }
        }

        /// <summary>The active conditions, one bit each in 6 octets.</summary>
        internal int[] GetCurrentDiagnostics
        {
            get { return active; }
        }

        /// <summary>The text of the tab shown.</summary>
        internal string strActiveTree
        {
            get { return tabs.SelectedTab.Text; }
        }

        internal override void RefreshUI()
        {
            base.RefreshUI();
            foreach (TabPage page in tabs.TabPages)
                page.Text = ObjAlwaysView.LoadResString((string)page.Tag);
            lstConditions.Columns[0].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_CONDITION);
        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            lstSimulation.Enabled = !blnFdtLocked;
        }

        internal void RegisterCyclicobjects()
        {
            if (Items != null)
                Items.Register(DataTypeId.OCTET_STRING, DIAGNOSIS_STATUS, false, 0, (short)10, DTGSVItemType.Public);
        }

        internal void UnregisterCyclicObjects()
        {
            DTGSVItem status = Items == null ? null : Items.GetItemByName(DIAGNOSIS_STATUS, false);
            if (status != null)
                Items.UnRegister(status);
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
                alwaysView.UpdateNamurConfig += SettingsRead;
            else
                alwaysView.UpdateNamurConfig -= SettingsRead;
        }

        /// <summary>The diagnosis settings were read (at the start, From Device) or written.</summary>
        private void SettingsRead(object sender, LoadArchiveArgs e)
        {
            BeginInvoke((MethodInvoker)delegate { Changed(DIAGNOSIS_STATUS); });
        }

        protected override void Changed(string item)
        {
            if (conditions.Count == 0)
            {
                conditions = Conditions();
                foreach (KeyValuePair<int, string> condition in conditions)
                {
                    simulationBits.Add(condition.Key);
                    lstSimulation.Items.Add(ObjAlwaysView.LoadResString(condition.Value));
                }
            }
            DTMHelper.GetItemOctetsValue(DIAGNOSIS_STATUS, false, ref active);
            lstConditions.Items.Clear();
            foreach (KeyValuePair<int, string> condition in conditions)
                if (IsSet(active, condition.Key))
                    lstConditions.Items.Add(ObjAlwaysView.LoadResString(condition.Value));
        }

        /// <summary>Writes the chosen conditions for the device to simulate.</summary>
        internal void WriteSimulation()
        {
            int[] simulated = new int[6];
            foreach (int index in lstSimulation.CheckedIndices)
                simulated[simulationBits[index] / 8] |= 1 << (simulationBits[index] % 8);
            if (Simulate(simulated, Constants.SEQ_WRITE_DIAG_SIMLN))
                blnSimlnMode = lstSimulation.CheckedIndices.Count > 0;
            blnSetSimulationMode = false;
        }

        internal void SwitchOffSimulation()
        {
            if (Simulate(new int[6], Constants.SEQ_WRITE_DIAG_SIMLN_OFF))
                blnSimlnMode = false;
        }

        private bool Simulate(int[] simulated, string sequence)
        {
            return DTMHelper.PutItemValue(DiagConstants.SVD_PB_DIAG_SIMUL, simulated, DataType.Octets) == GeneralCodes.OK
                && ObjAlwaysView.ForceSequence(sequence) == GeneralCodes.OK;
        }

        /// <summary>Empties the lists; the device keeps its values.</summary>
        internal void ClearAll()
        {
            lstConditions.Items.Clear();
            foreach (int index in lstSimulation.CheckedIndices)
                lstSimulation.SetItemChecked(index, false);
            blnSetSimulationMode = false;
        }

        internal void CleanUp()
        {
            Cleanup();
        }
    }
}
