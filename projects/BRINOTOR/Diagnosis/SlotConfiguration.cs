/*
 * Shows each condition with its NAMUR class and lets the user change one class at a time. Fill
 * reads the namurClassification octets into the classes array and rebuilds the list, each row
 * tagged with its index into that array. Selecting a row sets the combo to that class; committing
 * a combo choice writes a changed copy of the whole array and keeps the change only if the write
 * succeeds. A NAMUR configuration update from the always view queues Fill on the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// NE 107 configuration page: the NAMUR class (Enum_NamurClassification, one octet per
    /// condition bit) the device reports each condition with. The user picks a condition and its
    /// class; the window's OK or Apply writes the classes with NamurConfiguration_DownLoad. The
    /// list is read again whenever the always view reports the NAMUR configuration updated.
    /// </summary>
    public sealed class SlotConfiguration : DiagnosisPage
    {
        private const string NAMUR_CLASSIFICATION = "namurClassification";
        private readonly ListView lstSlots = new ListView { View = System.Windows.Forms.View.Details, GridLines = true, FullRowSelect = true, MultiSelect = false, HideSelection = false, Size = new Size(520, 220) };
        private readonly ComboBox cmbClass = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Size = new Size(200, 21) };
        /// <summary>
        /// Class per condition, indexed by the condition key stored in each row's Tag.
        /// </summary>
        private int[] classes = new int[48];

        public SlotConfiguration() : base(DiagConstants.RES_SLOTCONFIGURATION)
        {
            lstSlots.Columns.Add(DiagConstants.RES_CONDITION, 300);
            lstSlots.Columns.Add(DiagConstants.RES_NAMURCLASS, 200);
            Add(lstSlots);
            Add(cmbClass);
            // The combo lists the enum names in value order, and its selected index is used
            // directly as the class number.
            cmbClass.Items.AddRange(Enum.GetNames(typeof(Enum_NamurClassification)));
            lstSlots.SelectedIndexChanged += delegate
            {
                // With no row selected the combo is left as it is.
                if (lstSlots.SelectedItems.Count > 0)
                    cmbClass.SelectedIndex = classes[(int)lstSlots.SelectedItems[0].Tag];
            };
            cmbClass.SelectionChangeCommitted += delegate { Classify(); };
        }

        internal void CleanUp()
        {
            Cleanup();
        }

        internal override void RefreshUI()
        {
            base.RefreshUI();
            lstSlots.Columns[0].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_CONDITION);
            lstSlots.Columns[1].Text = ObjAlwaysView.LoadResString(DiagConstants.RES_NAMURCLASS);
        }

        protected override void Subscribe(IAlwaysView alwaysView, bool on)
        {
            if (on)
                alwaysView.UpdateNamurConfig += Updated;
            else
                alwaysView.UpdateNamurConfig -= Updated;
        }

        private void Updated(object sender, LoadArchiveArgs e)
        {
            // BeginInvoke queues Fill on the thread that owns the control, so the event may arrive
            // from any thread.
            BeginInvoke((MethodInvoker)Fill);
        }

        private void Fill()
        {
            // Reads the octets into classes by reference before the rows are rebuilt from it.
            DTMHelper.GetItemOctetsValue(NAMUR_CLASSIFICATION, false, ref classes);
            lstSlots.Items.Clear();
            foreach (var condition in Conditions())
                lstSlots.Items.Add(new ListViewItem(new[] { ObjAlwaysView.LoadResString(condition.Value), ClassText(classes[condition.Key]) }) { Tag = condition.Key });
        }

        private string ClassText(int namurClass)
        {
            return ObjAlwaysView.LoadResString(((Enum_NamurClassification)namurClass).ToString());
        }

        private void Classify()
        {
            if (lstSlots.SelectedItems.Count == 0)
                return;
            ListViewItem row = lstSlots.SelectedItems[0];
            // The change goes into a copy, so a failed write leaves classes and the list
            // unchanged.
            int[] changed = (int[])classes.Clone();
            changed[(int)row.Tag] = cmbClass.SelectedIndex;
            if (DTMHelper.PutItemValue(NAMUR_CLASSIFICATION, changed, DataType.Octets) != GeneralCodes.OK)
                return;
            classes = changed;
            // Only the selected row's class text changes; the other rows keep their text.
            row.SubItems[1].Text = ClassText(cmbClass.SelectedIndex);
        }
    }
}
