/*
 * A WinForms user control that shows a "Diagnosis SIL" group box holding an On/Off combo tied to a
 * device object name and a Write button. The button's click asks the attached always view to force
 * a named sequence. The host must pass the always view to SetStartAlwView before calling
 * RefreshUI, which uses it unchecked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis SIL page
    /// </summary>
    public sealed class DiagnosisSIL : UserControl
    {
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-DP->Diagnosis-> SIL";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region Fields

        private IContainer components = null;
        /// <summary>
        /// Set only through SetStartAlwView. RefreshUI dereferences it without a check, while the
        /// Write handler skips its call when it is null.
        /// </summary>
        internal GARSATRO.Src.IAlwaysView ObjAlwaysView;
        private DTGSVItems _objDtgItems;
        private GroupBox grpDiagnosisSIL;
        private DTGLblCmbUnit cboTfeOnOff;
        private Button btnWriteSILOnOff;
        #endregion Fields

        /// <summary>
        /// Constructor that instantiates a new instance of DiagnosisSIL
        /// </summary>
        public DiagnosisSIL()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Refreshes the UI for the current country code.
        /// </summary>
        public void RefreshUI()
        {
            // Throws if SetStartAlwView has not supplied an always view yet.
            CultureInfo culture = new CultureInfo(ObjAlwaysView.GetCountryCode);
        }

        /// <summary>
        /// Sets the start always view
        /// </summary>
        /// <param name="alwaysView">The always view.</param>
        public void SetStartAlwView(GARSATRO.Src.IAlwaysView alwaysView)
        {
            ObjAlwaysView = alwaysView;
        }

        /// <summary>
        /// Handles the Click event of the btnWriteEpdOnOff control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnWriteEpdOnOff_Click(object sender, EventArgs e)
        {
            // With no always view attached, clicking Write does nothing.
            if (this.ObjAlwaysView != null)
            {
                this.ObjAlwaysView.ForceSequence("SILONOFFREADWRITE");
            }
        }

        #endregion Methods

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in the shown code only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts with the Write button hidden and the combo disabled, and wires the button's Click
        /// to btnWriteEpdOnOff_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagnosisSIL = new GroupBox();
            this.btnWriteSILOnOff = new Button();
            this.cboTfeOnOff = new DTGLblCmbUnit();
            this.grpDiagnosisSIL.SuspendLayout();
            SuspendLayout();
            // 
            // grpDiagnosisSIL
            // 
            this.grpDiagnosisSIL.Controls.Add(this.btnWriteSILOnOff);
            this.grpDiagnosisSIL.Controls.Add(this.cboTfeOnOff);
            this.grpDiagnosisSIL.Location = new Point(11, 12);
            this.grpDiagnosisSIL.Name = "grpDiagnosisSIL";
            this.grpDiagnosisSIL.Size = new Size(809, 91);
            this.grpDiagnosisSIL.TabIndex = 2;
            this.grpDiagnosisSIL.TabStop = false;
            this.grpDiagnosisSIL.Text = "Diagnosis SIL";
            // 
            // btnWriteSILOnOff
            // 
            this.btnWriteSILOnOff.Location = new Point(372, 22);
            this.btnWriteSILOnOff.Name = "btnWriteSILOnOff";
            this.btnWriteSILOnOff.Size = new Size(175, 32);
            this.btnWriteSILOnOff.TabIndex = 40;
            this.btnWriteSILOnOff.Text = "Write";
            this.btnWriteSILOnOff.UseVisualStyleBackColor = true;
            this.btnWriteSILOnOff.Visible = false;
            this.btnWriteSILOnOff.Click += new EventHandler(this.btnWriteEpdOnOff_Click);
            // 
            // cboTfeOnOff
            // 
            this.cboTfeOnOff.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboTfeOnOff.AutoCompleteMode = AutoCompleteMode.None;
            this.cboTfeOnOff.AutoCompleteSource = AutoCompleteSource.None;
            this.cboTfeOnOff.BackColorControl = SystemColors.Window;
            this.cboTfeOnOff.CaptionLabel = "SIL On/Off";
            this.cboTfeOnOff.CaptionUnit = null;
            this.cboTfeOnOff.ComboWidth = 174;
            this.cboTfeOnOff.CycleTimeCombo = 0;
            this.cboTfeOnOff.DataSource = null;
            this.cboTfeOnOff.DrawMode = DrawMode.Normal;
            this.cboTfeOnOff.DropDownHeight = 106;
            this.cboTfeOnOff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTfeOnOff.DropDownWidth = 100;
            this.cboTfeOnOff.Editable = true;
            this.cboTfeOnOff.Enabled = false;
            this.cboTfeOnOff.FlatStyle = FlatStyle.Standard;
            this.cboTfeOnOff.FormatInfo = null;
            this.cboTfeOnOff.FormattingEnabled = true;
            this.cboTfeOnOff.IntegralHeight = true;
            this.cboTfeOnOff.ItemHeight = 13;
            this.cboTfeOnOff.LabelTextId = "SIL On/Off";
            this.cboTfeOnOff.LeftCombo = 130;
            this.cboTfeOnOff.LeftLabel = 0;
            this.cboTfeOnOff.LeftUnit = 310;
            this.cboTfeOnOff.Location = new Point(16, 28);
            this.cboTfeOnOff.MaxDropDownItems = 8;
            this.cboTfeOnOff.MaxLength = 0;
            this.cboTfeOnOff.Name = "cboTfeOnOff";
            this.cboTfeOnOff.ObjectNameCombo = "PRIMARY_CALCS_IDX_DIAG_CyclicVerification_OnOff";
            this.cboTfeOnOff.ObjectNameUnit = "";
            this.cboTfeOnOff.RegisterStatusCombo = false;
            this.cboTfeOnOff.RegisterStatusUnit = false;
            this.cboTfeOnOff.SelectedIndex = -1;
            this.cboTfeOnOff.SelectedItem = null;
            this.cboTfeOnOff.SelectedValue = null;
            this.cboTfeOnOff.SetIcon = ComboParameterIcon.param;
            this.cboTfeOnOff.ShowIcon = true;
            this.cboTfeOnOff.Size = new Size(325, 21);
            this.cboTfeOnOff.Sorted = false;
            this.cboTfeOnOff.SuppressResize = true;
            this.cboTfeOnOff.TabIndex = 34;
            this.cboTfeOnOff.Tag = "1";
            this.cboTfeOnOff.ToolTipIcon = null;
            this.cboTfeOnOff.ToolTipText = "";
            this.cboTfeOnOff.UnitTextId = "";
            this.cboTfeOnOff.VisibleLabel = true;
            this.cboTfeOnOff.VisibleUnit = true;
            this.cboTfeOnOff.WidthLabel = 100;
            this.cboTfeOnOff.WidthUnit = 15;
            // 
            // DiagnosisSIL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisSIL);
            this.Name = "DiagnosisSIL";
            this.Size = new Size(849, 297);
            this.grpDiagnosisSIL.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
