namespace BRINOTOR.Src.Parameterize
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.HostServ;
    using DRAVEVIO.DTM500.Library;
    using BRINOTOR;
    using BRINOTOR.systemtypes;
    using BRINOTOR.Src.CommunicationManagement;
    using FEX300EXT;

    /// <summary>
    /// Transmitter setup view
    /// </summary>
    public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {

        /// <summary>
        /// This field holds the last grid sort state and is null while no sort is applied.
        /// </summary>
        Telerik.WinControls.UI.Data.SortDescriptor currentSortingState = null;
        int previouseColanFilter = 0;
        bool copyFlag = false;
        /// <summary>
        /// Applies the access rules to the view and then sets tooltips; call it after the device
        /// access level and application state are known.
        /// </summary>
        public void InitializeView()
        {
            // The view is read-only unless the device grants write access and the application is
            // not offline; either condition alone forces read-only.
            bool readonlyView = Device.ACCESSLEVEL != DevStates.WRITE || Accessibility.AppState == DevState.DEVICE_OFFLINE;

            if (readonlyView)
            {
                // When read-only, unit conversion editing is switched off before the form controls
                // are locked.
                Device.EditUnitConversion(false);
                // Inside this branch the argument is always false, so every control on the form is
                // set to non-editable.
                MiscUtilsInst.FormChanges(this, !readonlyView);
            }

            SetToolTip();
        }
         #region Variable Declaration
        /// <summary>
        /// integer -> Row Index Location  
        /// </summary>
        private int m_intPreviousRowIndex;

        /// <summary>
        /// integer -> Col Index Location
        /// </summary>
        private int m_intPreviousColIndex;

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsAO = new DataSet(WrapLocalizer.Instance.Translate("Ch_0x4FE1_AO"));

        /// <summary>
        /// DataSet
        /// </summary>
        private DataSet dsDemo = new DataSet();

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsLT = new DataSet(WrapLocalizer.Instance.Translate("Cmd117_LT"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsPV = new DataSet(WrapLocalizer.Instance.Translate("Ch_0x4FEE_PV"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsQV = new DataSet(WrapLocalizer.Instance.Translate("FrontCalcs_0x5FBA_Qv"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsSVMap = new DataSet(WrapLocalizer.Instance.Translate("Ch_0x4FE1_SV"));

        /// <summary>
        /// DataSet
        /// </summary>
        private DataSet dsTempExceptions = new DataSet(WrapLocalizer.Instance.Translate("FrontCalcs_0x5FBA_TempException"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsTV = new DataSet(WrapLocalizer.Instance.Translate("Ch_0x4FEE_TV"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsV = new DataSet(WrapLocalizer.Instance.Translate("Cmd117_V"));

        /// <summary>
        /// DataSet
        /// </summary>
        public DataSet dsSLZST = new DataSet(WrapLocalizer.Instance.Translate("Cmd38_SLZST"));

        /// <summary>
        /// arrayList
        /// </summary>
        private ArrayList testValue = null;

        /// <summary>
        /// arrayList
        /// </summary>
        private ArrayList pointInBoundry = null;

        /// <summary>
        /// arrayList
        /// </summary>
        private ArrayList arrayList = null;

        /// <summary>
        /// DataGrid1
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGStandardGridView DataGrid1;

        /// <summary>
        /// Array
        /// </summary>
        public string[] clusterItems = null;

        /// <summary>
        /// input Value
        /// </summary>
        public float[] InputValue = new float[66];

        /// <summary>
        /// input Value
        /// </summary>
        public ArrayList InputList = new ArrayList();

        /// <summary>
        /// used to display dialog
        /// </summary>
        public new DeviceDialog DeviceDialogRef;
        #endregion

         #region controls

        private DRAVEVIO.DTM500.Library.DTGStandardGridView dtgSensorStatusInfo;
        /// <summary>
        /// This field stays null until the host assigns it.
        /// </summary>
        public DeviceEditor deviceEditor;

        private DRAVEVIO.DTM500.Library.DTGStandardGridView dgAirCoreMeasurement;
        public DataSet dsMKGrid = new DataSet(WrapLocalizer.Instance.Translate("Cmd4_MKGrid"));

        #endregion
        #region properties
        /// <summary>
        /// The host uses this property to inject the device editor that all bindings and device
        /// commands go through.
        /// </summary>
        public DeviceEditor DeviceEditorRef
        {
            get
            {
                return this.deviceEditor;
            }

            set
            {
                this.deviceEditor = value;
            }
        }
        #endregion
        
        #region methods
      
        /// <summary>
        /// This method is used to set the tooltips of controls
        /// </summary>
        private void SetToolTip()
        {
        }

        #endregion
 
        #region Operational Methods

         #region constructor
        /// <summary>
        /// Initializes a new instance of the DeviceSetupTransmitter class
        /// </summary>
        public DeviceSetupTransmitter()
            : base()
        {
            InitializeComponent();
            this.deviceEditor = null;
            this.DeviceDialogRef = null;
        }
        #endregion constructor

        #endregion

        #region Events
        public void RefreshView()
        {
        }
        #endregion

      #region methods
        /// <summary>
        /// Appends the localized limit parameter names to InputList. A second call adds the same
        /// eight names again, because ArrayList keeps duplicates.
        /// </summary>
        public void CreateDataSet()
        {
            InputList.Add(WrapLocalizer.Instance.Translate("VelThreeHzrangeLoLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelThreeHzrangeHiLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelSixHzrangeLoLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelSixHzrangeHiLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtHiLimSigOutOne"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtLoLimSigOutOne"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtHiLimSigOutTwo"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtLoLimSigOutTwo"));

        }
        #endregion

        /// <summary>
        /// Writes the manual system zero to the device and then copies the adjustment direction
        /// inside a group copy. The confirmation message is shown whenever the calls return;
        /// nothing here checks their outcome.
        /// </summary>
        private void btnWritesystemZero_Click(object sender, EventArgs e)
        {
            deviceEditor.WriteParameterWithoutDownload(WrapLocalizer.Instance.Translate("UserSystemZeroVelocity"));
            // The object instance is looked up by its localized name, so the cast requires that
            // name to resolve to this exact type.
            PrimaryCalcs_FC_CorrectedStuff PrimaryCalcs_FC_CorrectedStuffTag = (PrimaryCalcs_FC_CorrectedStuff)deviceEditor.DeviceObject.GetObjectInstance(WrapLocalizer.Instance.Translate("PrimaryCalcs_FC_CorrectedStuff"));
            // The copy is bracketed by BeginGroupCopy and EndGroupCopy so the parameter is handled
            // as one group; keep the pair balanced if more parameters are added.
            deviceEditor.DeviceObject.BeginGroupCopy();
            deviceEditor.DeviceObject.CopyParameter(PrimaryCalcs_FC_CorrectedStuffTag.SystemZeroadjustmentDir);
            deviceEditor.DeviceObject.EndGroupCopy();
            MessageBox.Show(WrapLocalizer.Instance.Translate("System zero written"));
        }
        /// <summary>
        /// Re-evaluates unit conversion editing whenever the style changes. Editing is allowed only
        /// when the access level is not READ and the device is online.
        /// </summary>
        protected override void OnStyleChanged(EventArgs e)
        {
            base.OnStyleChanged(e);

            Device.EditUnitConversion(Device.ACCESSLEVEL != DevStates.READ && Device.AppState == DevState.DEVICE_ONLINE);
        }

        #region Methods

        /// <summary>
        /// Links each device parameter, looked up by its localized name, to the control that shows
        /// and edits it. The names must match the device object's parameter names exactly.
        /// </summary>
        private void binding()
        {
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("VerifyingCompEnabledState"), txtVerifyingCapab);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("VerifyingCompHashCode"), dtgLabelTextUnit1);        
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("SILEnabledState"), txtSILComp);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("SILHashCode"), txtSILCompCode);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("BackwardsCompEnabledState"), txtBackwardsComp);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("BackwardsCompHashCode"), txtBackwardsCompCode);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("BatchFlowEnabledState"), txtBatchmode);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("BatchFlowHashCode"), txtBatchmodeCode);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("ExpertDiagnosisEnabledState"), txtExpertDiagn);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("ExpertDiagnosisHashCode"), txtExpertDiagnCode);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("transmPlantData_transmTxLocTag"), txtTXLocationTAG);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("transmPlantData_transmTxTag"), txtTXTAG);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("DensityFixedValue"), txtDensityFixedValue);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("plantDataSync"), cmbPlantDataSync);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("VelFilter"), cmbNoiseReduction);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("FilterState"), cmbFilterOnOff);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Stroke_sec"), txtFilterLength);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Stroke_per_s"), txtStrokesPerMin);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Damping"), txtDamping);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("DampingState"), cmbDampingOnOff);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UserSystemZeroVelocity"), txtSystemZeroCorrection);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UnitVolume"), cboUnitQv);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("CUSTTOT_QV_UNIT_FACTOR"), txtProgUnitFactorVolTot);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("CUSTTOT_QV_UNIT_NAME"), txtProgUnitNameVolTot);    
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UnitVolumeTotal"), cboUnitVolumeTotalizer);   
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UnitMassTotal"), cboUnitMassTotalizer);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("CUSTTOT_QM_UNIT_FACTOR"), txtProgUnitFactorMassTot);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("CUSTTOT_QM_UNIT_NAME"), txtProgUnitNameMassTot);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qv_QmUnitConvFactor"), txtProgUnitFactorQv);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qv_QmUnitName"), txtProgUnitNameQv);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("QvQmUserCutOffHysterisis"), txtLowFlowHysteresis);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("QvQmUserCutOff"), txtLowFlowCutOff);
            // Both this parameter and the next one are bound to the same combo box.
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UnitMassflow"), cboUnitQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("FrontendCalcs_MassFlowValues_unitsCode"), cboUnitQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qm_QvUnitConvFactor"), txtProgUnitFactorQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qm_QvUnitName"), txtProgUnitNameQm);

        }

        /// <summary>
        /// Sends command 47 for the Restore Factory Def. button. The command is skipped when the
        /// application is offline.
        /// </summary>
        private void btnLoadFactorySettings_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(47, 0);
        }

        /// <summary>
        /// Sends command 42 for the Device Reset button. The command is skipped when the
        /// application is offline.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(42, 0);
        }
        
        /// <summary>
        /// Sends command 38 for the Auto Adjust button. The command is skipped when the application
        /// is offline.
        /// </summary>
        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(38, 0);
        }

        #endregion Methods

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSetupTransmitter));
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.dtgLblCmbUnit3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboUnitMassTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitVolTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitVolumeTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpProgUnitMassTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameMassTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitQv = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameQv = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpProgUnitQm = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameQm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitQm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpCutOffs = new System.Windows.Forms.GroupBox();
            this.txtLowFlowHysteresis = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowFlowCutOff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpFeatureSettings1 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSILCompCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtExpertDiagnCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtExpertDiagn = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtBatchmode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtBatchmodeCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSILComp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtVerifyingCapab = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtBackwardsComp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtBackwardsCompCode = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDamping = new System.Windows.Forms.GroupBox();
            this.cmbDampingOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtTXLocationTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbPlantDataSync = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbNoiseReduction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTXTAG = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDensity = new System.Windows.Forms.GroupBox();
            this.txtDensityFixedValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnLoadFactorySettings = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbFilterOnOff = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtStrokesPerMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtFilterLength = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTransmitter2 = new System.Windows.Forms.GroupBox();
            this.grpSysZeroAdj = new System.Windows.Forms.GroupBox();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.txtSystemZeroCorrection = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnWritesystemZero = new System.Windows.Forms.Button();
            this.barControlSysZeroAdj3 = new FEX300EXT.BarControl();
            this.lblSysZero = new System.Windows.Forms.Label();
            this.lblSysZeroProgress = new System.Windows.Forms.Label();
            this.btnAutoAdjust = new System.Windows.Forms.Button();
            this.grpUnits.SuspendLayout();
            this.grpProgUnitVolTotalizer.SuspendLayout();
            this.grpProgUnitMassTotalizer.SuspendLayout();
            this.grpProgUnitQv.SuspendLayout();
            this.grpProgUnitQm.SuspendLayout();
            this.grpCutOffs.SuspendLayout();
            this.grpFeatureSettings1.SuspendLayout();
            this.grpDamping.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpDensity.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpTransmitter2.SuspendLayout();
            this.grpSysZeroAdj.SuspendLayout();
            this.grpTotalizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.dtgLblCmbUnit3);
            this.grpUnits.Controls.Add(this.cboUnitMassTotalizer);
            this.grpUnits.Controls.Add(this.grpProgUnitVolTotalizer);
            this.grpUnits.Controls.Add(this.cboUnitVolumeTotalizer);
            this.grpUnits.Controls.Add(this.grpProgUnitMassTotalizer);
            this.grpUnits.Controls.Add(this.grpProgUnitQv);
            this.grpUnits.Controls.Add(this.grpProgUnitQm);
            this.grpUnits.Controls.Add(this.cboUnitQm);
            this.grpUnits.Location = new System.Drawing.Point(11, 47);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(835, 266);
            this.grpUnits.TabIndex = 23;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Units";
            // 
            // dtgLblCmbUnit3
            // 
            this.dtgLblCmbUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblCmbUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblCmbUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit3.CaptionLabel = "Unit Volume Qv";
            this.dtgLblCmbUnit3.CaptionUnit = null;
            this.dtgLblCmbUnit3.ComboWidth = 226;
            this.dtgLblCmbUnit3.CycleTimeCombo = 0;
            this.dtgLblCmbUnit3.DataSource = null;
            this.dtgLblCmbUnit3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit3.DropDownHeight = 106;
            this.dtgLblCmbUnit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit3.DropDownWidth = 100;
            this.dtgLblCmbUnit3.Editable = true;
            this.dtgLblCmbUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit3.FormatInfo = null;
            this.dtgLblCmbUnit3.FormattingEnabled = true;
            this.dtgLblCmbUnit3.IntegralHeight = true;
            this.dtgLblCmbUnit3.ItemHeight = 13;
            this.dtgLblCmbUnit3.LabelTextId = "UNIT_VOLUMEFLOW_QV";
            this.dtgLblCmbUnit3.LeftCombo = 165;
            this.dtgLblCmbUnit3.LeftLabel = 0;
            this.dtgLblCmbUnit3.LeftUnit = 397;
            this.dtgLblCmbUnit3.Location = new System.Drawing.Point(16, 148);
            this.dtgLblCmbUnit3.MaxDropDownItems = 8;
            this.dtgLblCmbUnit3.MaxLength = 0;
            this.dtgLblCmbUnit3.Name = "dtgLblCmbUnit3";
            this.dtgLblCmbUnit3.ObjectNameCombo = "FrontendCalcs_VolFlowValuesUnits";
            this.dtgLblCmbUnit3.ObjectNameUnit = "";
            this.dtgLblCmbUnit3.RegisterStatusCombo = false;
            this.dtgLblCmbUnit3.RegisterStatusUnit = false;
            this.dtgLblCmbUnit3.SelectedIndex = -1;
            this.dtgLblCmbUnit3.SelectedItem = null;
            this.dtgLblCmbUnit3.SelectedValue = null;
            this.dtgLblCmbUnit3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.dtgLblCmbUnit3.ShowIcon = true;
            this.dtgLblCmbUnit3.Size = new System.Drawing.Size(413, 21);
            this.dtgLblCmbUnit3.Sorted = false;
            this.dtgLblCmbUnit3.SuppressResize = true;
            this.dtgLblCmbUnit3.TabIndex = 33;
            this.dtgLblCmbUnit3.Tag = "1";
            this.dtgLblCmbUnit3.ToolTipIcon = null;
            this.dtgLblCmbUnit3.ToolTipText = "";
            this.dtgLblCmbUnit3.UnitTextId = "";
            this.dtgLblCmbUnit3.VisibleLabel = true;
            this.dtgLblCmbUnit3.VisibleUnit = true;
            this.dtgLblCmbUnit3.WidthLabel = 135;
            this.dtgLblCmbUnit3.WidthUnit = 15;
            // 
            // cboUnitMassTotalizer
            // 
            this.cboUnitMassTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitMassTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitMassTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitMassTotalizer.CaptionLabel = "Unit Mass Tot.";
            this.cboUnitMassTotalizer.CaptionUnit = null;
            this.cboUnitMassTotalizer.ComboWidth = 226;
            this.cboUnitMassTotalizer.CycleTimeCombo = 0;
            this.cboUnitMassTotalizer.DataSource = null;
            this.cboUnitMassTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitMassTotalizer.DropDownHeight = 106;
            this.cboUnitMassTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitMassTotalizer.DropDownWidth = 100;
            this.cboUnitMassTotalizer.Editable = true;
            this.cboUnitMassTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitMassTotalizer.FormatInfo = null;
            this.cboUnitMassTotalizer.FormattingEnabled = true;
            this.cboUnitMassTotalizer.IntegralHeight = true;
            this.cboUnitMassTotalizer.ItemHeight = 13;
            this.cboUnitMassTotalizer.LabelTextId = "UNIT_MASS_TOTALIZER";
            this.cboUnitMassTotalizer.LeftCombo = 165;
            this.cboUnitMassTotalizer.LeftLabel = 0;
            this.cboUnitMassTotalizer.LeftUnit = 397;
            this.cboUnitMassTotalizer.Location = new System.Drawing.Point(439, 28);
            this.cboUnitMassTotalizer.MaxDropDownItems = 8;
            this.cboUnitMassTotalizer.MaxLength = 0;
            this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
            this.cboUnitMassTotalizer.ObjectNameCombo = "Totalizer_totQmUnitCode";
            this.cboUnitMassTotalizer.ObjectNameUnit = "";
            this.cboUnitMassTotalizer.RegisterStatusCombo = false;
            this.cboUnitMassTotalizer.RegisterStatusUnit = false;
            this.cboUnitMassTotalizer.SelectedIndex = -1;
            this.cboUnitMassTotalizer.SelectedItem = null;
            this.cboUnitMassTotalizer.SelectedValue = null;
            this.cboUnitMassTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboUnitMassTotalizer.ShowIcon = true;
            this.cboUnitMassTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitMassTotalizer.Sorted = false;
            this.cboUnitMassTotalizer.SuppressResize = true;
            this.cboUnitMassTotalizer.TabIndex = 32;
            this.cboUnitMassTotalizer.Tag = "1";
            this.cboUnitMassTotalizer.ToolTipIcon = null;
            this.cboUnitMassTotalizer.ToolTipText = "";
            this.cboUnitMassTotalizer.UnitTextId = "";
            this.cboUnitMassTotalizer.VisibleLabel = true;
            this.cboUnitMassTotalizer.VisibleUnit = true;
            this.cboUnitMassTotalizer.WidthLabel = 135;
            this.cboUnitMassTotalizer.WidthUnit = 15;
            // 
            // grpProgUnitVolTotalizer
            // 
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitFactorVolTot);
            this.grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitNameVolTot);
            this.grpProgUnitVolTotalizer.Location = new System.Drawing.Point(433, 175);
            this.grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            this.grpProgUnitVolTotalizer.Size = new System.Drawing.Size(387, 79);
            this.grpProgUnitVolTotalizer.TabIndex = 31;
            this.grpProgUnitVolTotalizer.TabStop = false;
            this.grpProgUnitVolTotalizer.Text = "Prog. Unit Volume Totalizer(custom)";
            // 
            // txtProgUnitFactorVolTot
            // 
            this.txtProgUnitFactorVolTot.AcceptsReturn = false;
            this.txtProgUnitFactorVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorVolTot.AutoSize = true;
            this.txtProgUnitFactorVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorVolTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorVolTot.CaptionUnit = "l";
            this.txtProgUnitFactorVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorVolTot.CycleTimeText = 0;
            this.txtProgUnitFactorVolTot.CycleTimeUnit = 0;
            this.txtProgUnitFactorVolTot.HideSelection = true;
            this.txtProgUnitFactorVolTot.LabelTextId = "CUST_TOT_QV_UNIT_FACTOR";
            this.txtProgUnitFactorVolTot.LeftLabel = 0;
            this.txtProgUnitFactorVolTot.LeftText = 165;
            this.txtProgUnitFactorVolTot.LeftUnit = 311;
            this.txtProgUnitFactorVolTot.Lines = new string[0];
            this.txtProgUnitFactorVolTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorVolTot.MaxLength = 32767;
            this.txtProgUnitFactorVolTot.MaxLimt = "";
            this.txtProgUnitFactorVolTot.MinLimt = "";
            this.txtProgUnitFactorVolTot.Multiline = false;
            this.txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            this.txtProgUnitFactorVolTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_volumeConversionFactor";
            this.txtProgUnitFactorVolTot.ObjectNameUnit = "";
            this.txtProgUnitFactorVolTot.PasswordChar = '\0';
            this.txtProgUnitFactorVolTot.ReadOnly = false;
            this.txtProgUnitFactorVolTot.RegisterStatusText = false;
            this.txtProgUnitFactorVolTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitFactorVolTot.SetPrecision = 2;
            this.txtProgUnitFactorVolTot.ShowIcon = true;
            this.txtProgUnitFactorVolTot.Size = new System.Drawing.Size(356, 20);
            this.txtProgUnitFactorVolTot.SuppressResize = true;
            this.txtProgUnitFactorVolTot.TabIndex = 16;
            this.txtProgUnitFactorVolTot.Tag = "1";
            this.txtProgUnitFactorVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorVolTot.TextWidth = 140;
            this.txtProgUnitFactorVolTot.ToolTipIcon = null;
            this.txtProgUnitFactorVolTot.ToolTipText = "";
            this.txtProgUnitFactorVolTot.UnitTextId = "l";
            this.txtProgUnitFactorVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorVolTot.VisibleLabel = true;
            this.txtProgUnitFactorVolTot.VisibleUnit = true;
            this.txtProgUnitFactorVolTot.WidthLabel = 135;
            this.txtProgUnitFactorVolTot.WidthUnit = 45;
            this.txtProgUnitFactorVolTot.WordWrap = true;
            // 
            // txtProgUnitNameVolTot
            // 
            this.txtProgUnitNameVolTot.AcceptsReturn = false;
            this.txtProgUnitNameVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameVolTot.AutoSize = true;
            this.txtProgUnitNameVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameVolTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameVolTot.CaptionUnit = "";
            this.txtProgUnitNameVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameVolTot.CycleTimeText = 0;
            this.txtProgUnitNameVolTot.CycleTimeUnit = 0;
            this.txtProgUnitNameVolTot.HideSelection = true;
            this.txtProgUnitNameVolTot.LabelTextId = "CUST_TOT_QV_UNIT_NAME";
            this.txtProgUnitNameVolTot.LeftLabel = 0;
            this.txtProgUnitNameVolTot.LeftText = 165;
            this.txtProgUnitNameVolTot.LeftUnit = 311;
            this.txtProgUnitNameVolTot.Lines = new string[0];
            this.txtProgUnitNameVolTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameVolTot.MaxLength = 32767;
            this.txtProgUnitNameVolTot.MaxLimt = "";
            this.txtProgUnitNameVolTot.MinLimt = "";
            this.txtProgUnitNameVolTot.Multiline = false;
            this.txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            this.txtProgUnitNameVolTot.ObjectNameDispVal = "";
            this.txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            this.txtProgUnitNameVolTot.ObjectNameUnit = "";
            this.txtProgUnitNameVolTot.PasswordChar = '\0';
            this.txtProgUnitNameVolTot.ReadOnly = false;
            this.txtProgUnitNameVolTot.RegisterStatusText = false;
            this.txtProgUnitNameVolTot.RegisterStatusUnit = false;
            this.txtProgUnitNameVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitNameVolTot.SetPrecision = 2;
            this.txtProgUnitNameVolTot.ShowIcon = true;
            this.txtProgUnitNameVolTot.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameVolTot.SuppressResize = true;
            this.txtProgUnitNameVolTot.TabIndex = 15;
            this.txtProgUnitNameVolTot.Tag = "1";
            this.txtProgUnitNameVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameVolTot.TextWidth = 140;
            this.txtProgUnitNameVolTot.ToolTipIcon = null;
            this.txtProgUnitNameVolTot.ToolTipText = "";
            this.txtProgUnitNameVolTot.UnitTextId = "";
            this.txtProgUnitNameVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameVolTot.VisibleLabel = true;
            this.txtProgUnitNameVolTot.VisibleUnit = true;
            this.txtProgUnitNameVolTot.WidthLabel = 135;
            this.txtProgUnitNameVolTot.WidthUnit = 5;
            this.txtProgUnitNameVolTot.WordWrap = true;
            // 
            // cboUnitVolumeTotalizer
            // 
            this.cboUnitVolumeTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitVolumeTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitVolumeTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitVolumeTotalizer.CaptionLabel = "Unit Volume Tot.";
            this.cboUnitVolumeTotalizer.CaptionUnit = null;
            this.cboUnitVolumeTotalizer.ComboWidth = 226;
            this.cboUnitVolumeTotalizer.CycleTimeCombo = 0;
            this.cboUnitVolumeTotalizer.DataSource = null;
            this.cboUnitVolumeTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitVolumeTotalizer.DropDownHeight = 106;
            this.cboUnitVolumeTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitVolumeTotalizer.DropDownWidth = 100;
            this.cboUnitVolumeTotalizer.Editable = true;
            this.cboUnitVolumeTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitVolumeTotalizer.FormatInfo = null;
            this.cboUnitVolumeTotalizer.FormattingEnabled = true;
            this.cboUnitVolumeTotalizer.IntegralHeight = true;
            this.cboUnitVolumeTotalizer.ItemHeight = 13;
            this.cboUnitVolumeTotalizer.LabelTextId = "UNIT_VOLUME_TOTALIZER";
            this.cboUnitVolumeTotalizer.LeftCombo = 165;
            this.cboUnitVolumeTotalizer.LeftLabel = 0;
            this.cboUnitVolumeTotalizer.LeftUnit = 397;
            this.cboUnitVolumeTotalizer.Location = new System.Drawing.Point(439, 146);
            this.cboUnitVolumeTotalizer.MaxDropDownItems = 8;
            this.cboUnitVolumeTotalizer.MaxLength = 0;
            this.cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            this.cboUnitVolumeTotalizer.ObjectNameCombo = "Totalizer_totQvUnitCode";
            this.cboUnitVolumeTotalizer.ObjectNameUnit = "";
            this.cboUnitVolumeTotalizer.RegisterStatusCombo = false;
            this.cboUnitVolumeTotalizer.RegisterStatusUnit = false;
            this.cboUnitVolumeTotalizer.SelectedIndex = -1;
            this.cboUnitVolumeTotalizer.SelectedItem = null;
            this.cboUnitVolumeTotalizer.SelectedValue = null;
            this.cboUnitVolumeTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboUnitVolumeTotalizer.ShowIcon = true;
            this.cboUnitVolumeTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitVolumeTotalizer.Sorted = false;
            this.cboUnitVolumeTotalizer.SuppressResize = true;
            this.cboUnitVolumeTotalizer.TabIndex = 29;
            this.cboUnitVolumeTotalizer.Tag = "1";
            this.cboUnitVolumeTotalizer.ToolTipIcon = null;
            this.cboUnitVolumeTotalizer.ToolTipText = "";
            this.cboUnitVolumeTotalizer.UnitTextId = "";
            this.cboUnitVolumeTotalizer.VisibleLabel = true;
            this.cboUnitVolumeTotalizer.VisibleUnit = true;
            this.cboUnitVolumeTotalizer.WidthLabel = 135;
            this.cboUnitVolumeTotalizer.WidthUnit = 15;
            // 
            // grpProgUnitMassTotalizer
            // 
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitFactorMassTot);
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitNameMassTot);
            this.grpProgUnitMassTotalizer.Location = new System.Drawing.Point(433, 55);
            this.grpProgUnitMassTotalizer.Name = "grpProgUnitMassTotalizer";
            this.grpProgUnitMassTotalizer.Size = new System.Drawing.Size(387, 79);
            this.grpProgUnitMassTotalizer.TabIndex = 28;
            this.grpProgUnitMassTotalizer.TabStop = false;
            this.grpProgUnitMassTotalizer.Text = "Prog. Unit Mass Totalizer(custom)";
            // 
            // txtProgUnitFactorMassTot
            // 
            this.txtProgUnitFactorMassTot.AcceptsReturn = false;
            this.txtProgUnitFactorMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorMassTot.AutoSize = true;
            this.txtProgUnitFactorMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorMassTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorMassTot.CaptionUnit = "kg";
            this.txtProgUnitFactorMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorMassTot.CycleTimeText = 0;
            this.txtProgUnitFactorMassTot.CycleTimeUnit = 0;
            this.txtProgUnitFactorMassTot.HideSelection = true;
            this.txtProgUnitFactorMassTot.LabelTextId = "CUST_TOT_QM_UNIT_FACTOR";
            this.txtProgUnitFactorMassTot.LeftLabel = 0;
            this.txtProgUnitFactorMassTot.LeftText = 165;
            this.txtProgUnitFactorMassTot.LeftUnit = 311;
            this.txtProgUnitFactorMassTot.Lines = new string[0];
            this.txtProgUnitFactorMassTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorMassTot.MaxLength = 32767;
            this.txtProgUnitFactorMassTot.MaxLimt = "";
            this.txtProgUnitFactorMassTot.MinLimt = "";
            this.txtProgUnitFactorMassTot.Multiline = false;
            this.txtProgUnitFactorMassTot.Name = "txtProgUnitFactorMassTot";
            this.txtProgUnitFactorMassTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorMassTot.ObjectNameText = "UnitsOfMeasure_massConversionFactor";
            this.txtProgUnitFactorMassTot.ObjectNameUnit = "";
            this.txtProgUnitFactorMassTot.PasswordChar = '\0';
            this.txtProgUnitFactorMassTot.ReadOnly = false;
            this.txtProgUnitFactorMassTot.RegisterStatusText = false;
            this.txtProgUnitFactorMassTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitFactorMassTot.SetPrecision = 2;
            this.txtProgUnitFactorMassTot.ShowIcon = true;
            this.txtProgUnitFactorMassTot.Size = new System.Drawing.Size(338, 20);
            this.txtProgUnitFactorMassTot.SuppressResize = true;
            this.txtProgUnitFactorMassTot.TabIndex = 16;
            this.txtProgUnitFactorMassTot.Tag = "1";
            this.txtProgUnitFactorMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorMassTot.TextWidth = 140;
            this.txtProgUnitFactorMassTot.ToolTipIcon = null;
            this.txtProgUnitFactorMassTot.ToolTipText = "";
            this.txtProgUnitFactorMassTot.UnitTextId = "kg";
            this.txtProgUnitFactorMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorMassTot.VisibleLabel = true;
            this.txtProgUnitFactorMassTot.VisibleUnit = true;
            this.txtProgUnitFactorMassTot.WidthLabel = 135;
            this.txtProgUnitFactorMassTot.WidthUnit = 25;
            this.txtProgUnitFactorMassTot.WordWrap = true;
            // 
            // txtProgUnitNameMassTot
            // 
            this.txtProgUnitNameMassTot.AcceptsReturn = false;
            this.txtProgUnitNameMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameMassTot.AutoSize = true;
            this.txtProgUnitNameMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameMassTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameMassTot.CaptionUnit = "";
            this.txtProgUnitNameMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameMassTot.CycleTimeText = 0;
            this.txtProgUnitNameMassTot.CycleTimeUnit = 0;
            this.txtProgUnitNameMassTot.HideSelection = true;
            this.txtProgUnitNameMassTot.LabelTextId = "CUST_TOT_QM_UNIT_NAME";
            this.txtProgUnitNameMassTot.LeftLabel = 0;
            this.txtProgUnitNameMassTot.LeftText = 165;
            this.txtProgUnitNameMassTot.LeftUnit = 311;
            this.txtProgUnitNameMassTot.Lines = new string[0];
            this.txtProgUnitNameMassTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameMassTot.MaxLength = 32767;
            this.txtProgUnitNameMassTot.MaxLimt = "";
            this.txtProgUnitNameMassTot.MinLimt = "";
            this.txtProgUnitNameMassTot.Multiline = false;
            this.txtProgUnitNameMassTot.Name = "txtProgUnitNameMassTot";
            this.txtProgUnitNameMassTot.ObjectNameDispVal = "";
            this.txtProgUnitNameMassTot.ObjectNameText = "UnitsOfMeasure_massCustomStrg";
            this.txtProgUnitNameMassTot.ObjectNameUnit = "";
            this.txtProgUnitNameMassTot.PasswordChar = '\0';
            this.txtProgUnitNameMassTot.ReadOnly = false;
            this.txtProgUnitNameMassTot.RegisterStatusText = false;
            this.txtProgUnitNameMassTot.RegisterStatusUnit = false;
            this.txtProgUnitNameMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameMassTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitNameMassTot.SetPrecision = 2;
            this.txtProgUnitNameMassTot.ShowIcon = true;
            this.txtProgUnitNameMassTot.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameMassTot.SuppressResize = true;
            this.txtProgUnitNameMassTot.TabIndex = 15;
            this.txtProgUnitNameMassTot.Tag = "1";
            this.txtProgUnitNameMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameMassTot.TextWidth = 140;
            this.txtProgUnitNameMassTot.ToolTipIcon = null;
            this.txtProgUnitNameMassTot.ToolTipText = "";
            this.txtProgUnitNameMassTot.UnitTextId = "";
            this.txtProgUnitNameMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameMassTot.VisibleLabel = true;
            this.txtProgUnitNameMassTot.VisibleUnit = true;
            this.txtProgUnitNameMassTot.WidthLabel = 135;
            this.txtProgUnitNameMassTot.WidthUnit = 5;
            this.txtProgUnitNameMassTot.WordWrap = true;
            // 
            // grpProgUnitQv
            // 
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitFactorQv);
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitNameQv);
            this.grpProgUnitQv.Location = new System.Drawing.Point(10, 175);
            this.grpProgUnitQv.Name = "grpProgUnitQv";
            this.grpProgUnitQv.Size = new System.Drawing.Size(413, 79);
            this.grpProgUnitQv.TabIndex = 27;
            this.grpProgUnitQv.TabStop = false;
            this.grpProgUnitQv.Text = "Prog. Unit Qv (custom)";
            // 
            // txtProgUnitFactorQv
            // 
            this.txtProgUnitFactorQv.AcceptsReturn = false;
            this.txtProgUnitFactorQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorQv.AutoSize = true;
            this.txtProgUnitFactorQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorQv.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorQv.CaptionUnit = "l/s";
            this.txtProgUnitFactorQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorQv.CycleTimeText = 0;
            this.txtProgUnitFactorQv.CycleTimeUnit = 0;
            this.txtProgUnitFactorQv.HideSelection = true;
            this.txtProgUnitFactorQv.LabelTextId = "CUST_QV_UNIT_FACTOR";
            this.txtProgUnitFactorQv.LeftLabel = 0;
            this.txtProgUnitFactorQv.LeftText = 165;
            this.txtProgUnitFactorQv.LeftUnit = 311;
            this.txtProgUnitFactorQv.Lines = new string[0];
            this.txtProgUnitFactorQv.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorQv.MaxLength = 32767;
            this.txtProgUnitFactorQv.MaxLimt = "";
            this.txtProgUnitFactorQv.MinLimt = "";
            this.txtProgUnitFactorQv.Multiline = false;
            this.txtProgUnitFactorQv.Name = "txtProgUnitFactorQv";
            this.txtProgUnitFactorQv.ObjectNameDispVal = "";
            this.txtProgUnitFactorQv.ObjectNameText = "FrontendCalcs_VolFlowValuesUserUnitConvFactor";
            this.txtProgUnitFactorQv.ObjectNameUnit = "";
            this.txtProgUnitFactorQv.PasswordChar = '\0';
            this.txtProgUnitFactorQv.ReadOnly = false;
            this.txtProgUnitFactorQv.RegisterStatusText = false;
            this.txtProgUnitFactorQv.RegisterStatusUnit = false;
            this.txtProgUnitFactorQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitFactorQv.SetPrecision = 2;
            this.txtProgUnitFactorQv.ShowIcon = true;
            this.txtProgUnitFactorQv.Size = new System.Drawing.Size(356, 20);
            this.txtProgUnitFactorQv.SuppressResize = true;
            this.txtProgUnitFactorQv.TabIndex = 14;
            this.txtProgUnitFactorQv.Tag = "1";
            this.txtProgUnitFactorQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorQv.TextWidth = 140;
            this.txtProgUnitFactorQv.ToolTipIcon = null;
            this.txtProgUnitFactorQv.ToolTipText = "";
            this.txtProgUnitFactorQv.UnitTextId = "l/s";
            this.txtProgUnitFactorQv.UseSystemPasswordChar = false;
            this.txtProgUnitFactorQv.VisibleLabel = true;
            this.txtProgUnitFactorQv.VisibleUnit = true;
            this.txtProgUnitFactorQv.WidthLabel = 135;
            this.txtProgUnitFactorQv.WidthUnit = 45;
            this.txtProgUnitFactorQv.WordWrap = true;
            // 
            // txtProgUnitNameQv
            // 
            this.txtProgUnitNameQv.AcceptsReturn = false;
            this.txtProgUnitNameQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameQv.AutoSize = true;
            this.txtProgUnitNameQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameQv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameQv.CaptionLabel = "Unit Name";
            this.txtProgUnitNameQv.CaptionUnit = "";
            this.txtProgUnitNameQv.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameQv.CycleTimeText = 0;
            this.txtProgUnitNameQv.CycleTimeUnit = 0;
            this.txtProgUnitNameQv.HideSelection = true;
            this.txtProgUnitNameQv.LabelTextId = "CUST_QV_UNIT_NAME";
            this.txtProgUnitNameQv.LeftLabel = 0;
            this.txtProgUnitNameQv.LeftText = 165;
            this.txtProgUnitNameQv.LeftUnit = 311;
            this.txtProgUnitNameQv.Lines = new string[0];
            this.txtProgUnitNameQv.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameQv.MaxLength = 32767;
            this.txtProgUnitNameQv.MaxLimt = "";
            this.txtProgUnitNameQv.MinLimt = "";
            this.txtProgUnitNameQv.Multiline = false;
            this.txtProgUnitNameQv.Name = "txtProgUnitNameQv";
            this.txtProgUnitNameQv.ObjectNameDispVal = "";
            this.txtProgUnitNameQv.ObjectNameText = "FrontendCalcs_VolumeFlowCustomUnitsStrg";
            this.txtProgUnitNameQv.ObjectNameUnit = "";
            this.txtProgUnitNameQv.PasswordChar = '\0';
            this.txtProgUnitNameQv.ReadOnly = false;
            this.txtProgUnitNameQv.RegisterStatusText = false;
            this.txtProgUnitNameQv.RegisterStatusUnit = false;
            this.txtProgUnitNameQv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameQv.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitNameQv.SetPrecision = 2;
            this.txtProgUnitNameQv.ShowIcon = true;
            this.txtProgUnitNameQv.Size = new System.Drawing.Size(316, 20);
            this.txtProgUnitNameQv.SuppressResize = true;
            this.txtProgUnitNameQv.TabIndex = 13;
            this.txtProgUnitNameQv.Tag = "1";
            this.txtProgUnitNameQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameQv.TextWidth = 140;
            this.txtProgUnitNameQv.ToolTipIcon = null;
            this.txtProgUnitNameQv.ToolTipText = "";
            this.txtProgUnitNameQv.UnitTextId = "";
            this.txtProgUnitNameQv.UseSystemPasswordChar = false;
            this.txtProgUnitNameQv.VisibleLabel = true;
            this.txtProgUnitNameQv.VisibleUnit = true;
            this.txtProgUnitNameQv.WidthLabel = 135;
            this.txtProgUnitNameQv.WidthUnit = 5;
            this.txtProgUnitNameQv.WordWrap = true;
            // 
            // grpProgUnitQm
            // 
            this.grpProgUnitQm.Controls.Add(this.txtProgUnitFactorQm);
            this.grpProgUnitQm.Controls.Add(this.txtProgUnitNameQm);
            this.grpProgUnitQm.Location = new System.Drawing.Point(10, 55);
            this.grpProgUnitQm.Name = "grpProgUnitQm";
            this.grpProgUnitQm.Size = new System.Drawing.Size(413, 79);
            this.grpProgUnitQm.TabIndex = 26;
            this.grpProgUnitQm.TabStop = false;
            this.grpProgUnitQm.Text = "Prog. Unit Qm (custom)";
            // 
            // txtProgUnitFactorQm
            // 
            this.txtProgUnitFactorQm.AcceptsReturn = false;
            this.txtProgUnitFactorQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorQm.AutoSize = true;
            this.txtProgUnitFactorQm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorQm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorQm.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorQm.CaptionUnit = "kg/s";
            this.txtProgUnitFactorQm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorQm.CycleTimeText = 0;
            this.txtProgUnitFactorQm.CycleTimeUnit = 0;
            this.txtProgUnitFactorQm.HideSelection = true;
            this.txtProgUnitFactorQm.LabelTextId = "CUST_QM_UNIT_FACTOR";
            this.txtProgUnitFactorQm.LeftLabel = 0;
            this.txtProgUnitFactorQm.LeftText = 165;
            this.txtProgUnitFactorQm.LeftUnit = 311;
            this.txtProgUnitFactorQm.Lines = new string[0];
            this.txtProgUnitFactorQm.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorQm.MaxLength = 32767;
            this.txtProgUnitFactorQm.MaxLimt = "";
            this.txtProgUnitFactorQm.MinLimt = "";
            this.txtProgUnitFactorQm.Multiline = false;
            this.txtProgUnitFactorQm.Name = "txtProgUnitFactorQm";
            this.txtProgUnitFactorQm.ObjectNameDispVal = "";
            this.txtProgUnitFactorQm.ObjectNameText = "FrontendCalcs_MassFlowValuesUserUnitConvFactor";
            this.txtProgUnitFactorQm.ObjectNameUnit = "";
            this.txtProgUnitFactorQm.PasswordChar = '\0';
            this.txtProgUnitFactorQm.ReadOnly = false;
            this.txtProgUnitFactorQm.RegisterStatusText = false;
            this.txtProgUnitFactorQm.RegisterStatusUnit = false;
            this.txtProgUnitFactorQm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorQm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitFactorQm.SetPrecision = 2;
            this.txtProgUnitFactorQm.ShowIcon = true;
            this.txtProgUnitFactorQm.Size = new System.Drawing.Size(356, 20);
            this.txtProgUnitFactorQm.SuppressResize = true;
            this.txtProgUnitFactorQm.TabIndex = 14;
            this.txtProgUnitFactorQm.Tag = "1";
            this.txtProgUnitFactorQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorQm.TextWidth = 140;
            this.txtProgUnitFactorQm.ToolTipIcon = null;
            this.txtProgUnitFactorQm.ToolTipText = "";
            this.txtProgUnitFactorQm.UnitTextId = "kg/s";
            this.txtProgUnitFactorQm.UseSystemPasswordChar = false;
            this.txtProgUnitFactorQm.VisibleLabel = true;
            this.txtProgUnitFactorQm.VisibleUnit = true;
            this.txtProgUnitFactorQm.WidthLabel = 135;
            this.txtProgUnitFactorQm.WidthUnit = 45;
            this.txtProgUnitFactorQm.WordWrap = true;
            // 
            // txtProgUnitNameQm
            // 
            this.txtProgUnitNameQm.AcceptsReturn = false;
            this.txtProgUnitNameQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameQm.AutoSize = true;
            this.txtProgUnitNameQm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameQm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameQm.CaptionLabel = "Unit Name";
            this.txtProgUnitNameQm.CaptionUnit = "";
            this.txtProgUnitNameQm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameQm.CycleTimeText = 0;
            this.txtProgUnitNameQm.CycleTimeUnit = 0;
            this.txtProgUnitNameQm.HideSelection = true;
            this.txtProgUnitNameQm.LabelTextId = "CUST_QM_UNIT_NAME";
            this.txtProgUnitNameQm.LeftLabel = 0;
            this.txtProgUnitNameQm.LeftText = 165;
            this.txtProgUnitNameQm.LeftUnit = 311;
            this.txtProgUnitNameQm.Lines = new string[0];
            this.txtProgUnitNameQm.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameQm.MaxLength = 32767;
            this.txtProgUnitNameQm.MaxLimt = "";
            this.txtProgUnitNameQm.MinLimt = "";
            this.txtProgUnitNameQm.Multiline = false;
            this.txtProgUnitNameQm.Name = "txtProgUnitNameQm";
            this.txtProgUnitNameQm.ObjectNameDispVal = "";
            this.txtProgUnitNameQm.ObjectNameText = "FrontendCalcs_MassFlowCustomUnitsStrg";
            this.txtProgUnitNameQm.ObjectNameUnit = "";
            this.txtProgUnitNameQm.PasswordChar = '\0';
            this.txtProgUnitNameQm.ReadOnly = false;
            this.txtProgUnitNameQm.RegisterStatusText = false;
            this.txtProgUnitNameQm.RegisterStatusUnit = false;
            this.txtProgUnitNameQm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameQm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtProgUnitNameQm.SetPrecision = 2;
            this.txtProgUnitNameQm.ShowIcon = true;
            this.txtProgUnitNameQm.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameQm.SuppressResize = true;
            this.txtProgUnitNameQm.TabIndex = 13;
            this.txtProgUnitNameQm.Tag = "1";
            this.txtProgUnitNameQm.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameQm.TextWidth = 140;
            this.txtProgUnitNameQm.ToolTipIcon = null;
            this.txtProgUnitNameQm.ToolTipText = "";
            this.txtProgUnitNameQm.UnitTextId = "";
            this.txtProgUnitNameQm.UseSystemPasswordChar = false;
            this.txtProgUnitNameQm.VisibleLabel = true;
            this.txtProgUnitNameQm.VisibleUnit = true;
            this.txtProgUnitNameQm.WidthLabel = 135;
            this.txtProgUnitNameQm.WidthUnit = 5;
            this.txtProgUnitNameQm.WordWrap = true;
            // 
            // cboUnitQm
            // 
            this.cboUnitQm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitQm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitQm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitQm.CaptionLabel = "Unit Massflow Qm";
            this.cboUnitQm.CaptionUnit = null;
            this.cboUnitQm.ComboWidth = 226;
            this.cboUnitQm.CycleTimeCombo = 0;
            this.cboUnitQm.DataSource = null;
            this.cboUnitQm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitQm.DropDownHeight = 106;
            this.cboUnitQm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitQm.DropDownWidth = 100;
            this.cboUnitQm.Editable = true;
            this.cboUnitQm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitQm.FormatInfo = null;
            this.cboUnitQm.FormattingEnabled = true;
            this.cboUnitQm.IntegralHeight = true;
            this.cboUnitQm.ItemHeight = 13;
            this.cboUnitQm.LabelTextId = "UNIT_MASSFLOW_QM";
            this.cboUnitQm.LeftCombo = 165;
            this.cboUnitQm.LeftLabel = 0;
            this.cboUnitQm.LeftUnit = 397;
            this.cboUnitQm.Location = new System.Drawing.Point(16, 25);
            this.cboUnitQm.MaxDropDownItems = 8;
            this.cboUnitQm.MaxLength = 0;
            this.cboUnitQm.Name = "cboUnitQm";
            this.cboUnitQm.ObjectNameCombo = "FrontendCalcs_MassFlowValuesUnits_unitsCode";
            this.cboUnitQm.ObjectNameUnit = "";
            this.cboUnitQm.RegisterStatusCombo = false;
            this.cboUnitQm.RegisterStatusUnit = false;
            this.cboUnitQm.SelectedIndex = -1;
            this.cboUnitQm.SelectedItem = null;
            this.cboUnitQm.SelectedValue = null;
            this.cboUnitQm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboUnitQm.ShowIcon = true;
            this.cboUnitQm.Size = new System.Drawing.Size(413, 21);
            this.cboUnitQm.Sorted = false;
            this.cboUnitQm.SuppressResize = true;
            this.cboUnitQm.TabIndex = 24;
            this.cboUnitQm.Tag = "1";
            this.cboUnitQm.ToolTipIcon = null;
            this.cboUnitQm.ToolTipText = "";
            this.cboUnitQm.UnitTextId = "";
            this.cboUnitQm.VisibleLabel = true;
            this.cboUnitQm.VisibleUnit = true;
            this.cboUnitQm.WidthLabel = 135;
            this.cboUnitQm.WidthUnit = 15;
            // 
            // grpCutOffs
            // 
            this.grpCutOffs.Controls.Add(this.txtLowFlowHysteresis);
            this.grpCutOffs.Controls.Add(this.txtLowFlowCutOff);
            this.grpCutOffs.Location = new System.Drawing.Point(9, 476);
            this.grpCutOffs.Name = "grpCutOffs";
            this.grpCutOffs.Size = new System.Drawing.Size(837, 63);
            this.grpCutOffs.TabIndex = 16;
            this.grpCutOffs.TabStop = false;
            this.grpCutOffs.Text = "Cut Off";
            // 
            // txtLowFlowHysteresis
            // 
            this.txtLowFlowHysteresis.AcceptsReturn = false;
            this.txtLowFlowHysteresis.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowHysteresis.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowHysteresis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowFlowHysteresis.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowFlowHysteresis.AutoSize = true;
            this.txtLowFlowHysteresis.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowFlowHysteresis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowFlowHysteresis.CaptionLabel = "Low Flow Hysteresis";
            this.txtLowFlowHysteresis.CaptionUnit = "";
            this.txtLowFlowHysteresis.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowFlowHysteresis.CycleTimeText = 0;
            this.txtLowFlowHysteresis.CycleTimeUnit = 0;
            this.txtLowFlowHysteresis.HideSelection = true;
            this.txtLowFlowHysteresis.LabelTextId = "LOW_FLOW_HYSTERISIS";
            this.txtLowFlowHysteresis.LeftLabel = 0;
            this.txtLowFlowHysteresis.LeftText = 158;
            this.txtLowFlowHysteresis.LeftUnit = 304;
            this.txtLowFlowHysteresis.Lines = new string[0];
            this.txtLowFlowHysteresis.Location = new System.Drawing.Point(441, 24);
            this.txtLowFlowHysteresis.MaxLength = 32767;
            this.txtLowFlowHysteresis.MaxLimt = "";
            this.txtLowFlowHysteresis.MinLimt = "";
            this.txtLowFlowHysteresis.Multiline = false;
            this.txtLowFlowHysteresis.Name = "txtLowFlowHysteresis";
            this.txtLowFlowHysteresis.ObjectNameDispVal = "";
            this.txtLowFlowHysteresis.ObjectNameText = "FrontendCalcs_QmQvUserCutOffHysterisis";
            this.txtLowFlowHysteresis.ObjectNameUnit = "";
            this.txtLowFlowHysteresis.PasswordChar = '\0';
            this.txtLowFlowHysteresis.ReadOnly = false;
            this.txtLowFlowHysteresis.RegisterStatusText = false;
            this.txtLowFlowHysteresis.RegisterStatusUnit = false;
            this.txtLowFlowHysteresis.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowFlowHysteresis.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtLowFlowHysteresis.SetPrecision = 2;
            this.txtLowFlowHysteresis.ShowIcon = true;
            this.txtLowFlowHysteresis.Size = new System.Drawing.Size(335, 20);
            this.txtLowFlowHysteresis.SuppressResize = true;
            this.txtLowFlowHysteresis.TabIndex = 30;
            this.txtLowFlowHysteresis.Tag = "1";
            this.txtLowFlowHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowHysteresis.TextWidth = 140;
            this.txtLowFlowHysteresis.ToolTipIcon = null;
            this.txtLowFlowHysteresis.ToolTipText = "0.0...50.0";
            this.txtLowFlowHysteresis.UnitTextId = "";
            this.txtLowFlowHysteresis.UseSystemPasswordChar = false;
            this.txtLowFlowHysteresis.VisibleLabel = true;
            this.txtLowFlowHysteresis.VisibleUnit = true;
            this.txtLowFlowHysteresis.WidthLabel = 128;
            this.txtLowFlowHysteresis.WidthUnit = 30;
            this.txtLowFlowHysteresis.WordWrap = true;
            // 
            // txtLowFlowCutOff
            // 
            this.txtLowFlowCutOff.AcceptsReturn = false;
            this.txtLowFlowCutOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowCutOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowFlowCutOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowFlowCutOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowFlowCutOff.AutoSize = true;
            this.txtLowFlowCutOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowFlowCutOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowFlowCutOff.CaptionLabel = "Low Flow Cut Off";
            this.txtLowFlowCutOff.CaptionUnit = "%";
            this.txtLowFlowCutOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowFlowCutOff.CycleTimeText = 0;
            this.txtLowFlowCutOff.CycleTimeUnit = 0;
            this.txtLowFlowCutOff.HideSelection = true;
            this.txtLowFlowCutOff.LabelTextId = "LOW_FLOW_CUT_OFF";
            this.txtLowFlowCutOff.LeftLabel = 0;
            this.txtLowFlowCutOff.LeftText = 158;
            this.txtLowFlowCutOff.LeftUnit = 304;
            this.txtLowFlowCutOff.Lines = new string[0];
            this.txtLowFlowCutOff.Location = new System.Drawing.Point(16, 24);
            this.txtLowFlowCutOff.MaxLength = 32767;
            this.txtLowFlowCutOff.MaxLimt = "";
            this.txtLowFlowCutOff.MinLimt = "";
            this.txtLowFlowCutOff.Multiline = false;
            this.txtLowFlowCutOff.Name = "txtLowFlowCutOff";
            this.txtLowFlowCutOff.ObjectNameDispVal = "";
            this.txtLowFlowCutOff.ObjectNameText = "FrontendCalcs_QmQvUserCutOff";
            this.txtLowFlowCutOff.ObjectNameUnit = "";
            this.txtLowFlowCutOff.PasswordChar = '\0';
            this.txtLowFlowCutOff.ReadOnly = false;
            this.txtLowFlowCutOff.RegisterStatusText = false;
            this.txtLowFlowCutOff.RegisterStatusUnit = false;
            this.txtLowFlowCutOff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowFlowCutOff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtLowFlowCutOff.SetPrecision = 2;
            this.txtLowFlowCutOff.ShowIcon = true;
            this.txtLowFlowCutOff.Size = new System.Drawing.Size(335, 20);
            this.txtLowFlowCutOff.SuppressResize = true;
            this.txtLowFlowCutOff.TabIndex = 29;
            this.txtLowFlowCutOff.Tag = "1";
            this.txtLowFlowCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowFlowCutOff.TextWidth = 140;
            this.txtLowFlowCutOff.ToolTipIcon = null;
            this.txtLowFlowCutOff.ToolTipText = "0.0...10.0";
            this.txtLowFlowCutOff.UnitTextId = "%";
            this.txtLowFlowCutOff.UseSystemPasswordChar = false;
            this.txtLowFlowCutOff.VisibleLabel = true;
            this.txtLowFlowCutOff.VisibleUnit = true;
            this.txtLowFlowCutOff.WidthLabel = 128;
            this.txtLowFlowCutOff.WidthUnit = 30;
            this.txtLowFlowCutOff.WordWrap = true;
            // 
            // grpFeatureSettings1
            // 
            this.grpFeatureSettings1.Controls.Add(this.dtgLabelTextUnit1);
            this.grpFeatureSettings1.Controls.Add(this.txtSILCompCode);
            this.grpFeatureSettings1.Controls.Add(this.txtExpertDiagnCode);
            this.grpFeatureSettings1.Controls.Add(this.txtExpertDiagn);
            this.grpFeatureSettings1.Controls.Add(this.txtBatchmode);
            this.grpFeatureSettings1.Controls.Add(this.txtBatchmodeCode);
            this.grpFeatureSettings1.Controls.Add(this.txtSILComp);
            this.grpFeatureSettings1.Controls.Add(this.txtVerifyingCapab);
            this.grpFeatureSettings1.Controls.Add(this.txtBackwardsComp);
            this.grpFeatureSettings1.Controls.Add(this.txtBackwardsCompCode);
            this.grpFeatureSettings1.Location = new System.Drawing.Point(9, 810);
            this.grpFeatureSettings1.Name = "grpFeatureSettings1";
            this.grpFeatureSettings1.Size = new System.Drawing.Size(835, 159);
            this.grpFeatureSettings1.TabIndex = 4;
            this.grpFeatureSettings1.TabStop = false;
            this.grpFeatureSettings1.Text = "Feature Settings";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Verifying Capab. Code";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Verifying Capab. Code";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 158;
            this.dtgLabelTextUnit1.LeftUnit = 304;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(441, 47);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "PrimaryCalcs_HASH_VerifyingCompHashCode";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLabelTextUnit1.SetPrecision = 0;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(310, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 44;
            this.dtgLabelTextUnit1.Tag = "1";
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 140;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 128;
            this.dtgLabelTextUnit1.WidthUnit = 5;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // txtSILCompCode
            // 
            this.txtSILCompCode.AcceptsReturn = false;
            this.txtSILCompCode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSILCompCode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSILCompCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSILCompCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSILCompCode.AutoSize = true;
            this.txtSILCompCode.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSILCompCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSILCompCode.CaptionLabel = "SIL Comp. Code";
            this.txtSILCompCode.CaptionUnit = "";
            this.txtSILCompCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSILCompCode.CycleTimeText = 0;
            this.txtSILCompCode.CycleTimeUnit = 0;
            this.txtSILCompCode.HideSelection = true;
            this.txtSILCompCode.LabelTextId = "SIL_COMP_CODE";
            this.txtSILCompCode.LeftLabel = 0;
            this.txtSILCompCode.LeftText = 158;
            this.txtSILCompCode.LeftUnit = 304;
            this.txtSILCompCode.Lines = new string[0];
            this.txtSILCompCode.Location = new System.Drawing.Point(441, 74);
            this.txtSILCompCode.MaxLength = 32767;
            this.txtSILCompCode.MaxLimt = "";
            this.txtSILCompCode.MinLimt = "";
            this.txtSILCompCode.Multiline = false;
            this.txtSILCompCode.Name = "txtSILCompCode";
            this.txtSILCompCode.ObjectNameDispVal = "";
            this.txtSILCompCode.ObjectNameText = "PrimaryCalcs_HASH_SILHashCode";
            this.txtSILCompCode.ObjectNameUnit = "";
            this.txtSILCompCode.PasswordChar = '\0';
            this.txtSILCompCode.ReadOnly = false;
            this.txtSILCompCode.RegisterStatusText = false;
            this.txtSILCompCode.RegisterStatusUnit = false;
            this.txtSILCompCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSILCompCode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtSILCompCode.SetPrecision = 0;
            this.txtSILCompCode.ShowIcon = true;
            this.txtSILCompCode.Size = new System.Drawing.Size(310, 20);
            this.txtSILCompCode.SuppressResize = true;
            this.txtSILCompCode.TabIndex = 43;
            this.txtSILCompCode.Tag = "1";
            this.txtSILCompCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSILCompCode.TextWidth = 140;
            this.txtSILCompCode.ToolTipIcon = null;
            this.txtSILCompCode.ToolTipText = "";
            this.txtSILCompCode.UnitTextId = "";
            this.txtSILCompCode.UseSystemPasswordChar = false;
            this.txtSILCompCode.VisibleLabel = true;
            this.txtSILCompCode.VisibleUnit = true;
            this.txtSILCompCode.WidthLabel = 128;
            this.txtSILCompCode.WidthUnit = 5;
            this.txtSILCompCode.WordWrap = true;
            // 
            // txtExpertDiagnCode
            // 
            this.txtExpertDiagnCode.AcceptsReturn = false;
            this.txtExpertDiagnCode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtExpertDiagnCode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtExpertDiagnCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExpertDiagnCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExpertDiagnCode.AutoSize = true;
            this.txtExpertDiagnCode.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtExpertDiagnCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtExpertDiagnCode.CaptionLabel = "Expert Diagn. Code";
            this.txtExpertDiagnCode.CaptionUnit = "";
            this.txtExpertDiagnCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtExpertDiagnCode.CycleTimeText = 0;
            this.txtExpertDiagnCode.CycleTimeUnit = 0;
            this.txtExpertDiagnCode.HideSelection = true;
            this.txtExpertDiagnCode.LabelTextId = "EXPERT_DIAGN_CODE";
            this.txtExpertDiagnCode.LeftLabel = 0;
            this.txtExpertDiagnCode.LeftText = 158;
            this.txtExpertDiagnCode.LeftUnit = 304;
            this.txtExpertDiagnCode.Lines = new string[0];
            this.txtExpertDiagnCode.Location = new System.Drawing.Point(441, 128);
            this.txtExpertDiagnCode.MaxLength = 32767;
            this.txtExpertDiagnCode.MaxLimt = "";
            this.txtExpertDiagnCode.MinLimt = "";
            this.txtExpertDiagnCode.Multiline = false;
            this.txtExpertDiagnCode.Name = "txtExpertDiagnCode";
            this.txtExpertDiagnCode.ObjectNameDispVal = "";
            this.txtExpertDiagnCode.ObjectNameText = "PrimaryCalcs_HASH_ExpertDiagnosisHashCode";
            this.txtExpertDiagnCode.ObjectNameUnit = "";
            this.txtExpertDiagnCode.PasswordChar = '\0';
            this.txtExpertDiagnCode.ReadOnly = false;
            this.txtExpertDiagnCode.RegisterStatusText = false;
            this.txtExpertDiagnCode.RegisterStatusUnit = false;
            this.txtExpertDiagnCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtExpertDiagnCode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtExpertDiagnCode.SetPrecision = 0;
            this.txtExpertDiagnCode.ShowIcon = true;
            this.txtExpertDiagnCode.Size = new System.Drawing.Size(310, 20);
            this.txtExpertDiagnCode.SuppressResize = true;
            this.txtExpertDiagnCode.TabIndex = 42;
            this.txtExpertDiagnCode.Tag = "1";
            this.txtExpertDiagnCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpertDiagnCode.TextWidth = 140;
            this.txtExpertDiagnCode.ToolTipIcon = null;
            this.txtExpertDiagnCode.ToolTipText = "";
            this.txtExpertDiagnCode.UnitTextId = "";
            this.txtExpertDiagnCode.UseSystemPasswordChar = false;
            this.txtExpertDiagnCode.VisibleLabel = true;
            this.txtExpertDiagnCode.VisibleUnit = true;
            this.txtExpertDiagnCode.WidthLabel = 128;
            this.txtExpertDiagnCode.WidthUnit = 5;
            this.txtExpertDiagnCode.WordWrap = true;
            // 
            // txtExpertDiagn
            // 
            this.txtExpertDiagn.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtExpertDiagn.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtExpertDiagn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtExpertDiagn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtExpertDiagn.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtExpertDiagn.CaptionLabel = "Expert Diagn.";
            this.txtExpertDiagn.CaptionUnit = null;
            this.txtExpertDiagn.ComboWidth = 215;
            this.txtExpertDiagn.CycleTimeCombo = 0;
            this.txtExpertDiagn.DataSource = null;
            this.txtExpertDiagn.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.txtExpertDiagn.DropDownHeight = 106;
            this.txtExpertDiagn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtExpertDiagn.DropDownWidth = 100;
            this.txtExpertDiagn.Editable = true;
            this.txtExpertDiagn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtExpertDiagn.FormatInfo = null;
            this.txtExpertDiagn.FormattingEnabled = true;
            this.txtExpertDiagn.IntegralHeight = true;
            this.txtExpertDiagn.ItemHeight = 13;
            this.txtExpertDiagn.LabelTextId = "EXPERT_DIAGN";
            this.txtExpertDiagn.LeftCombo = 158;
            this.txtExpertDiagn.LeftLabel = 0;
            this.txtExpertDiagn.LeftUnit = 379;
            this.txtExpertDiagn.Location = new System.Drawing.Point(16, 127);
            this.txtExpertDiagn.MaxDropDownItems = 8;
            this.txtExpertDiagn.MaxLength = 0;
            this.txtExpertDiagn.Name = "txtExpertDiagn";
            this.txtExpertDiagn.ObjectNameCombo = "PrimaryCalcs_HASH_ExpertDiagnosisEnabledState";
            this.txtExpertDiagn.ObjectNameUnit = "";
            this.txtExpertDiagn.RegisterStatusCombo = false;
            this.txtExpertDiagn.RegisterStatusUnit = false;
            this.txtExpertDiagn.SelectedIndex = -1;
            this.txtExpertDiagn.SelectedItem = null;
            this.txtExpertDiagn.SelectedValue = null;
            this.txtExpertDiagn.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.txtExpertDiagn.ShowIcon = true;
            this.txtExpertDiagn.Size = new System.Drawing.Size(396, 21);
            this.txtExpertDiagn.Sorted = false;
            this.txtExpertDiagn.SuppressResize = true;
            this.txtExpertDiagn.TabIndex = 41;
            this.txtExpertDiagn.Tag = "1";
            this.txtExpertDiagn.ToolTipIcon = null;
            this.txtExpertDiagn.ToolTipText = "";
            this.txtExpertDiagn.UnitTextId = "";
            this.txtExpertDiagn.VisibleLabel = true;
            this.txtExpertDiagn.VisibleUnit = true;
            this.txtExpertDiagn.WidthLabel = 128;
            this.txtExpertDiagn.WidthUnit = 15;
            // 
            // txtBatchmode
            // 
            this.txtBatchmode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchmode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchmode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchmode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchmode.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchmode.CaptionLabel = "Batchmode";
            this.txtBatchmode.CaptionUnit = null;
            this.txtBatchmode.ComboWidth = 215;
            this.txtBatchmode.CycleTimeCombo = 0;
            this.txtBatchmode.DataSource = null;
            this.txtBatchmode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.txtBatchmode.DropDownHeight = 106;
            this.txtBatchmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtBatchmode.DropDownWidth = 100;
            this.txtBatchmode.Editable = true;
            this.txtBatchmode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtBatchmode.FormatInfo = null;
            this.txtBatchmode.FormattingEnabled = true;
            this.txtBatchmode.IntegralHeight = true;
            this.txtBatchmode.ItemHeight = 13;
            this.txtBatchmode.LabelTextId = "BATCHMODE";
            this.txtBatchmode.LeftCombo = 158;
            this.txtBatchmode.LeftLabel = 0;
            this.txtBatchmode.LeftUnit = 379;
            this.txtBatchmode.Location = new System.Drawing.Point(16, 100);
            this.txtBatchmode.MaxDropDownItems = 8;
            this.txtBatchmode.MaxLength = 0;
            this.txtBatchmode.Name = "txtBatchmode";
            this.txtBatchmode.ObjectNameCombo = "PrimaryCalcs_HASH_BatchFlowEnabledState";
            this.txtBatchmode.ObjectNameUnit = "";
            this.txtBatchmode.RegisterStatusCombo = false;
            this.txtBatchmode.RegisterStatusUnit = false;
            this.txtBatchmode.SelectedIndex = -1;
            this.txtBatchmode.SelectedItem = null;
            this.txtBatchmode.SelectedValue = null;
            this.txtBatchmode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.txtBatchmode.ShowIcon = true;
            this.txtBatchmode.Size = new System.Drawing.Size(396, 21);
            this.txtBatchmode.Sorted = false;
            this.txtBatchmode.SuppressResize = true;
            this.txtBatchmode.TabIndex = 40;
            this.txtBatchmode.Tag = "1";
            this.txtBatchmode.ToolTipIcon = null;
            this.txtBatchmode.ToolTipText = "";
            this.txtBatchmode.UnitTextId = "";
            this.txtBatchmode.VisibleLabel = true;
            this.txtBatchmode.VisibleUnit = true;
            this.txtBatchmode.WidthLabel = 128;
            this.txtBatchmode.WidthUnit = 15;
            // 
            // txtBatchmodeCode
            // 
            this.txtBatchmodeCode.AcceptsReturn = false;
            this.txtBatchmodeCode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchmodeCode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchmodeCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchmodeCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchmodeCode.AutoSize = true;
            this.txtBatchmodeCode.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchmodeCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchmodeCode.CaptionLabel = "Batchmode Code";
            this.txtBatchmodeCode.CaptionUnit = "";
            this.txtBatchmodeCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchmodeCode.CycleTimeText = 0;
            this.txtBatchmodeCode.CycleTimeUnit = 0;
            this.txtBatchmodeCode.HideSelection = true;
            this.txtBatchmodeCode.LabelTextId = "BATCHMODE_CODE";
            this.txtBatchmodeCode.LeftLabel = 0;
            this.txtBatchmodeCode.LeftText = 158;
            this.txtBatchmodeCode.LeftUnit = 304;
            this.txtBatchmodeCode.Lines = new string[0];
            this.txtBatchmodeCode.Location = new System.Drawing.Point(441, 101);
            this.txtBatchmodeCode.MaxLength = 32767;
            this.txtBatchmodeCode.MaxLimt = "";
            this.txtBatchmodeCode.MinLimt = "";
            this.txtBatchmodeCode.Multiline = false;
            this.txtBatchmodeCode.Name = "txtBatchmodeCode";
            this.txtBatchmodeCode.ObjectNameDispVal = "";
            this.txtBatchmodeCode.ObjectNameText = "PrimaryCalcs_HASH_BatchFlowHashCode";
            this.txtBatchmodeCode.ObjectNameUnit = "";
            this.txtBatchmodeCode.PasswordChar = '\0';
            this.txtBatchmodeCode.ReadOnly = false;
            this.txtBatchmodeCode.RegisterStatusText = false;
            this.txtBatchmodeCode.RegisterStatusUnit = false;
            this.txtBatchmodeCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchmodeCode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtBatchmodeCode.SetPrecision = 0;
            this.txtBatchmodeCode.ShowIcon = true;
            this.txtBatchmodeCode.Size = new System.Drawing.Size(310, 20);
            this.txtBatchmodeCode.SuppressResize = true;
            this.txtBatchmodeCode.TabIndex = 39;
            this.txtBatchmodeCode.Tag = "1";
            this.txtBatchmodeCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchmodeCode.TextWidth = 140;
            this.txtBatchmodeCode.ToolTipIcon = null;
            this.txtBatchmodeCode.ToolTipText = "";
            this.txtBatchmodeCode.UnitTextId = "";
            this.txtBatchmodeCode.UseSystemPasswordChar = false;
            this.txtBatchmodeCode.VisibleLabel = true;
            this.txtBatchmodeCode.VisibleUnit = true;
            this.txtBatchmodeCode.WidthLabel = 128;
            this.txtBatchmodeCode.WidthUnit = 5;
            this.txtBatchmodeCode.WordWrap = true;
            // 
            // txtSILComp
            // 
            this.txtSILComp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSILComp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSILComp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSILComp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSILComp.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSILComp.CaptionLabel = "SIL Comp.";
            this.txtSILComp.CaptionUnit = null;
            this.txtSILComp.ComboWidth = 215;
            this.txtSILComp.CycleTimeCombo = 0;
            this.txtSILComp.DataSource = null;
            this.txtSILComp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.txtSILComp.DropDownHeight = 106;
            this.txtSILComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSILComp.DropDownWidth = 100;
            this.txtSILComp.Editable = true;
            this.txtSILComp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtSILComp.FormatInfo = null;
            this.txtSILComp.FormattingEnabled = true;
            this.txtSILComp.IntegralHeight = true;
            this.txtSILComp.ItemHeight = 13;
            this.txtSILComp.LabelTextId = "SIL_COMP";
            this.txtSILComp.LeftCombo = 158;
            this.txtSILComp.LeftLabel = 0;
            this.txtSILComp.LeftUnit = 379;
            this.txtSILComp.Location = new System.Drawing.Point(16, 73);
            this.txtSILComp.MaxDropDownItems = 8;
            this.txtSILComp.MaxLength = 0;
            this.txtSILComp.Name = "txtSILComp";
            this.txtSILComp.ObjectNameCombo = "PrimaryCalcs_HASH_SILEnabledState";
            this.txtSILComp.ObjectNameUnit = "";
            this.txtSILComp.RegisterStatusCombo = false;
            this.txtSILComp.RegisterStatusUnit = false;
            this.txtSILComp.SelectedIndex = -1;
            this.txtSILComp.SelectedItem = null;
            this.txtSILComp.SelectedValue = null;
            this.txtSILComp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.txtSILComp.ShowIcon = true;
            this.txtSILComp.Size = new System.Drawing.Size(396, 21);
            this.txtSILComp.Sorted = false;
            this.txtSILComp.SuppressResize = true;
            this.txtSILComp.TabIndex = 38;
            this.txtSILComp.Tag = "1";
            this.txtSILComp.ToolTipIcon = null;
            this.txtSILComp.ToolTipText = "";
            this.txtSILComp.UnitTextId = "";
            this.txtSILComp.VisibleLabel = true;
            this.txtSILComp.VisibleUnit = true;
            this.txtSILComp.WidthLabel = 128;
            this.txtSILComp.WidthUnit = 15;
            // 
            // txtVerifyingCapab
            // 
            this.txtVerifyingCapab.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVerifyingCapab.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVerifyingCapab.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVerifyingCapab.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVerifyingCapab.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVerifyingCapab.CaptionLabel = "Verifying Capab. ";
            this.txtVerifyingCapab.CaptionUnit = null;
            this.txtVerifyingCapab.ComboWidth = 215;
            this.txtVerifyingCapab.CycleTimeCombo = 0;
            this.txtVerifyingCapab.DataSource = null;
            this.txtVerifyingCapab.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.txtVerifyingCapab.DropDownHeight = 106;
            this.txtVerifyingCapab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtVerifyingCapab.DropDownWidth = 100;
            this.txtVerifyingCapab.Editable = true;
            this.txtVerifyingCapab.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtVerifyingCapab.FormatInfo = null;
            this.txtVerifyingCapab.FormattingEnabled = true;
            this.txtVerifyingCapab.IntegralHeight = true;
            this.txtVerifyingCapab.ItemHeight = 13;
            this.txtVerifyingCapab.LabelTextId = "VERIFYING_CAPAB_";
            this.txtVerifyingCapab.LeftCombo = 158;
            this.txtVerifyingCapab.LeftLabel = 0;
            this.txtVerifyingCapab.LeftUnit = 379;
            this.txtVerifyingCapab.Location = new System.Drawing.Point(16, 46);
            this.txtVerifyingCapab.MaxDropDownItems = 8;
            this.txtVerifyingCapab.MaxLength = 0;
            this.txtVerifyingCapab.Name = "txtVerifyingCapab";
            this.txtVerifyingCapab.ObjectNameCombo = "PrimaryCalcs_HASH_VerifyingCompEnabledState";
            this.txtVerifyingCapab.ObjectNameUnit = "";
            this.txtVerifyingCapab.RegisterStatusCombo = false;
            this.txtVerifyingCapab.RegisterStatusUnit = false;
            this.txtVerifyingCapab.SelectedIndex = -1;
            this.txtVerifyingCapab.SelectedItem = null;
            this.txtVerifyingCapab.SelectedValue = null;
            this.txtVerifyingCapab.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.txtVerifyingCapab.ShowIcon = true;
            this.txtVerifyingCapab.Size = new System.Drawing.Size(396, 21);
            this.txtVerifyingCapab.Sorted = false;
            this.txtVerifyingCapab.SuppressResize = true;
            this.txtVerifyingCapab.TabIndex = 36;
            this.txtVerifyingCapab.Tag = "1";
            this.txtVerifyingCapab.ToolTipIcon = null;
            this.txtVerifyingCapab.ToolTipText = "";
            this.txtVerifyingCapab.UnitTextId = "";
            this.txtVerifyingCapab.VisibleLabel = true;
            this.txtVerifyingCapab.VisibleUnit = true;
            this.txtVerifyingCapab.WidthLabel = 128;
            this.txtVerifyingCapab.WidthUnit = 15;
            // 
            // txtBackwardsComp
            // 
            this.txtBackwardsComp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBackwardsComp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBackwardsComp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBackwardsComp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBackwardsComp.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBackwardsComp.CaptionLabel = "Backwards Comp.";
            this.txtBackwardsComp.CaptionUnit = null;
            this.txtBackwardsComp.ComboWidth = 216;
            this.txtBackwardsComp.CycleTimeCombo = 0;
            this.txtBackwardsComp.DataSource = null;
            this.txtBackwardsComp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.txtBackwardsComp.DropDownHeight = 106;
            this.txtBackwardsComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtBackwardsComp.DropDownWidth = 100;
            this.txtBackwardsComp.Editable = true;
            this.txtBackwardsComp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.txtBackwardsComp.FormatInfo = null;
            this.txtBackwardsComp.FormattingEnabled = true;
            this.txtBackwardsComp.IntegralHeight = true;
            this.txtBackwardsComp.ItemHeight = 13;
            this.txtBackwardsComp.LabelTextId = "BACKWARDS_COMP";
            this.txtBackwardsComp.LeftCombo = 158;
            this.txtBackwardsComp.LeftLabel = 0;
            this.txtBackwardsComp.LeftUnit = 380;
            this.txtBackwardsComp.Location = new System.Drawing.Point(16, 19);
            this.txtBackwardsComp.MaxDropDownItems = 8;
            this.txtBackwardsComp.MaxLength = 0;
            this.txtBackwardsComp.Name = "txtBackwardsComp";
            this.txtBackwardsComp.ObjectNameCombo = "PrimaryCalcs_HASH_BackwardsCompEnabledState";
            this.txtBackwardsComp.ObjectNameUnit = "";
            this.txtBackwardsComp.RegisterStatusCombo = false;
            this.txtBackwardsComp.RegisterStatusUnit = false;
            this.txtBackwardsComp.SelectedIndex = -1;
            this.txtBackwardsComp.SelectedItem = null;
            this.txtBackwardsComp.SelectedValue = null;
            this.txtBackwardsComp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.txtBackwardsComp.ShowIcon = true;
            this.txtBackwardsComp.Size = new System.Drawing.Size(395, 21);
            this.txtBackwardsComp.Sorted = false;
            this.txtBackwardsComp.SuppressResize = true;
            this.txtBackwardsComp.TabIndex = 35;
            this.txtBackwardsComp.Tag = "1";
            this.txtBackwardsComp.ToolTipIcon = null;
            this.txtBackwardsComp.ToolTipText = "";
            this.txtBackwardsComp.UnitTextId = "";
            this.txtBackwardsComp.VisibleLabel = true;
            this.txtBackwardsComp.VisibleUnit = true;
            this.txtBackwardsComp.WidthLabel = 128;
            this.txtBackwardsComp.WidthUnit = 15;
            // 
            // txtBackwardsCompCode
            // 
            this.txtBackwardsCompCode.AcceptsReturn = false;
            this.txtBackwardsCompCode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBackwardsCompCode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBackwardsCompCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBackwardsCompCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBackwardsCompCode.AutoSize = true;
            this.txtBackwardsCompCode.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBackwardsCompCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBackwardsCompCode.CaptionLabel = "Backwards Comp. Code";
            this.txtBackwardsCompCode.CaptionUnit = "";
            this.txtBackwardsCompCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBackwardsCompCode.CycleTimeText = 0;
            this.txtBackwardsCompCode.CycleTimeUnit = 0;
            this.txtBackwardsCompCode.HideSelection = true;
            this.txtBackwardsCompCode.LabelTextId = "BACKWARDS_COMP_CODE";
            this.txtBackwardsCompCode.LeftLabel = 0;
            this.txtBackwardsCompCode.LeftText = 158;
            this.txtBackwardsCompCode.LeftUnit = 304;
            this.txtBackwardsCompCode.Lines = new string[0];
            this.txtBackwardsCompCode.Location = new System.Drawing.Point(441, 20);
            this.txtBackwardsCompCode.MaxLength = 32767;
            this.txtBackwardsCompCode.MaxLimt = "";
            this.txtBackwardsCompCode.MinLimt = "";
            this.txtBackwardsCompCode.Multiline = false;
            this.txtBackwardsCompCode.Name = "txtBackwardsCompCode";
            this.txtBackwardsCompCode.ObjectNameDispVal = "";
            this.txtBackwardsCompCode.ObjectNameText = "PrimaryCalcs_HASH_BackwardsCompHashCode";
            this.txtBackwardsCompCode.ObjectNameUnit = "";
            this.txtBackwardsCompCode.PasswordChar = '\0';
            this.txtBackwardsCompCode.ReadOnly = false;
            this.txtBackwardsCompCode.RegisterStatusText = false;
            this.txtBackwardsCompCode.RegisterStatusUnit = false;
            this.txtBackwardsCompCode.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBackwardsCompCode.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtBackwardsCompCode.SetPrecision = 0;
            this.txtBackwardsCompCode.ShowIcon = true;
            this.txtBackwardsCompCode.Size = new System.Drawing.Size(310, 20);
            this.txtBackwardsCompCode.SuppressResize = true;
            this.txtBackwardsCompCode.TabIndex = 33;
            this.txtBackwardsCompCode.Tag = "1";
            this.txtBackwardsCompCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBackwardsCompCode.TextWidth = 140;
            this.txtBackwardsCompCode.ToolTipIcon = null;
            this.txtBackwardsCompCode.ToolTipText = "";
            this.txtBackwardsCompCode.UnitTextId = "";
            this.txtBackwardsCompCode.UseSystemPasswordChar = false;
            this.txtBackwardsCompCode.VisibleLabel = true;
            this.txtBackwardsCompCode.VisibleUnit = true;
            this.txtBackwardsCompCode.WidthLabel = 128;
            this.txtBackwardsCompCode.WidthUnit = 5;
            this.txtBackwardsCompCode.WordWrap = true;
            // 
            // grpDamping
            // 
            this.grpDamping.Controls.Add(this.cmbDampingOnOff);
            this.grpDamping.Controls.Add(this.txtDamping);
            this.grpDamping.Location = new System.Drawing.Point(10, 383);
            this.grpDamping.Name = "grpDamping";
            this.grpDamping.Size = new System.Drawing.Size(424, 90);
            this.grpDamping.TabIndex = 21;
            this.grpDamping.TabStop = false;
            this.grpDamping.Text = "Damping";
            // 
            // cmbDampingOnOff
            // 
            this.cmbDampingOnOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDampingOnOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDampingOnOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDampingOnOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDampingOnOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDampingOnOff.CaptionLabel = "Damping On/Off";
            this.cmbDampingOnOff.CaptionUnit = null;
            this.cmbDampingOnOff.ComboWidth = 216;
            this.cmbDampingOnOff.CycleTimeCombo = 0;
            this.cmbDampingOnOff.DataSource = null;
            this.cmbDampingOnOff.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDampingOnOff.DropDownHeight = 106;
            this.cmbDampingOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDampingOnOff.DropDownWidth = 100;
            this.cmbDampingOnOff.Editable = true;
            this.cmbDampingOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDampingOnOff.FormatInfo = null;
            this.cmbDampingOnOff.FormattingEnabled = true;
            this.cmbDampingOnOff.IntegralHeight = true;
            this.cmbDampingOnOff.ItemHeight = 13;
            this.cmbDampingOnOff.LabelTextId = "DAMPING_ONOFF";
            this.cmbDampingOnOff.LeftCombo = 158;
            this.cmbDampingOnOff.LeftLabel = 0;
            this.cmbDampingOnOff.LeftUnit = 380;
            this.cmbDampingOnOff.Location = new System.Drawing.Point(16, 28);
            this.cmbDampingOnOff.MaxDropDownItems = 8;
            this.cmbDampingOnOff.MaxLength = 0;
            this.cmbDampingOnOff.Name = "cmbDampingOnOff";
            this.cmbDampingOnOff.ObjectNameCombo = "FrontendCalcs_DampingMassOnOff";
            this.cmbDampingOnOff.ObjectNameUnit = "";
            this.cmbDampingOnOff.RegisterStatusCombo = false;
            this.cmbDampingOnOff.RegisterStatusUnit = false;
            this.cmbDampingOnOff.SelectedIndex = -1;
            this.cmbDampingOnOff.SelectedItem = null;
            this.cmbDampingOnOff.SelectedValue = null;
            this.cmbDampingOnOff.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cmbDampingOnOff.ShowIcon = true;
            this.cmbDampingOnOff.Size = new System.Drawing.Size(395, 21);
            this.cmbDampingOnOff.Sorted = false;
            this.cmbDampingOnOff.SuppressResize = true;
            this.cmbDampingOnOff.TabIndex = 34;
            this.cmbDampingOnOff.Tag = "1";
            this.cmbDampingOnOff.ToolTipIcon = null;
            this.cmbDampingOnOff.ToolTipText = "";
            this.cmbDampingOnOff.UnitTextId = "";
            this.cmbDampingOnOff.VisibleLabel = true;
            this.cmbDampingOnOff.VisibleUnit = true;
            this.cmbDampingOnOff.WidthLabel = 128;
            this.cmbDampingOnOff.WidthUnit = 15;
            // 
            // txtDamping
            // 
            this.txtDamping.AcceptsReturn = false;
            this.txtDamping.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping.AutoSize = true;
            this.txtDamping.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping.CaptionLabel = "Damping";
            this.txtDamping.CaptionUnit = "s";
            this.txtDamping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping.CycleTimeText = 0;
            this.txtDamping.CycleTimeUnit = 0;
            this.txtDamping.HideSelection = true;
            this.txtDamping.LabelTextId = "DAMPING";
            this.txtDamping.LeftLabel = 0;
            this.txtDamping.LeftText = 158;
            this.txtDamping.LeftUnit = 304;
            this.txtDamping.Lines = new string[0];
            this.txtDamping.Location = new System.Drawing.Point(16, 55);
            this.txtDamping.MaxLength = 32767;
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Multiline = false;
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameDispVal = "";
            this.txtDamping.ObjectNameText = "FrontendCalcs_DampingMass";
            this.txtDamping.ObjectNameUnit = "";
            this.txtDamping.PasswordChar = '\0';
            this.txtDamping.ReadOnly = false;
            this.txtDamping.RegisterStatusText = false;
            this.txtDamping.RegisterStatusUnit = false;
            this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtDamping.SetPrecision = 2;
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(335, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 25;
            this.txtDamping.Tag = "1";
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 140;
            this.txtDamping.ToolTipIcon = null;
            this.txtDamping.ToolTipText = "0.04...60.0";
            this.txtDamping.UnitTextId = "s";
            this.txtDamping.UseSystemPasswordChar = false;
            this.txtDamping.VisibleLabel = true;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 128;
            this.txtDamping.WidthUnit = 30;
            this.txtDamping.WordWrap = true;
            // 
            // txtTXLocationTAG
            // 
            this.txtTXLocationTAG.AcceptsReturn = false;
            this.txtTXLocationTAG.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTXLocationTAG.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTXLocationTAG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTXLocationTAG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTXLocationTAG.AutoSize = true;
            this.txtTXLocationTAG.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTXLocationTAG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTXLocationTAG.CaptionLabel = "Tx Location TAG";
            this.txtTXLocationTAG.CaptionUnit = "";
            this.txtTXLocationTAG.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTXLocationTAG.CycleTimeText = 0;
            this.txtTXLocationTAG.CycleTimeUnit = 0;
            this.txtTXLocationTAG.HideSelection = true;
            this.txtTXLocationTAG.LabelTextId = "TX_LOCATION_TAG";
            this.txtTXLocationTAG.LeftLabel = 0;
            this.txtTXLocationTAG.LeftText = 165;
            this.txtTXLocationTAG.LeftUnit = 301;
            this.txtTXLocationTAG.Lines = new string[0];
            this.txtTXLocationTAG.Location = new System.Drawing.Point(27, 19);
            this.txtTXLocationTAG.MaxLength = 32767;
            this.txtTXLocationTAG.MaxLimt = "";
            this.txtTXLocationTAG.MinLimt = "";
            this.txtTXLocationTAG.Multiline = false;
            this.txtTXLocationTAG.Name = "txtTXLocationTAG";
            this.txtTXLocationTAG.ObjectNameDispVal = "";
            this.txtTXLocationTAG.ObjectNameText = "PhysicalBlockFEB_transmTxLocTag";
            this.txtTXLocationTAG.ObjectNameUnit = "";
            this.txtTXLocationTAG.PasswordChar = '\0';
            this.txtTXLocationTAG.ReadOnly = false;
            this.txtTXLocationTAG.RegisterStatusText = false;
            this.txtTXLocationTAG.RegisterStatusUnit = false;
            this.txtTXLocationTAG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTXLocationTAG.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtTXLocationTAG.SetPrecision = 2;
            this.txtTXLocationTAG.ShowIcon = true;
            this.txtTXLocationTAG.Size = new System.Drawing.Size(307, 20);
            this.txtTXLocationTAG.SuppressResize = true;
            this.txtTXLocationTAG.TabIndex = 32;
            this.txtTXLocationTAG.Tag = "1";
            this.txtTXLocationTAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTXLocationTAG.TextWidth = 130;
            this.txtTXLocationTAG.ToolTipIcon = null;
            this.txtTXLocationTAG.ToolTipText = "";
            this.txtTXLocationTAG.UnitTextId = "";
            this.txtTXLocationTAG.UseSystemPasswordChar = false;
            this.txtTXLocationTAG.VisibleLabel = true;
            this.txtTXLocationTAG.VisibleUnit = true;
            this.txtTXLocationTAG.WidthLabel = 135;
            this.txtTXLocationTAG.WidthUnit = 5;
            this.txtTXLocationTAG.WordWrap = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbPlantDataSync);
            this.groupBox4.Controls.Add(this.cmbNoiseReduction);
            this.groupBox4.Location = new System.Drawing.Point(11, 316);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(835, 61);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // cmbPlantDataSync
            // 
            this.cmbPlantDataSync.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPlantDataSync.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPlantDataSync.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPlantDataSync.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPlantDataSync.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPlantDataSync.CaptionLabel = "Plant Data Sync.";
            this.cmbPlantDataSync.CaptionUnit = null;
            this.cmbPlantDataSync.ComboWidth = 216;
            this.cmbPlantDataSync.CycleTimeCombo = 0;
            this.cmbPlantDataSync.DataSource = null;
            this.cmbPlantDataSync.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPlantDataSync.DropDownHeight = 106;
            this.cmbPlantDataSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlantDataSync.DropDownWidth = 100;
            this.cmbPlantDataSync.Editable = true;
            this.cmbPlantDataSync.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPlantDataSync.FormatInfo = null;
            this.cmbPlantDataSync.FormattingEnabled = true;
            this.cmbPlantDataSync.IntegralHeight = true;
            this.cmbPlantDataSync.ItemHeight = 13;
            this.cmbPlantDataSync.LabelTextId = "Plant Data Sync.";
            this.cmbPlantDataSync.LeftCombo = 158;
            this.cmbPlantDataSync.LeftLabel = 0;
            this.cmbPlantDataSync.LeftUnit = 380;
            this.cmbPlantDataSync.Location = new System.Drawing.Point(439, 23);
            this.cmbPlantDataSync.MaxDropDownItems = 8;
            this.cmbPlantDataSync.MaxLength = 0;
            this.cmbPlantDataSync.Name = "cmbPlantDataSync";
            this.cmbPlantDataSync.ObjectNameCombo = "PhysicalBlockFEB_plantDataSync";
            this.cmbPlantDataSync.ObjectNameUnit = "";
            this.cmbPlantDataSync.RegisterStatusCombo = false;
            this.cmbPlantDataSync.RegisterStatusUnit = false;
            this.cmbPlantDataSync.SelectedIndex = -1;
            this.cmbPlantDataSync.SelectedItem = null;
            this.cmbPlantDataSync.SelectedValue = null;
            this.cmbPlantDataSync.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cmbPlantDataSync.ShowIcon = true;
            this.cmbPlantDataSync.Size = new System.Drawing.Size(395, 21);
            this.cmbPlantDataSync.Sorted = false;
            this.cmbPlantDataSync.SuppressResize = true;
            this.cmbPlantDataSync.TabIndex = 34;
            this.cmbPlantDataSync.Tag = "1";
            this.cmbPlantDataSync.ToolTipIcon = null;
            this.cmbPlantDataSync.ToolTipText = "";
            this.cmbPlantDataSync.UnitTextId = "";
            this.cmbPlantDataSync.VisibleLabel = true;
            this.cmbPlantDataSync.VisibleUnit = true;
            this.cmbPlantDataSync.WidthLabel = 128;
            this.cmbPlantDataSync.WidthUnit = 15;
            // 
            // cmbNoiseReduction
            // 
            this.cmbNoiseReduction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbNoiseReduction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbNoiseReduction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbNoiseReduction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbNoiseReduction.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbNoiseReduction.CaptionLabel = "Noise Reduction";
            this.cmbNoiseReduction.CaptionUnit = null;
            this.cmbNoiseReduction.ComboWidth = 215;
            this.cmbNoiseReduction.CycleTimeCombo = 0;
            this.cmbNoiseReduction.DataSource = null;
            this.cmbNoiseReduction.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbNoiseReduction.DropDownHeight = 106;
            this.cmbNoiseReduction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoiseReduction.DropDownWidth = 100;
            this.cmbNoiseReduction.Editable = true;
            this.cmbNoiseReduction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbNoiseReduction.FormatInfo = null;
            this.cmbNoiseReduction.FormattingEnabled = true;
            this.cmbNoiseReduction.IntegralHeight = true;
            this.cmbNoiseReduction.ItemHeight = 13;
            this.cmbNoiseReduction.LabelTextId = "NOISE_REDUCTION";
            this.cmbNoiseReduction.LeftCombo = 158;
            this.cmbNoiseReduction.LeftLabel = 0;
            this.cmbNoiseReduction.LeftUnit = 379;
            this.cmbNoiseReduction.Location = new System.Drawing.Point(16, 23);
            this.cmbNoiseReduction.MaxDropDownItems = 8;
            this.cmbNoiseReduction.MaxLength = 0;
            this.cmbNoiseReduction.Name = "cmbNoiseReduction";
            this.cmbNoiseReduction.ObjectNameCombo = "PrimaryCalcs_VC_scaledVelocityFilter";
            this.cmbNoiseReduction.ObjectNameUnit = "";
            this.cmbNoiseReduction.RegisterStatusCombo = false;
            this.cmbNoiseReduction.RegisterStatusUnit = false;
            this.cmbNoiseReduction.SelectedIndex = -1;
            this.cmbNoiseReduction.SelectedItem = null;
            this.cmbNoiseReduction.SelectedValue = null;
            this.cmbNoiseReduction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cmbNoiseReduction.ShowIcon = true;
            this.cmbNoiseReduction.Size = new System.Drawing.Size(396, 21);
            this.cmbNoiseReduction.Sorted = false;
            this.cmbNoiseReduction.SuppressResize = true;
            this.cmbNoiseReduction.TabIndex = 33;
            this.cmbNoiseReduction.Tag = "1";
            this.cmbNoiseReduction.ToolTipIcon = null;
            this.cmbNoiseReduction.ToolTipText = "";
            this.cmbNoiseReduction.UnitTextId = "";
            this.cmbNoiseReduction.VisibleLabel = true;
            this.cmbNoiseReduction.VisibleUnit = true;
            this.cmbNoiseReduction.WidthLabel = 128;
            this.cmbNoiseReduction.WidthUnit = 15;
            // 
            // txtTXTAG
            // 
            this.txtTXTAG.AcceptsReturn = false;
            this.txtTXTAG.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTXTAG.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTXTAG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTXTAG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTXTAG.AutoSize = true;
            this.txtTXTAG.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTXTAG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTXTAG.CaptionLabel = "Tx TAG";
            this.txtTXTAG.CaptionUnit = "";
            this.txtTXTAG.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTXTAG.CycleTimeText = 0;
            this.txtTXTAG.CycleTimeUnit = 0;
            this.txtTXTAG.HideSelection = true;
            this.txtTXTAG.LabelTextId = "TX_TAG";
            this.txtTXTAG.LeftLabel = 0;
            this.txtTXTAG.LeftText = 165;
            this.txtTXTAG.LeftUnit = 341;
            this.txtTXTAG.Lines = new string[0];
            this.txtTXTAG.Location = new System.Drawing.Point(451, 19);
            this.txtTXTAG.MaxLength = 32767;
            this.txtTXTAG.MaxLimt = "";
            this.txtTXTAG.MinLimt = "";
            this.txtTXTAG.Multiline = false;
            this.txtTXTAG.Name = "txtTXTAG";
            this.txtTXTAG.ObjectNameDispVal = "";
            this.txtTXTAG.ObjectNameText = "PhysicalBlockFEB_transmTxTag";
            this.txtTXTAG.ObjectNameUnit = "";
            this.txtTXTAG.PasswordChar = '\0';
            this.txtTXTAG.ReadOnly = false;
            this.txtTXTAG.RegisterStatusText = false;
            this.txtTXTAG.RegisterStatusUnit = false;
            this.txtTXTAG.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTXTAG.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtTXTAG.SetPrecision = 2;
            this.txtTXTAG.ShowIcon = true;
            this.txtTXTAG.Size = new System.Drawing.Size(347, 20);
            this.txtTXTAG.SuppressResize = true;
            this.txtTXTAG.TabIndex = 31;
            this.txtTXTAG.Tag = "1";
            this.txtTXTAG.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTXTAG.TextWidth = 170;
            this.txtTXTAG.ToolTipIcon = null;
            this.txtTXTAG.ToolTipText = "";
            this.txtTXTAG.UnitTextId = "";
            this.txtTXTAG.UseSystemPasswordChar = false;
            this.txtTXTAG.VisibleLabel = true;
            this.txtTXTAG.VisibleUnit = true;
            this.txtTXTAG.WidthLabel = 135;
            this.txtTXTAG.WidthUnit = 5;
            this.txtTXTAG.WordWrap = true;
            // 
            // grpDensity
            // 
            this.grpDensity.Controls.Add(this.txtDensityFixedValue);
            this.grpDensity.Location = new System.Drawing.Point(444, 386);
            this.grpDensity.Name = "grpDensity";
            this.grpDensity.Size = new System.Drawing.Size(402, 87);
            this.grpDensity.TabIndex = 28;
            this.grpDensity.TabStop = false;
            this.grpDensity.Text = "Density";
            // 
            // txtDensityFixedValue
            // 
            this.txtDensityFixedValue.AcceptsReturn = false;
            this.txtDensityFixedValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityFixedValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDensityFixedValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDensityFixedValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDensityFixedValue.AutoSize = true;
            this.txtDensityFixedValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDensityFixedValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDensityFixedValue.CaptionLabel = "Density Fixed Value";
            this.txtDensityFixedValue.CaptionUnit = "g/cm3";
            this.txtDensityFixedValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDensityFixedValue.CycleTimeText = 0;
            this.txtDensityFixedValue.CycleTimeUnit = 0;
            this.txtDensityFixedValue.HideSelection = true;
            this.txtDensityFixedValue.LabelTextId = "DensityFixedValue";
            this.txtDensityFixedValue.LeftLabel = 0;
            this.txtDensityFixedValue.LeftText = 158;
            this.txtDensityFixedValue.LeftUnit = 304;
            this.txtDensityFixedValue.Lines = new string[0];
            this.txtDensityFixedValue.Location = new System.Drawing.Point(7, 29);
            this.txtDensityFixedValue.MaxLength = 32767;
            this.txtDensityFixedValue.MaxLimt = "";
            this.txtDensityFixedValue.MinLimt = "";
            this.txtDensityFixedValue.Multiline = false;
            this.txtDensityFixedValue.Name = "txtDensityFixedValue";
            this.txtDensityFixedValue.ObjectNameDispVal = "";
            this.txtDensityFixedValue.ObjectNameText = "PrimaryCalcs_FC_Density";
            this.txtDensityFixedValue.ObjectNameUnit = "";
            this.txtDensityFixedValue.PasswordChar = '\0';
            this.txtDensityFixedValue.ReadOnly = false;
            this.txtDensityFixedValue.RegisterStatusText = false;
            this.txtDensityFixedValue.RegisterStatusUnit = false;
            this.txtDensityFixedValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDensityFixedValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtDensityFixedValue.SetPrecision = 3;
            this.txtDensityFixedValue.ShowIcon = true;
            this.txtDensityFixedValue.Size = new System.Drawing.Size(345, 20);
            this.txtDensityFixedValue.SuppressResize = true;
            this.txtDensityFixedValue.TabIndex = 31;
            this.txtDensityFixedValue.Tag = "1";
            this.txtDensityFixedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDensityFixedValue.TextWidth = 140;
            this.txtDensityFixedValue.ToolTipIcon = null;
            this.txtDensityFixedValue.ToolTipText = "0.500...3.500";
            this.txtDensityFixedValue.UnitTextId = "g/cm3";
            this.txtDensityFixedValue.UseSystemPasswordChar = false;
            this.txtDensityFixedValue.VisibleLabel = true;
            this.txtDensityFixedValue.VisibleUnit = true;
            this.txtDensityFixedValue.WidthLabel = 128;
            this.txtDensityFixedValue.WidthUnit = 40;
            this.txtDensityFixedValue.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnReset);
            this.groupBox1.Controls.Add(this.btnLoadFactorySettings);
            this.groupBox1.Location = new System.Drawing.Point(10, 545);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(835, 52);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(118, 17);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(149, 23);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "Device Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnLoadFactorySettings
            // 
            this.btnLoadFactorySettings.Location = new System.Drawing.Point(460, 17);
            this.btnLoadFactorySettings.Name = "btnLoadFactorySettings";
            this.btnLoadFactorySettings.Size = new System.Drawing.Size(149, 23);
            this.btnLoadFactorySettings.TabIndex = 7;
            this.btnLoadFactorySettings.Text = "Restore Factory Def.";
            this.btnLoadFactorySettings.UseVisualStyleBackColor = true;
            this.btnLoadFactorySettings.Click += new System.EventHandler(this.btnLoadFactorySettings_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbFilterOnOff);
            this.groupBox2.Controls.Add(this.txtStrokesPerMin);
            this.groupBox2.Controls.Add(this.txtFilterLength);
            this.groupBox2.Location = new System.Drawing.Point(10, 975);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(834, 83);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Piston Pump";
            // 
            // cmbFilterOnOff
            // 
            this.cmbFilterOnOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFilterOnOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFilterOnOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFilterOnOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFilterOnOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFilterOnOff.CaptionLabel = "Filter On/Off";
            this.cmbFilterOnOff.CaptionUnit = null;
            this.cmbFilterOnOff.ComboWidth = 215;
            this.cmbFilterOnOff.CycleTimeCombo = 0;
            this.cmbFilterOnOff.DataSource = null;
            this.cmbFilterOnOff.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFilterOnOff.DropDownHeight = 106;
            this.cmbFilterOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilterOnOff.DropDownWidth = 100;
            this.cmbFilterOnOff.Editable = true;
            this.cmbFilterOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFilterOnOff.FormatInfo = null;
            this.cmbFilterOnOff.FormattingEnabled = true;
            this.cmbFilterOnOff.IntegralHeight = true;
            this.cmbFilterOnOff.ItemHeight = 13;
            this.cmbFilterOnOff.LabelTextId = "Filter On/Off";
            this.cmbFilterOnOff.LeftCombo = 158;
            this.cmbFilterOnOff.LeftLabel = 0;
            this.cmbFilterOnOff.LeftUnit = 379;
            this.cmbFilterOnOff.Location = new System.Drawing.Point(16, 24);
            this.cmbFilterOnOff.MaxDropDownItems = 8;
            this.cmbFilterOnOff.MaxLength = 0;
            this.cmbFilterOnOff.Name = "cmbFilterOnOff";
            this.cmbFilterOnOff.ObjectNameCombo = "Primary_Calcs_IDX_VC_PistonPumpFilter_OnOff";
            this.cmbFilterOnOff.ObjectNameUnit = "";
            this.cmbFilterOnOff.RegisterStatusCombo = false;
            this.cmbFilterOnOff.RegisterStatusUnit = false;
            this.cmbFilterOnOff.SelectedIndex = -1;
            this.cmbFilterOnOff.SelectedItem = null;
            this.cmbFilterOnOff.SelectedValue = null;
            this.cmbFilterOnOff.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cmbFilterOnOff.ShowIcon = true;
            this.cmbFilterOnOff.Size = new System.Drawing.Size(396, 21);
            this.cmbFilterOnOff.Sorted = false;
            this.cmbFilterOnOff.SuppressResize = true;
            this.cmbFilterOnOff.TabIndex = 45;
            this.cmbFilterOnOff.Tag = "1";
            this.cmbFilterOnOff.ToolTipIcon = null;
            this.cmbFilterOnOff.ToolTipText = "";
            this.cmbFilterOnOff.UnitTextId = "";
            this.cmbFilterOnOff.VisibleLabel = true;
            this.cmbFilterOnOff.VisibleUnit = true;
            this.cmbFilterOnOff.WidthLabel = 128;
            this.cmbFilterOnOff.WidthUnit = 15;
            // 
            // txtStrokesPerMin
            // 
            this.txtStrokesPerMin.AcceptsReturn = false;
            this.txtStrokesPerMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStrokesPerMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStrokesPerMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStrokesPerMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStrokesPerMin.AutoSize = true;
            this.txtStrokesPerMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStrokesPerMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStrokesPerMin.CaptionLabel = "Strokes Per Minute";
            this.txtStrokesPerMin.CaptionUnit = "/min";
            this.txtStrokesPerMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStrokesPerMin.CycleTimeText = 10;
            this.txtStrokesPerMin.CycleTimeUnit = 0;
            this.txtStrokesPerMin.HideSelection = true;
            this.txtStrokesPerMin.LabelTextId = "Strokes Per Minute";
            this.txtStrokesPerMin.LeftLabel = 0;
            this.txtStrokesPerMin.LeftText = 158;
            this.txtStrokesPerMin.LeftUnit = 304;
            this.txtStrokesPerMin.Lines = new string[0];
            this.txtStrokesPerMin.Location = new System.Drawing.Point(441, 24);
            this.txtStrokesPerMin.MaxLength = 32767;
            this.txtStrokesPerMin.MaxLimt = "";
            this.txtStrokesPerMin.MinLimt = "";
            this.txtStrokesPerMin.Multiline = false;
            this.txtStrokesPerMin.Name = "txtStrokesPerMin";
            this.txtStrokesPerMin.ObjectNameDispVal = "";
            this.txtStrokesPerMin.ObjectNameText = "Primary_Calcs_IDX_VC_PistonPumpStrokesPerMin";
            this.txtStrokesPerMin.ObjectNameUnit = "";
            this.txtStrokesPerMin.PasswordChar = '\0';
            this.txtStrokesPerMin.ReadOnly = false;
            this.txtStrokesPerMin.RegisterStatusText = false;
            this.txtStrokesPerMin.RegisterStatusUnit = false;
            this.txtStrokesPerMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStrokesPerMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtStrokesPerMin.SetPrecision = 1;
            this.txtStrokesPerMin.ShowIcon = true;
            this.txtStrokesPerMin.Size = new System.Drawing.Size(354, 20);
            this.txtStrokesPerMin.SuppressResize = true;
            this.txtStrokesPerMin.TabIndex = 30;
            this.txtStrokesPerMin.Tag = "1";
            this.txtStrokesPerMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStrokesPerMin.TextWidth = 140;
            this.txtStrokesPerMin.ToolTipIcon = null;
            this.txtStrokesPerMin.ToolTipText = "0.0...50.0";
            this.txtStrokesPerMin.UnitTextId = "/min";
            this.txtStrokesPerMin.UseSystemPasswordChar = false;
            this.txtStrokesPerMin.VisibleLabel = true;
            this.txtStrokesPerMin.VisibleUnit = true;
            this.txtStrokesPerMin.WidthLabel = 128;
            this.txtStrokesPerMin.WidthUnit = 50;
            this.txtStrokesPerMin.WordWrap = true;
            // 
            // txtFilterLength
            // 
            this.txtFilterLength.AcceptsReturn = false;
            this.txtFilterLength.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterLength.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFilterLength.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFilterLength.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFilterLength.AutoSize = true;
            this.txtFilterLength.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFilterLength.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFilterLength.CaptionLabel = "Filter Length";
            this.txtFilterLength.CaptionUnit = "s";
            this.txtFilterLength.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFilterLength.CycleTimeText = 0;
            this.txtFilterLength.CycleTimeUnit = 0;
            this.txtFilterLength.HideSelection = true;
            this.txtFilterLength.LabelTextId = "Filter Length";
            this.txtFilterLength.LeftLabel = 0;
            this.txtFilterLength.LeftText = 158;
            this.txtFilterLength.LeftUnit = 304;
            this.txtFilterLength.Lines = new string[0];
            this.txtFilterLength.Location = new System.Drawing.Point(16, 51);
            this.txtFilterLength.MaxLength = 32767;
            this.txtFilterLength.MaxLimt = "";
            this.txtFilterLength.MinLimt = "";
            this.txtFilterLength.Multiline = false;
            this.txtFilterLength.Name = "txtFilterLength";
            this.txtFilterLength.ObjectNameDispVal = "";
            this.txtFilterLength.ObjectNameText = "Primary_Calcs_IDX_VC_PistonPumpFilter_Length";
            this.txtFilterLength.ObjectNameUnit = "";
            this.txtFilterLength.PasswordChar = '\0';
            this.txtFilterLength.ReadOnly = false;
            this.txtFilterLength.RegisterStatusText = false;
            this.txtFilterLength.RegisterStatusUnit = false;
            this.txtFilterLength.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFilterLength.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtFilterLength.SetPrecision = 0;
            this.txtFilterLength.ShowIcon = true;
            this.txtFilterLength.Size = new System.Drawing.Size(335, 20);
            this.txtFilterLength.SuppressResize = true;
            this.txtFilterLength.TabIndex = 29;
            this.txtFilterLength.Tag = "1";
            this.txtFilterLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterLength.TextWidth = 140;
            this.txtFilterLength.ToolTipIcon = null;
            this.txtFilterLength.ToolTipText = "3...30";
            this.txtFilterLength.UnitTextId = "s";
            this.txtFilterLength.UseSystemPasswordChar = false;
            this.txtFilterLength.VisibleLabel = true;
            this.txtFilterLength.VisibleUnit = true;
            this.txtFilterLength.WidthLabel = 128;
            this.txtFilterLength.WidthUnit = 30;
            this.txtFilterLength.WordWrap = true;
            // 
            // grpTransmitter2
            // 
            this.grpTransmitter2.Controls.Add(this.groupBox2);
            this.grpTransmitter2.Controls.Add(this.grpFeatureSettings1);
            this.grpTransmitter2.Controls.Add(this.groupBox1);
            this.grpTransmitter2.Controls.Add(this.grpSysZeroAdj);
            this.grpTransmitter2.Controls.Add(this.grpDensity);
            this.grpTransmitter2.Controls.Add(this.txtTXTAG);
            this.grpTransmitter2.Controls.Add(this.groupBox4);
            this.grpTransmitter2.Controls.Add(this.txtTXLocationTAG);
            this.grpTransmitter2.Controls.Add(this.grpDamping);
            this.grpTransmitter2.Controls.Add(this.grpCutOffs);
            this.grpTransmitter2.Controls.Add(this.grpUnits);
            this.grpTransmitter2.Location = new System.Drawing.Point(13, 7);
            this.grpTransmitter2.Name = "grpTransmitter2";
            this.grpTransmitter2.Size = new System.Drawing.Size(859, 1078);
            this.grpTransmitter2.TabIndex = 3;
            this.grpTransmitter2.TabStop = false;
            this.grpTransmitter2.Text = "Transmitter";
            // 
            // grpSysZeroAdj
            // 
            this.grpSysZeroAdj.Controls.Add(this.grpTotalizer);
            this.grpSysZeroAdj.Controls.Add(this.barControlSysZeroAdj3);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZero);
            this.grpSysZeroAdj.Controls.Add(this.lblSysZeroProgress);
            this.grpSysZeroAdj.Controls.Add(this.btnAutoAdjust);
            this.grpSysZeroAdj.Location = new System.Drawing.Point(9, 603);
            this.grpSysZeroAdj.Name = "grpSysZeroAdj";
            this.grpSysZeroAdj.Size = new System.Drawing.Size(834, 201);
            this.grpSysZeroAdj.TabIndex = 4;
            this.grpSysZeroAdj.TabStop = false;
            this.grpSysZeroAdj.Text = "System Zero";
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.txtSystemZeroCorrection);
            this.grpTotalizer.Controls.Add(this.btnWritesystemZero);
            this.grpTotalizer.Location = new System.Drawing.Point(14, 108);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(805, 84);
            this.grpTotalizer.TabIndex = 8;
            this.grpTotalizer.TabStop = false;
            // 
            // txtSystemZeroCorrection
            // 
            this.txtSystemZeroCorrection.AcceptsReturn = false;
            this.txtSystemZeroCorrection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemZeroCorrection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSystemZeroCorrection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSystemZeroCorrection.AutoSize = true;
            this.txtSystemZeroCorrection.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSystemZeroCorrection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSystemZeroCorrection.CaptionLabel = "Manual Adjust";
            this.txtSystemZeroCorrection.CaptionUnit = "mm/s";
            this.txtSystemZeroCorrection.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSystemZeroCorrection.CycleTimeText = 0;
            this.txtSystemZeroCorrection.CycleTimeUnit = 0;
            this.txtSystemZeroCorrection.HideSelection = true;
            this.txtSystemZeroCorrection.LabelTextId = "ManualAdjust";
            this.txtSystemZeroCorrection.LeftLabel = 0;
            this.txtSystemZeroCorrection.LeftText = 105;
            this.txtSystemZeroCorrection.LeftUnit = 211;
            this.txtSystemZeroCorrection.Lines = new string[0];
            this.txtSystemZeroCorrection.Location = new System.Drawing.Point(19, 35);
            this.txtSystemZeroCorrection.MaxLength = 32767;
            this.txtSystemZeroCorrection.MaxLimt = "";
            this.txtSystemZeroCorrection.MinLimt = "";
            this.txtSystemZeroCorrection.Multiline = false;
            this.txtSystemZeroCorrection.Name = "txtSystemZeroCorrection";
            this.txtSystemZeroCorrection.ObjectNameDispVal = "";
            this.txtSystemZeroCorrection.ObjectNameText = "PrimaryCalcs_FC_UserSystemZeroVelocity";
            this.txtSystemZeroCorrection.ObjectNameUnit = "";
            this.txtSystemZeroCorrection.PasswordChar = '\0';
            this.txtSystemZeroCorrection.ReadOnly = false;
            this.txtSystemZeroCorrection.RegisterStatusText = false;
            this.txtSystemZeroCorrection.RegisterStatusUnit = false;
            this.txtSystemZeroCorrection.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSystemZeroCorrection.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.txtSystemZeroCorrection.SetPrecision = 4;
            this.txtSystemZeroCorrection.ShowIcon = true;
            this.txtSystemZeroCorrection.Size = new System.Drawing.Size(258, 20);
            this.txtSystemZeroCorrection.SuppressResize = true;
            this.txtSystemZeroCorrection.TabIndex = 6;
            this.txtSystemZeroCorrection.Tag = "1";
            this.txtSystemZeroCorrection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSystemZeroCorrection.TextWidth = 100;
            this.txtSystemZeroCorrection.ToolTipIcon = null;
            this.txtSystemZeroCorrection.ToolTipText = "-50.00...50.00";
            this.txtSystemZeroCorrection.UnitTextId = "mm/s";
            this.txtSystemZeroCorrection.UseSystemPasswordChar = false;
            this.txtSystemZeroCorrection.VisibleLabel = true;
            this.txtSystemZeroCorrection.VisibleUnit = true;
            this.txtSystemZeroCorrection.WidthLabel = 75;
            this.txtSystemZeroCorrection.WidthUnit = 45;
            this.txtSystemZeroCorrection.WordWrap = true;
            // 
            // btnWritesystemZero
            // 
            this.btnWritesystemZero.Location = new System.Drawing.Point(427, 34);
            this.btnWritesystemZero.Name = "btnWritesystemZero";
            this.btnWritesystemZero.Size = new System.Drawing.Size(169, 23);
            this.btnWritesystemZero.TabIndex = 7;
            this.btnWritesystemZero.Text = "Write System Zero";
            this.btnWritesystemZero.UseVisualStyleBackColor = true;
            this.btnWritesystemZero.Click += new System.EventHandler(this.btnWritesystemZero_Click);
            // 
            // barControlSysZeroAdj3
            // 
            this.barControlSysZeroAdj3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("barControlSysZeroAdj3.BackgroundImage")));
            this.barControlSysZeroAdj3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.barControlSysZeroAdj3.BarColor = System.Drawing.Color.DodgerBlue;
            this.barControlSysZeroAdj3.Location = new System.Drawing.Point(249, 27);
            this.barControlSysZeroAdj3.Name = "barControlSysZeroAdj3";
            this.barControlSysZeroAdj3.Size = new System.Drawing.Size(446, 75);
            this.barControlSysZeroAdj3.TabIndex = 5;
            this.barControlSysZeroAdj3.Value = 264;
            // 
            // lblSysZero
            // 
            this.lblSysZero.AutoSize = true;
            this.lblSysZero.Location = new System.Drawing.Point(10, 62);
            this.lblSysZero.Name = "lblSysZero";
            this.lblSysZero.Size = new System.Drawing.Size(0, 13);
            this.lblSysZero.TabIndex = 0;
            // 
            // lblSysZeroProgress
            // 
            this.lblSysZeroProgress.AutoSize = true;
            this.lblSysZeroProgress.Location = new System.Drawing.Point(195, 58);
            this.lblSysZeroProgress.Name = "lblSysZeroProgress";
            this.lblSysZeroProgress.Size = new System.Drawing.Size(48, 13);
            this.lblSysZeroProgress.TabIndex = 1;
            this.lblSysZeroProgress.Text = "Progress";
            // 
            // btnAutoAdjust
            // 
            this.btnAutoAdjust.Location = new System.Drawing.Point(13, 45);
            this.btnAutoAdjust.Name = "btnAutoAdjust";
            this.btnAutoAdjust.Size = new System.Drawing.Size(157, 30);
            this.btnAutoAdjust.TabIndex = 3;
            this.btnAutoAdjust.Text = "Auto Adjust";
            this.btnAutoAdjust.UseVisualStyleBackColor = true;
            this.btnAutoAdjust.Click += new System.EventHandler(this.btnAutoAdjust_Click);
            // 
            // DeviceSetupTransmitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpTransmitter2);
            this.Name = "DeviceSetupTransmitter";
            this.Size = new System.Drawing.Size(688, 670);
            this.grpUnits.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.ResumeLayout(false);
            this.grpProgUnitVolTotalizer.PerformLayout();
            this.grpProgUnitMassTotalizer.ResumeLayout(false);
            this.grpProgUnitMassTotalizer.PerformLayout();
            this.grpProgUnitQv.ResumeLayout(false);
            this.grpProgUnitQv.PerformLayout();
            this.grpProgUnitQm.ResumeLayout(false);
            this.grpProgUnitQm.PerformLayout();
            this.grpCutOffs.ResumeLayout(false);
            this.grpCutOffs.PerformLayout();
            this.grpFeatureSettings1.ResumeLayout(false);
            this.grpFeatureSettings1.PerformLayout();
            this.grpDamping.ResumeLayout(false);
            this.grpDamping.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.grpDensity.ResumeLayout(false);
            this.grpDensity.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpTransmitter2.ResumeLayout(false);
            this.grpTransmitter2.PerformLayout();
            this.grpSysZeroAdj.ResumeLayout(false);
            this.grpSysZeroAdj.PerformLayout();
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;
        private DTGLblCmbUnit txtSILComp;
        private DTGLabelTextUnit txtSILCompCode;
        private DTGLabelTextUnit txtBackwardsCompCode;
        private DTGLblCmbUnit txtBackwardsComp;
        private DTGLblCmbUnit txtVerifyingCapab;
        private DTGLblCmbUnit txtBatchmode;
        private DTGLabelTextUnit txtBatchmodeCode;
        private DTGLblCmbUnit txtExpertDiagn;
        private DTGLabelTextUnit txtExpertDiagnCode;
        private GroupBox groupBox4;
        private DTGLabelTextUnit txtDensityFixedValue;
        private GroupBox grpDamping;
        private DTGLabelTextUnit txtDamping;
        private DTGLblCmbUnit cmbDampingOnOff;

        private DTGLabelTextUnit dtgLabelTextUnit1;

        private DTGLabelTextUnit txtTXTAG;

        private GroupBox grpTransmitter2;

        private GroupBox grpUnits;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private DTGLabelTextUnit txtProgUnitNameQm;
        private GroupBox grpDensity;
        private Button btnReset;
        private Button btnLoadFactorySettings;
        private GroupBox groupBox2;
        private DTGLblCmbUnit cmbFilterOnOff;
        private DTGLabelTextUnit txtStrokesPerMin;
        private DTGLabelTextUnit txtFilterLength;
        private GroupBox groupBox1;
        /// <summary>
        /// This group box field is not created in InitializeComponent.
        /// </summary>
        private GroupBox grpTransmitter;

        private GroupBox grpSysZeroAdj;
        private Button btnWritesystemZero;
        private Button btnAutoAdjust;
        private Label lblSysZero;
        private Label lblSysZeroProgress;
        private GroupBox grpTotalizer;

        private DTGLabelTextUnit txtSystemZeroCorrection;
        private DTGLabelTextUnit txtTXLocationTAG;
        private DTGLblCmbUnit cmbNoiseReduction;
        private BarControl barControlSysZeroAdj3;
        
        private GroupBox grpCutOffs;
        private DTGLabelTextUnit txtLowFlowHysteresis;
        private DTGLabelTextUnit txtLowFlowCutOff;
        private GroupBox grpFeatureSettings1;
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        private GroupBox grpProgUnitMassTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorMassTot;
        private DTGLabelTextUnit txtProgUnitNameMassTot;
        private GroupBox grpProgUnitVolTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DTGLabelTextUnit txtProgUnitNameVolTot;
        private DTGLblCmbUnit cboUnitMassTotalizer;
        /// <summary>
        /// Only cmbPlantDataSync is created and bound to the plant data sync parameter.
        /// </summary>
        private DTGLblCmbUnit txtPlantDataSync;
        private DTGLblCmbUnit cmbPlantDataSync;
        
        
        #endregion Fields

        #region Nested Types
        private DTGLblCmbUnit dtgLblCmbUnit3;
        #endregion Nested Types
    }
}
