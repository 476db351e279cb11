/*
 * A WinForms user control that shows and edits a transmitter's setup parameters. The host supplies
 * a DeviceEditor through DeviceEditorRef. binding() then ties translated parameter keys to the
 * labelled edit controls, and the button handlers send commands or parameter writes through the
 * same editor's DeviceObject. InitializeView and OnStyleChanged each decide whether unit
 * conversion can be edited, reading access level and device state. The constructor clears
 * deviceEditor, so it must be assigned before binding() or any button handler runs, or those calls
 * throw NullReferenceException.
 */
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

        Telerik.WinControls.UI.Data.SortDescriptor currentSortingState = null;
        /// <summary>
        /// Starts at zero; like the two fields beside it, it is set only by its initializer in this
        /// part of the class.
        /// </summary>
        int previouseColanFilter = 0;
        bool copyFlag = false;
        /// <summary>
        /// Called by the host to put the view into its editable or read-only form. It changes
        /// control state only in the read-only case; an editable view keeps whatever state the
        /// designer gave it.
        /// </summary>
        public void InitializeView()
        {
            // Read-only unless the access level is exactly WRITE and the state is not
            // DEVICE_OFFLINE. For example, READ while online gives true, WRITE while offline gives
            // true, and only WRITE while not offline gives false. The state comes from
            // Accessibility.AppState, not Device.AppState or MiscUtilsInst.appState, which other
            // members read.
            bool readonlyView = Device.ACCESSLEVEL != DevStates.WRITE || Accessibility.AppState == DevState.DEVICE_OFFLINE;

            if (readonlyView)
            {
                Device.EditUnitConversion(false);
                // Inside this branch !readonlyView is always false, so FormChanges always receives
                // false here.
                MiscUtilsInst.FormChanges(this, !readonlyView);
            }

            // Runs in both the read-only and the editable case, after any control changes above.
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
        /// Public field behind DeviceEditorRef; setting either one changes the editor that
        /// binding() and every click handler use.
        /// </summary>
        public DeviceEditor deviceEditor;

        private DRAVEVIO.DTM500.Library.DTGStandardGridView dgAirCoreMeasurement;
        /// <summary>
        /// A DataSet named by a translated key, built when the control is constructed, like the
        /// other DataSet fields.
        /// </summary>
        public DataSet dsMKGrid = new DataSet(WrapLocalizer.Instance.Translate("Cmd4_MKGrid"));

        #endregion
        #region properties
        /// <summary>
        /// The host's way to hand over the editor. Nothing here checks for null, so a null value
        /// only surfaces later, as a NullReferenceException in a handler.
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
            // Builds the designer controls first, so the reference fields below are set only after
            // the controls exist.
            InitializeComponent();
            // Leaves the view with no editor until DeviceEditorRef or the public field is
            // assigned.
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
        /// Appends eight translated limit keys to InputList in a fixed order. Index 0 is
        /// VelThreeHzrangeLoLim and index 3 is VelSixHzrangeHiLim. From index 4 the signal-output
        /// pairs list Hi before Lo. Nothing clears the list first, so a second call leaves 16
        /// entries, with each key appearing twice.
        /// </summary>
        public void CreateDataSet()
        {
            InputList.Add(WrapLocalizer.Instance.Translate("VelThreeHzrangeLoLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelThreeHzrangeHiLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelSixHzrangeLoLim"));
            InputList.Add(WrapLocalizer.Instance.Translate("VelSixHzrangeHiLim"));
            // Unlike the velocity ranges above, each output's high limit comes before its low
            // limit, so Lo/Hi order is not the same across the list.
            InputList.Add(WrapLocalizer.Instance.Translate("ExtHiLimSigOutOne"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtLoLimSigOutOne"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtHiLimSigOutTwo"));
            InputList.Add(WrapLocalizer.Instance.Translate("ExtLoLimSigOutTwo"));

        }
        #endregion

        /// <summary>
        /// Writes the system-zero velocity parameter without downloading it. It then copies the
        /// zero-adjustment direction parameter from the PrimaryCalcs_FC_CorrectedStuff object
        /// inside a group copy, and finally shows a confirmation. Unlike the command buttons below,
        /// it does not check whether the device is offline.
        /// </summary>
        private void btnWritesystemZero_Click(object sender, EventArgs e)
        {
            deviceEditor.WriteParameterWithoutDownload(WrapLocalizer.Instance.Translate("UserSystemZeroVelocity"));
            // The explicit cast throws InvalidCastException if the looked-up object has another
            // type. If the lookup returns null, the cast passes and the next line's member access
            // throws NullReferenceException.
            PrimaryCalcs_FC_CorrectedStuff PrimaryCalcs_FC_CorrectedStuffTag = (PrimaryCalcs_FC_CorrectedStuff)deviceEditor.DeviceObject.GetObjectInstance(WrapLocalizer.Instance.Translate("PrimaryCalcs_FC_CorrectedStuff"));
            // Begin and End bracket the single CopyParameter call, so the copy runs as one group.
            deviceEditor.DeviceObject.BeginGroupCopy();
            deviceEditor.DeviceObject.CopyParameter(PrimaryCalcs_FC_CorrectedStuffTag.SystemZeroadjustmentDir);
            deviceEditor.DeviceObject.EndGroupCopy();
            // Shown after the calls above return; if any of them throws, no confirmation appears.
            MessageBox.Show(WrapLocalizer.Instance.Translate("System zero written"));
        }
        /// <summary>
        /// Re-evaluates unit conversion editing each time the control's style changes.
        /// </summary>
        protected override void OnStyleChanged(EventArgs e)
        {
            // Base handling runs first, so the usual StyleChanged processing happens before the
            // unit conversion toggle.
            base.OnStyleChanged(e);

            // Editable only when the access level is not READ and Device.AppState is
            // DEVICE_ONLINE. For example, WRITE while online gives true, READ while online gives
            // false, and any level while offline gives false. The test is "not READ", whereas
            // InitializeView tests "not WRITE", so a level that is neither is editable here but
            // read-only there.
            Device.EditUnitConversion(Device.ACCESSLEVEL != DevStates.READ && Device.AppState == DevState.DEVICE_ONLINE);
        }

        #region Methods

        /// <summary>
        /// Ties each translated parameter key to the control that shows and edits it, through
        /// deviceEditor. It needs deviceEditor to be non-null, and each call is an independent
        /// pairing of one key with one control.
        /// </summary>
        private void binding()
        {
            // The enabled-state and hash-code keys of each feature go to a combo control and a
            // text control respectively, in matching pairs down to ExpertDiagnosis.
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
            // cmbPlantDataSync is the control bound here; the similarly named txtPlantDataSync
            // field is not bound in this method.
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
            // cboUnitQm is bound twice, here and on the next line, so two parameter keys share one
            // mass-flow unit control.
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("UnitMassflow"), cboUnitQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("FrontendCalcs_MassFlowValues_unitsCode"), cboUnitQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qm_QvUnitConvFactor"), txtProgUnitFactorQm);
            deviceEditor.BindProperty(WrapLocalizer.Instance.Translate("Custom_Qm_QvUnitName"), txtProgUnitNameQm);

        }

        /// <summary>
        /// Sends command 47 with argument 0 only when MiscUtilsInst.appState is not DEVICE_OFFLINE.
        /// When offline, the click does nothing and shows no message.
        /// </summary>
        private void btnLoadFactorySettings_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(47, 0);
        }

        /// <summary>
        /// Same guard as the factory-settings button. It sends command 42 with argument 0, and an
        /// offline click is silently ignored.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(42, 0);
        }
        
        /// <summary>
        /// Same guard again. It sends command 38 with argument 0, and nothing happens while
        /// offline.
        /// </summary>
        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            if (MiscUtilsInst.appState != DevState.DEVICE_OFFLINE)
                deviceEditor.DeviceObject.ExecuteCommand(38, 0);
        }

        #endregion Methods


        #region Fields

        /// <summary>
        /// Designer container for components that need disposal alongside the control.
        /// </summary>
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

        /// <summary>
        /// Despite its generic name, this control is bound to VerifyingCompHashCode in binding().
        /// </summary>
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
        private GroupBox grpTransmitter;

        private GroupBox grpSysZeroAdj;
        private Button btnWritesystemZero;
        private Button btnAutoAdjust;
        private Label lblSysZero;
        private Label lblSysZeroProgress;
        private GroupBox grpTotalizer;

        /// <summary>
        /// Bound to UserSystemZeroVelocity, the same parameter that btnWritesystemZero_Click writes
        /// without download.
        /// </summary>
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
        /// Not bound in binding(); the plant data sync parameter goes to cmbPlantDataSync instead.
        /// </summary>
        private DTGLblCmbUnit txtPlantDataSync;
        private DTGLblCmbUnit cmbPlantDataSync;
        
        
        #endregion Fields

        #region Nested Types
        /// <summary>
        /// A control field like those above, kept in this region despite the region's name.
        /// </summary>
        private DTGLblCmbUnit dtgLblCmbUnit3;
        #endregion Nested Types
    }
}
