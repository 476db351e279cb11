/*
 * A WinForms page that shows live conductivity and electrode impedance readings and lets the user
 * start write sequences for conductivity settings. The host first hands over the always-visible
 * view through SetStartAlwView and the applet item manager through SetAppletItemManagRef.
 * RegisterCyclicValues then hooks three display controls to that manager, and each Write button
 * passes a fixed sequence name to ObjAlwaysView.ForceSequence. Destroy runs Cleanup, which
 * unregisters the view and drops the always-view reference. After that, the Write handlers and
 * RefreshUI can no longer use it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using BRINOTOR.Properties;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// Diagnosis page for conductivity. It shows cyclic readings and starts a named write sequence
    /// on the always-visible view for each Write button. It must be given its always-visible view
    /// and applet item manager before it is shown or clicked.
    /// </summary>
    public sealed class DiagnosisConductivity : UserControl, IView, IResource
    {
        /// <summary>
        /// Passed as the component tag with every trace and debug message this class logs.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Mag_IF-DP->Diagnosis->Diagnosis Conductivity";

        /// <summary>
        /// Shared debugger instance taken from DTGDebuggerHelper.GetInstance when the control is
        /// constructed.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Instance of Always visible class
        /// </summary>
        internal IAlwaysView ObjAlwaysView;
        /// <summary>
        /// Object of DTGSV Item manager 
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Object of AppletItemManager
        /// </summary>
        internal IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Handle of the view
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Boolean variable to check whether cleanup become disposed
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Designer container; Dispose(bool) disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region constructor
        /// <summary>
        /// Constructor of Diagnosis Conductivity
        /// </summary>
        public DiagnosisConductivity()
        {
            // Builds the whole control tree and wires the six Write buttons to their Click
            // handlers.
            InitializeComponent();
            // Runs after InitializeComponent so that 100 replaces the designer's ComboWidth of
            // 203. Moving it before InitializeComponent would let the designer value win.
            cboConductivityOnOff.ComboWidth = 100;
            // Set here rather than in the designer, so it must stay after InitializeComponent,
            // like the line above.
            txtE1gnd.OutputCurrent = true;
            txtE2gnd.OutputCurrent = true;
        }

        #endregion
        #region IView Members
        /// <summary>
        /// Update whole view
        /// </summary>
        public void RefreshUI()
        {
            // Builds a CultureInfo from the always view's country code. It throws
            // NullReferenceException if ObjAlwaysView is unset, and the CultureInfo constructor
            // throws for a code it does not recognise.
            var x = new System.Globalization.CultureInfo(ObjAlwaysView.GetCountryCode);
        }

        public void SetStartAlwView(IAlwaysView alwaysView)
        {
            // Only stores the reference. RefreshUI, the Write handlers and GetTextFromResource
            // read it, and Cleanup sets it back to null.
            ObjAlwaysView = alwaysView;
        }

        /// <summary>
        /// Clean up process ( Unregistering Cyclic values and Alarms)
        /// </summary>
        internal void Cleanup()
        {
            // Only NullReferenceException is caught here, so any other exception escapes Cleanup
            // and also escapes Destroy.
            try
            {
                // Makes Cleanup a no-op on a second call, for example when Destroy runs after an
                // earlier cleanup.
                if (_blnDisposed)
                    return;

                if (_objDtgItems != null)
                {
                     // Unregistering reaches the manager through _objDtgItems, so it has to come
                     // before Dispose and before the field is cleared.
                     _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    // Cleared so that a later retry skips this block, even when the disposed flag
                    // is still false.
                    _objDtgItems = null;
                }

                // The disposed flag is set only after every step succeeds. If a
                // NullReferenceException is caught above, the flag stays false and a later call
                // tries again.
                ObjAlwaysView = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // The message and stack trace are logged as one combined string.
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                             ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Destory
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Returns eOk once Cleanup returns, even if Cleanup logged a NullReferenceException.
            // Other exception types propagate to the caller.
            Cleanup();
            return ViewResult.eOk;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Does nothing, so cyclic registrations stay active while the page is hidden.
            return ViewResult.eOk;
        }
        /// <summary>
        /// Notify
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Returns eError until SetAppletItemManagRef has supplied a manager.
                if (_objAppItemManager == null)
                    return ViewResult.eError;
            
                string strItemname;
                // GetItemName fills strItemname through its out parameter. An exception from the
                // manager is caught below and turned into eError.
                GeneralCodes intResult = _objAppItemManager.GetItemName(lAppletItemHandle, out strItemname);
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,"Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,"Stack Trace :" + ex.StackTrace);
                // The two catch blocks log the same way, so no exception from the lookup reaches
                // the host.
                return ViewResult.eError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,"Exception Occured in Digital Input : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,"Stack Trace :" + ex.StackTrace);
                return ViewResult.eError;
            }
            // Reached whenever the manager is set and GetItemName does not throw, whatever
            // GeneralCodes value it returns.
            return ViewResult.eOk;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle,IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Starts at -1 and is passed by ref, so the manager can write the registration
                // handle into it.
                var intHandle = -1;
                // The manager and view handle are stored before registration, so they stay set
                // even when registration fails and eError is returned.
                _objAppItemManager = clsAppletItemManager;
                // Stays true unless the registration call returns something other than eComOk.
                var blnResult = true;
                _intViewHandle = lViewHandle;
                                // Registers a placeholder object name for this view. A result
                                // other than eComOk is logged and turned into eError, not thrown.
                                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false,
                                                    lViewHandle, ref intHandle, 0,
                                                    0) != GeneralCodes.eComOk)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register SVD Object dummyobjectforregistration");
                    blnResult = false;
                }

                return blnResult ? ViewResult.eOk : ViewResult.eError;
            }
            catch (NullReferenceException ex)
            {
                // A null clsAppletItemManager ends up here when fncRegisterViewAtAppletItem is
                // called, and the method returns eError. The field is then null, so NotifyChanged
                // also returns eError until a valid manager arrives.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.eError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
                return ViewResult.eError;
            }
        }
        /// <summary>
        /// Show view
        /// </summary>
        /// <returns>Returns status as Integer</returns>
        public ViewResult Show()
        {
            // Does not register the cyclic values. RegisterCyclicValues has to be called
            // separately.
            return ViewResult.eOk;
        }

        #endregion
        #region Events
        /// <summary>
        /// Start the sequence that writes the conductivity adjust value
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void button2_Click_1(object sender, EventArgs e)
        {
              // ObjAlwaysView must have been set through SetStartAlwView. After Cleanup it is
              // null, and any of these handlers would throw NullReferenceException.
              ObjAlwaysView.ForceSequence("WRITECONDTIVITYADJ");
        }

        /// <summary>
        /// Linked to the Write button next to cboConductivityOnOff at the top of the page.
        /// </summary>
        private void btnStartGasBAdjust_Click_1(object sender, EventArgs e)
        {
            // Writes the conductivity on/off selection from cboConductivityOnOff.
            ObjAlwaysView.ForceSequence("WRITECONDTIVITYONOFF");
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            // The sequence names in these handlers are passed to ForceSequence exactly as written.
            // Each button sends a different name: MINALM, MAXALM, MINALMVAL and MAXALMVAL.
            ObjAlwaysView.ForceSequence("WRITECONDTIVITYMINALM");
        }

        /// <summary>
        /// Handler for button4 in groupBox5, the group that holds the disabled max fields.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("WRITECONDTIVITYMAXALM");
        }



        /// <summary>
        /// Handler for button1 in groupBox3.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("WRITECONDTIVITYMINALMVAL");
        }

        /// <summary>
        /// Handler for button5, the second Write button in groupBox3, next to the max alarm value
        /// field.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            ObjAlwaysView.ForceSequence("WRITECONDTIVITYMAXALMVAL");
        }


        #endregion

        /// <summary>
        /// Stops the cyclic updates started by RegisterCyclicValues, covering the same three
        /// controls.
        /// </summary>
        internal void UnRegisterCyclicValues()
        {
            // Every exception is swallowed. If one UnRegister throws, the controls after it are
            // not unregistered and nothing is logged.
            try
            {
                ((IRegUnregister)txtE1gnd).UnRegister();
                ((IRegUnregister)txtE2gnd).UnRegister();
                ((IRegUnregister)Conductivity).UnRegister();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Covers only the visible controls with CycleTimeText 10: txtE1gnd, txtE2gnd and
        /// Conductivity. Each is unregistered before registering, so calling this again does not
        /// register twice. If one call throws, the controls after it are left unregistered.
        /// </summary>
        internal void RegisterCyclicValues()
        {
            // Register uses _objAppItemManager, so SetAppletItemManagRef must already have run.
            // Otherwise the controls are registered against a null manager, with whatever result
            // Register gives for that.
            try
            {
                ((IRegUnregister)txtE1gnd).UnRegister();
                ((IRegUnregister)txtE1gnd).Register(_objAppItemManager, this);
                ((IRegUnregister)txtE2gnd).UnRegister();
                ((IRegUnregister)txtE2gnd).Register(_objAppItemManager, this);
                ((IRegUnregister)Conductivity).UnRegister();
                ((IRegUnregister)Conductivity).Register(_objAppItemManager,this);
            }
            catch (Exception)
            {

            }
        }

        #region IResource Members

        /// <summary>
        /// Get Icon From Resource
        /// </summary>
        /// <param name="ResourceId">String:Resource ID</param>
        /// <returns>Icon:Icon from Resources</returns>
        public Icon GetIconFromResource(string ResourceId)
        {
            // Returns null for every ResourceId, so callers must handle a missing icon.
            return null;
        }

        /// <summary>
        /// Get Image From Resource
        /// </summary>
        /// <param name="ResourceId">String: Resource id</param>
        /// <returns>Image:Image from Resources</returns>
        public Image GetImageFromResource(string ResourceId)
        {
            // Returns null for every ResourceId, the same as GetIconFromResource.
            return null;
        }

        /// <summary>
        /// Get Text From Resource
        /// </summary>
        /// <param name="ResourceId">String: Resource Id</param>
        /// <returns>String:String from Resoueces</returns>
        public string GetTextFromResource(string ResourceId)
        {
            // Returns null before SetStartAlwView and after Cleanup.
            if (ObjAlwaysView == null)
                return null;

            // ObjAlwaysView must also implement IResource, or this cast throws
            // InvalidCastException.
            return ((IResource)ObjAlwaysView).GetTextFromResource(ResourceId);
        }
       
        #endregion

        #region IView Members

        /// <summary>
        /// Is Launched From EasySetUp
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Is Launched From MDI
        /// </summary>
        public bool IsLaunchedfromMDI
        {
            // The value assigned is discarded, and the property has no getter.
            set { }
        }

        /// <summary>
        /// Next Clicked in Easy Setup
        /// </summary>
        /// <param name="NextControlIndex">Integer:Control Index</param>
        /// <param name="IsLastControl">Boolean:Last Control</param>
        /// <param name="IsError">Boolean:Check Error code</param>
        public void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Perform Audit Trail Variable Event
        /// </summary>
        /// <param name="ParameterName">String:Perameter Name</param>
        /// <param name="ChangedFrom">String:Changed From</param>
        /// <param name="ChangedTo">String:Changed To</param>
        public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        /// Update Paramete Data State
        /// </summary>
        /// <param name="ObjectName">String: Object Name</param>
        /// <param name="ParameterState">Integer:Paremeter DATA state</param>
        public void UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }
      
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup is not called from here, so unregistering the view relies on the host
            // calling Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox grpDiagnosisConductivity;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Has CycleTimeText 10 but is set to Visible = false. It sits at y 645, below the
        /// 499-pixel-high control, and RegisterCyclicValues does not cover it.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit6;
        /// <summary>
        /// Hidden in the same way as dtgLabelTextUnit6, for the E2 low impedance object.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Edits the ConductivityMaxLimits object, which the disabled dtgLabelTextUnit9 also shows.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit5;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Edits the ConductivityMinLimits object, which the disabled txtQmMaxmin also shows.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit4;
        /// <summary>
        /// One of the three controls that RegisterCyclicValues updates cyclically. The constructor
        /// also sets OutputCurrent on it.
        /// </summary>
        private DTGLabelTextUnit txtE1gnd;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// The second impedance reading updated by RegisterCyclicValues. Like txtE1gnd, it gets
        /// OutputCurrent from the constructor.
        /// </summary>
        private DTGLabelTextUnit txtE2gnd;
        private System.Windows.Forms.GroupBox groupBox5;
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private System.Windows.Forms.Button button4;
        private DTGLabelTextUnit dtgLabelTextUnit9;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Disabled in the designer. It is bound to the same ConductivityMinLimits object as
        /// dtgLabelTextUnit4.
        /// </summary>
        private DTGLabelTextUnit txtQmMaxmin;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        /// <summary>
        /// Disabled in the designer. It is bound to the same ConductivityMax object as
        /// dtgLabelTextUnit3.
        /// </summary>
        private DTGLabelTextUnit txtQmMaxmax;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private System.Windows.Forms.Label lblUnitForMin;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Shows the conductivity reading in µS/cm and is the third control that
        /// RegisterCyclicValues covers.
        /// </summary>
        private DTGLabelTextUnit Conductivity;
        /// <summary>
        /// Edits the ConductivityAdjustPoint object in the same group as button2. Its tooltip and
        /// the nearby label give the range 20.0 to 20000.0.
        /// </summary>
        private DTGLabelTextUnit txtAdjCondVal;
        private System.Windows.Forms.Button btnStartGasBAdjust;
        /// <summary>
        /// Bound to the Conductivity_OnOff object. The constructor resets its ComboWidth after the
        /// designer has set it.
        /// </summary>
        private DTGLblCmbUnit cboConductivityOnOff;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDiagnosisConductivity = new System.Windows.Forms.GroupBox();
            this.btnStartGasBAdjust = new System.Windows.Forms.Button();
            this.cboConductivityOnOff = new DTGLblCmbUnit();
            this.label3 = new System.Windows.Forms.Label();
            this.dtgLabelTextUnit4 = new DTGLabelTextUnit();
            this.txtE1gnd = new DTGLabelTextUnit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit5 = new DTGLabelTextUnit();
            this.label4 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtE2gnd = new DTGLabelTextUnit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit8 = new DTGLabelTextUnit();
            this.button4 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit9 = new DTGLabelTextUnit();
            this.button3 = new System.Windows.Forms.Button();
            this.txtQmMaxmin = new DTGLabelTextUnit();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.txtQmMaxmax = new DTGLabelTextUnit();
            this.dtgLabelTextUnit2 = new DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Conductivity = new DTGLabelTextUnit();
            this.txtAdjCondVal = new DTGLabelTextUnit();
            this.dtgLabelTextUnit6 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit7 = new DTGLabelTextUnit();
            this.grpDiagnosisConductivity.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosisConductivity
            // 
            this.grpDiagnosisConductivity.Controls.Add(this.btnStartGasBAdjust);
            this.grpDiagnosisConductivity.Controls.Add(this.cboConductivityOnOff);
            this.grpDiagnosisConductivity.Controls.Add(this.label3);
            this.grpDiagnosisConductivity.Controls.Add(this.dtgLabelTextUnit4);
            this.grpDiagnosisConductivity.Controls.Add(this.txtE1gnd);
            this.grpDiagnosisConductivity.Controls.Add(this.groupBox3);
            this.grpDiagnosisConductivity.Controls.Add(this.groupBox4);
            this.grpDiagnosisConductivity.Controls.Add(this.groupBox5);
            this.grpDiagnosisConductivity.Controls.Add(this.groupBox1);
            this.grpDiagnosisConductivity.Location = new System.Drawing.Point(11, 11);
            this.grpDiagnosisConductivity.Name = "grpDiagnosisConductivity";
            this.grpDiagnosisConductivity.Size = new System.Drawing.Size(759, 452);
            this.grpDiagnosisConductivity.TabIndex = 2;
            this.grpDiagnosisConductivity.TabStop = false;
            this.grpDiagnosisConductivity.Text = "Diagnosis Conductiv";
            // 
            // btnStartGasBAdjust
            // 
            this.btnStartGasBAdjust.Location = new System.Drawing.Point(467, 29);
            this.btnStartGasBAdjust.Name = "btnStartGasBAdjust";
            this.btnStartGasBAdjust.Size = new System.Drawing.Size(149, 23);
            this.btnStartGasBAdjust.TabIndex = 66;
            this.btnStartGasBAdjust.Text = "Write";
            this.btnStartGasBAdjust.UseVisualStyleBackColor = true;
            this.btnStartGasBAdjust.Click += new System.EventHandler(this.btnStartGasBAdjust_Click_1);
            // 
            // cboConductivityOnOff
            // 
            this.cboConductivityOnOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboConductivityOnOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboConductivityOnOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboConductivityOnOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboConductivityOnOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboConductivityOnOff.CaptionLabel = "Conductivity On/Off";
            this.cboConductivityOnOff.CaptionUnit = null;
            this.cboConductivityOnOff.ComboWidth = 203;
            this.cboConductivityOnOff.CycleTimeCombo = 0;
            this.cboConductivityOnOff.DataSource = null;
            this.cboConductivityOnOff.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboConductivityOnOff.DropDownHeight = 106;
            this.cboConductivityOnOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConductivityOnOff.DropDownWidth = 100;
            this.cboConductivityOnOff.Editable = true;
            this.cboConductivityOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboConductivityOnOff.FormatInfo = null;
            this.cboConductivityOnOff.FormattingEnabled = true;
            this.cboConductivityOnOff.IntegralHeight = true;
            this.cboConductivityOnOff.ItemHeight = 13;
            this.cboConductivityOnOff.LabelTextId = "Conductivity On/Off";
            this.cboConductivityOnOff.LeftCombo = 150;
            this.cboConductivityOnOff.LeftLabel = 0;
            this.cboConductivityOnOff.LeftUnit = 359;
            this.cboConductivityOnOff.Location = new System.Drawing.Point(13, 31);
            this.cboConductivityOnOff.MaxDropDownItems = 8;
            this.cboConductivityOnOff.MaxLength = 0;
            this.cboConductivityOnOff.Name = "cboConductivityOnOff";
            this.cboConductivityOnOff.ObjectNameCombo = "PrimaryCalcs_MAGIC_Conductivity_OnOff";
            this.cboConductivityOnOff.ObjectNameUnit = "";
            this.cboConductivityOnOff.RegisterStatusCombo = false;
            this.cboConductivityOnOff.RegisterStatusUnit = false;
            this.cboConductivityOnOff.SelectedIndex = -1;
            this.cboConductivityOnOff.SelectedItem = null;
            this.cboConductivityOnOff.SelectedValue = null;
            this.cboConductivityOnOff.SetIcon = ComboParameterIcon.None;
            this.cboConductivityOnOff.ShowIcon = true;
            this.cboConductivityOnOff.Size = new System.Drawing.Size(376, 21);
            this.cboConductivityOnOff.Sorted = false;
            this.cboConductivityOnOff.SuppressResize = true;
            this.cboConductivityOnOff.TabIndex = 67;
            this.cboConductivityOnOff.Tag = "1";
            this.cboConductivityOnOff.ToolTipIcon = null;
            this.cboConductivityOnOff.ToolTipText = "";
            this.cboConductivityOnOff.UnitTextId = "";
            this.cboConductivityOnOff.VisibleLabel = true;
            this.cboConductivityOnOff.VisibleUnit = true;
            this.cboConductivityOnOff.WidthLabel = 120;
            this.cboConductivityOnOff.WidthUnit = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 332);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 59;
            this.label3.Text = " (Range 20.0...20000.0)";
            // 
            // dtgLabelTextUnit4
            // 
            this.dtgLabelTextUnit4.AcceptsReturn = false;
            this.dtgLabelTextUnit4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit4.AutoSize = true;
            this.dtgLabelTextUnit4.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit4.CaptionLabel = "Cond. Min Alarm Value";
            this.dtgLabelTextUnit4.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = 0;
            this.dtgLabelTextUnit4.CycleTimeUnit = 0;
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "Cond. Min Alarm Value";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 160;
            this.dtgLabelTextUnit4.LeftUnit = 266;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new System.Drawing.Point(29, 309);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMinLimits";
            this.dtgLabelTextUnit4.ObjectNameUnit = "";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit4.SetPrecision = 1;
            this.dtgLabelTextUnit4.ShowIcon = true;
            this.dtgLabelTextUnit4.Size = new System.Drawing.Size(316, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 57;
            this.dtgLabelTextUnit4.Tag = "1";
            this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit4.TextWidth = 100;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "";
            this.dtgLabelTextUnit4.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 130;
            this.dtgLabelTextUnit4.WidthUnit = 50;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // txtE1gnd
            // 
            this.txtE1gnd.AcceptsReturn = false;
            this.txtE1gnd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtE1gnd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtE1gnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtE1gnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtE1gnd.AutoSize = true;
            this.txtE1gnd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtE1gnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtE1gnd.CaptionLabel = "Elec. Imp. E1-GND";
            this.txtE1gnd.CaptionUnit = "Ohm";
            this.txtE1gnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtE1gnd.CycleTimeText = 10;
            this.txtE1gnd.CycleTimeUnit = 0;
            this.txtE1gnd.HideSelection = true;
            this.txtE1gnd.LabelTextId = "Elec. Imp. E1-GND";
            this.txtE1gnd.LeftLabel = 0;
            this.txtE1gnd.LeftText = 160;
            this.txtE1gnd.LeftUnit = 266;
            this.txtE1gnd.Lines = new string[0];
            this.txtE1gnd.Location = new System.Drawing.Point(23, 412);
            this.txtE1gnd.MaxLength = 32767;
            this.txtE1gnd.MaxLimt = "";
            this.txtE1gnd.MinLimt = "";
            this.txtE1gnd.Multiline = false;
            this.txtE1gnd.Name = "txtE1gnd";
            this.txtE1gnd.ObjectNameDispVal = "";
            this.txtE1gnd.ObjectNameText = "PrimaryCalcs_MAGIC_ImpedanceHighE1_0";
            this.txtE1gnd.ObjectNameUnit = "";
            this.txtE1gnd.PasswordChar = '\0';
            this.txtE1gnd.ReadOnly = false;
            this.txtE1gnd.RegisterStatusText = false;
            this.txtE1gnd.RegisterStatusUnit = false;
            this.txtE1gnd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtE1gnd.SetIcon = ParameterIcon.None;
            this.txtE1gnd.SetPrecision = -1;
            this.txtE1gnd.ShowIcon = true;
            this.txtE1gnd.Size = new System.Drawing.Size(297, 20);
            this.txtE1gnd.SuppressResize = true;
            this.txtE1gnd.TabIndex = 56;
            this.txtE1gnd.Tag = "1";
            this.txtE1gnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtE1gnd.TextWidth = 100;
            this.txtE1gnd.ToolTipIcon = null;
            this.txtE1gnd.ToolTipText = "";
            this.txtE1gnd.UnitTextId = "Ohm";
            this.txtE1gnd.UseSystemPasswordChar = false;
            this.txtE1gnd.VisibleLabel = true;
            this.txtE1gnd.VisibleUnit = true;
            this.txtE1gnd.WidthLabel = 130;
            this.txtE1gnd.WidthUnit = 30;
            this.txtE1gnd.WordWrap = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.dtgLabelTextUnit5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Location = new System.Drawing.Point(13, 289);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(733, 99);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cond. Min Max Alarm";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(167, 54);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 23);
            this.button1.TabIndex = 58;
            this.button1.Text = "Write";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // dtgLabelTextUnit5
            // 
            this.dtgLabelTextUnit5.AcceptsReturn = false;
            this.dtgLabelTextUnit5.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit5.AutoSize = true;
            this.dtgLabelTextUnit5.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit5.CaptionLabel = "Cond. Max Alarm Value";
            this.dtgLabelTextUnit5.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit5.CycleTimeText = 0;
            this.dtgLabelTextUnit5.CycleTimeUnit = 0;
            this.dtgLabelTextUnit5.HideSelection = true;
            this.dtgLabelTextUnit5.LabelTextId = "Cond. Max Alarm Value";
            this.dtgLabelTextUnit5.LeftLabel = 0;
            this.dtgLabelTextUnit5.LeftText = 160;
            this.dtgLabelTextUnit5.LeftUnit = 266;
            this.dtgLabelTextUnit5.Lines = new string[0];
            this.dtgLabelTextUnit5.Location = new System.Drawing.Point(364, 21);
            this.dtgLabelTextUnit5.MaxLength = 32767;
            this.dtgLabelTextUnit5.MaxLimt = "";
            this.dtgLabelTextUnit5.MinLimt = "";
            this.dtgLabelTextUnit5.Multiline = false;
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.ObjectNameDispVal = "";
            this.dtgLabelTextUnit5.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMaxLimits";
            this.dtgLabelTextUnit5.ObjectNameUnit = "";
            this.dtgLabelTextUnit5.PasswordChar = '\0';
            this.dtgLabelTextUnit5.ReadOnly = false;
            this.dtgLabelTextUnit5.RegisterStatusText = false;
            this.dtgLabelTextUnit5.RegisterStatusUnit = false;
            this.dtgLabelTextUnit5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit5.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit5.SetPrecision = 1;
            this.dtgLabelTextUnit5.ShowIcon = true;
            this.dtgLabelTextUnit5.Size = new System.Drawing.Size(316, 20);
            this.dtgLabelTextUnit5.SuppressResize = true;
            this.dtgLabelTextUnit5.TabIndex = 60;
            this.dtgLabelTextUnit5.Tag = "1";
            this.dtgLabelTextUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit5.TextWidth = 100;
            this.dtgLabelTextUnit5.ToolTipIcon = null;
            this.dtgLabelTextUnit5.ToolTipText = "";
            this.dtgLabelTextUnit5.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit5.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit5.VisibleLabel = true;
            this.dtgLabelTextUnit5.VisibleUnit = true;
            this.dtgLabelTextUnit5.WidthLabel = 130;
            this.dtgLabelTextUnit5.WidthUnit = 50;
            this.dtgLabelTextUnit5.WordWrap = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 61;
            this.label4.Text = " (Range 20.0...20000.0)";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(525, 55);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(149, 23);
            this.button5.TabIndex = 62;
            this.button5.Text = "Write";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtE2gnd);
            this.groupBox4.Location = new System.Drawing.Point(13, 394);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(733, 50);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Elec. Imp. E1 E2";
            // 
            // txtE2gnd
            // 
            this.txtE2gnd.AcceptsReturn = false;
            this.txtE2gnd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtE2gnd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtE2gnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtE2gnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtE2gnd.AutoSize = true;
            this.txtE2gnd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtE2gnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtE2gnd.CaptionLabel = "Elec. Imp. E2-GND";
            this.txtE2gnd.CaptionUnit = "Ohm";
            this.txtE2gnd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtE2gnd.CycleTimeText = 10;
            this.txtE2gnd.CycleTimeUnit = 0;
            this.txtE2gnd.HideSelection = true;
            this.txtE2gnd.LabelTextId = "Elec. Imp. E2-GND";
            this.txtE2gnd.LeftLabel = 0;
            this.txtE2gnd.LeftText = 160;
            this.txtE2gnd.LeftUnit = 266;
            this.txtE2gnd.Lines = new string[0];
            this.txtE2gnd.Location = new System.Drawing.Point(363, 18);
            this.txtE2gnd.MaxLength = 32767;
            this.txtE2gnd.MaxLimt = "";
            this.txtE2gnd.MinLimt = "";
            this.txtE2gnd.Multiline = false;
            this.txtE2gnd.Name = "txtE2gnd";
            this.txtE2gnd.ObjectNameDispVal = "";
            this.txtE2gnd.ObjectNameText = "PrimaryCalcs_MAGIC_ImpedanceHighE2_0";
            this.txtE2gnd.ObjectNameUnit = "";
            this.txtE2gnd.PasswordChar = '\0';
            this.txtE2gnd.ReadOnly = false;
            this.txtE2gnd.RegisterStatusText = false;
            this.txtE2gnd.RegisterStatusUnit = false;
            this.txtE2gnd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtE2gnd.SetIcon = ParameterIcon.None;
            this.txtE2gnd.SetPrecision = -1;
            this.txtE2gnd.ShowIcon = true;
            this.txtE2gnd.Size = new System.Drawing.Size(297, 20);
            this.txtE2gnd.SuppressResize = true;
            this.txtE2gnd.TabIndex = 6;
            this.txtE2gnd.Tag = "1";
            this.txtE2gnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtE2gnd.TextWidth = 100;
            this.txtE2gnd.ToolTipIcon = null;
            this.txtE2gnd.ToolTipText = "";
            this.txtE2gnd.UnitTextId = "Ohm";
            this.txtE2gnd.UseSystemPasswordChar = false;
            this.txtE2gnd.VisibleLabel = true;
            this.txtE2gnd.VisibleUnit = true;
            this.txtE2gnd.WidthLabel = 130;
            this.txtE2gnd.WidthUnit = 30;
            this.txtE2gnd.WordWrap = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dtgLabelTextUnit8);
            this.groupBox5.Controls.Add(this.button4);
            this.groupBox5.Controls.Add(this.dtgLabelTextUnit9);
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.txtQmMaxmin);
            this.groupBox5.Controls.Add(this.dtgLabelTextUnit3);
            this.groupBox5.Controls.Add(this.txtQmMaxmax);
            this.groupBox5.Controls.Add(this.dtgLabelTextUnit2);
            this.groupBox5.Location = new System.Drawing.Point(11, 154);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(735, 129);
            this.groupBox5.TabIndex = 65;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cond. Min Max Alarm";
            // 
            // dtgLabelTextUnit8
            // 
            this.dtgLabelTextUnit8.AcceptsReturn = false;
            this.dtgLabelTextUnit8.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit8.AutoSize = true;
            this.dtgLabelTextUnit8.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit8.CaptionLabel = "min";
            this.dtgLabelTextUnit8.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit8.CycleTimeText = 0;
            this.dtgLabelTextUnit8.CycleTimeUnit = 0;
            this.dtgLabelTextUnit8.Enabled = false;
            this.dtgLabelTextUnit8.HideSelection = true;
            this.dtgLabelTextUnit8.LabelTextId = "MIN";
            this.dtgLabelTextUnit8.LeftLabel = 0;
            this.dtgLabelTextUnit8.LeftText = 60;
            this.dtgLabelTextUnit8.LeftUnit = 146;
            this.dtgLabelTextUnit8.Lines = new string[0];
            this.dtgLabelTextUnit8.Location = new System.Drawing.Point(485, 41);
            this.dtgLabelTextUnit8.MaxLength = 32767;
            this.dtgLabelTextUnit8.MaxLimt = "";
            this.dtgLabelTextUnit8.MinLimt = "";
            this.dtgLabelTextUnit8.Multiline = false;
            this.dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            this.dtgLabelTextUnit8.ObjectNameDispVal = "";
            this.dtgLabelTextUnit8.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMin";
            this.dtgLabelTextUnit8.ObjectNameUnit = "";
            this.dtgLabelTextUnit8.PasswordChar = '\0';
            this.dtgLabelTextUnit8.ReadOnly = false;
            this.dtgLabelTextUnit8.RegisterStatusText = false;
            this.dtgLabelTextUnit8.RegisterStatusUnit = false;
            this.dtgLabelTextUnit8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit8.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit8.SetPrecision = 1;
            this.dtgLabelTextUnit8.ShowIcon = true;
            this.dtgLabelTextUnit8.Size = new System.Drawing.Size(237, 20);
            this.dtgLabelTextUnit8.SuppressResize = true;
            this.dtgLabelTextUnit8.TabIndex = 52;
            this.dtgLabelTextUnit8.Tag = "1";
            this.dtgLabelTextUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit8.TextWidth = 80;
            this.dtgLabelTextUnit8.ToolTipIcon = null;
            this.dtgLabelTextUnit8.ToolTipText = "";
            this.dtgLabelTextUnit8.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit8.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit8.VisibleLabel = true;
            this.dtgLabelTextUnit8.VisibleUnit = true;
            this.dtgLabelTextUnit8.WidthLabel = 30;
            this.dtgLabelTextUnit8.WidthUnit = 90;
            this.dtgLabelTextUnit8.WordWrap = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(527, 93);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(149, 23);
            this.button4.TabIndex = 42;
            this.button4.Text = "Write";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // dtgLabelTextUnit9
            // 
            this.dtgLabelTextUnit9.AcceptsReturn = false;
            this.dtgLabelTextUnit9.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit9.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit9.AutoSize = true;
            this.dtgLabelTextUnit9.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit9.CaptionLabel = "max";
            this.dtgLabelTextUnit9.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit9.CycleTimeText = 0;
            this.dtgLabelTextUnit9.CycleTimeUnit = 0;
            this.dtgLabelTextUnit9.Enabled = false;
            this.dtgLabelTextUnit9.HideSelection = true;
            this.dtgLabelTextUnit9.LabelTextId = "MAX";
            this.dtgLabelTextUnit9.LeftLabel = 0;
            this.dtgLabelTextUnit9.LeftText = 60;
            this.dtgLabelTextUnit9.LeftUnit = 146;
            this.dtgLabelTextUnit9.Lines = new string[0];
            this.dtgLabelTextUnit9.Location = new System.Drawing.Point(485, 67);
            this.dtgLabelTextUnit9.MaxLength = 32767;
            this.dtgLabelTextUnit9.MaxLimt = "";
            this.dtgLabelTextUnit9.MinLimt = "";
            this.dtgLabelTextUnit9.Multiline = false;
            this.dtgLabelTextUnit9.Name = "dtgLabelTextUnit9";
            this.dtgLabelTextUnit9.ObjectNameDispVal = "";
            this.dtgLabelTextUnit9.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMaxLimits";
            this.dtgLabelTextUnit9.ObjectNameUnit = "";
            this.dtgLabelTextUnit9.PasswordChar = '\0';
            this.dtgLabelTextUnit9.ReadOnly = false;
            this.dtgLabelTextUnit9.RegisterStatusText = false;
            this.dtgLabelTextUnit9.RegisterStatusUnit = false;
            this.dtgLabelTextUnit9.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit9.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit9.SetPrecision = 1;
            this.dtgLabelTextUnit9.ShowIcon = true;
            this.dtgLabelTextUnit9.Size = new System.Drawing.Size(236, 20);
            this.dtgLabelTextUnit9.SuppressResize = true;
            this.dtgLabelTextUnit9.TabIndex = 53;
            this.dtgLabelTextUnit9.Tag = "1";
            this.dtgLabelTextUnit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit9.TextWidth = 80;
            this.dtgLabelTextUnit9.ToolTipIcon = null;
            this.dtgLabelTextUnit9.ToolTipText = "";
            this.dtgLabelTextUnit9.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit9.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit9.VisibleLabel = true;
            this.dtgLabelTextUnit9.VisibleUnit = true;
            this.dtgLabelTextUnit9.WidthLabel = 30;
            this.dtgLabelTextUnit9.WidthUnit = 90;
            this.dtgLabelTextUnit9.WordWrap = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(171, 93);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(149, 23);
            this.button3.TabIndex = 40;
            this.button3.Text = "Write";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // txtQmMaxmin
            // 
            this.txtQmMaxmin.AcceptsReturn = false;
            this.txtQmMaxmin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmin.AutoSize = true;
            this.txtQmMaxmin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmin.CaptionLabel = "min";
            this.txtQmMaxmin.CaptionUnit = "µS/cm";
            this.txtQmMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmin.CycleTimeText = 0;
            this.txtQmMaxmin.CycleTimeUnit = 0;
            this.txtQmMaxmin.Enabled = false;
            this.txtQmMaxmin.HideSelection = true;
            this.txtQmMaxmin.LabelTextId = "MIN";
            this.txtQmMaxmin.LeftLabel = 0;
            this.txtQmMaxmin.LeftText = 60;
            this.txtQmMaxmin.LeftUnit = 146;
            this.txtQmMaxmin.Lines = new string[0];
            this.txtQmMaxmin.Location = new System.Drawing.Point(132, 41);
            this.txtQmMaxmin.MaxLength = 32767;
            this.txtQmMaxmin.MaxLimt = "";
            this.txtQmMaxmin.MinLimt = "";
            this.txtQmMaxmin.Multiline = false;
            this.txtQmMaxmin.Name = "txtQmMaxmin";
            this.txtQmMaxmin.ObjectNameDispVal = "";
            this.txtQmMaxmin.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMinLimits";
            this.txtQmMaxmin.ObjectNameUnit = "";
            this.txtQmMaxmin.PasswordChar = '\0';
            this.txtQmMaxmin.ReadOnly = false;
            this.txtQmMaxmin.RegisterStatusText = false;
            this.txtQmMaxmin.RegisterStatusUnit = false;
            this.txtQmMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmin.SetIcon = ParameterIcon.None;
            this.txtQmMaxmin.SetPrecision = 1;
            this.txtQmMaxmin.ShowIcon = true;
            this.txtQmMaxmin.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmin.SuppressResize = true;
            this.txtQmMaxmin.TabIndex = 50;
            this.txtQmMaxmin.Tag = "1";
            this.txtQmMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin.TextWidth = 80;
            this.txtQmMaxmin.ToolTipIcon = null;
            this.txtQmMaxmin.ToolTipText = "";
            this.txtQmMaxmin.UnitTextId = "µS/cm";
            this.txtQmMaxmin.UseSystemPasswordChar = false;
            this.txtQmMaxmin.VisibleLabel = true;
            this.txtQmMaxmin.VisibleUnit = true;
            this.txtQmMaxmin.WidthLabel = 30;
            this.txtQmMaxmin.WidthUnit = 90;
            this.txtQmMaxmin.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "Cond. Iout Max Value";
            this.dtgLabelTextUnit3.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "Cond. Iout Max Value";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 160;
            this.dtgLabelTextUnit3.LeftUnit = 266;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(365, 15);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMax";
            this.dtgLabelTextUnit3.ObjectNameUnit = "";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 1;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(317, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 41;
            this.dtgLabelTextUnit3.Tag = "1";
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 100;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 130;
            this.dtgLabelTextUnit3.WidthUnit = 50;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // txtQmMaxmax
            // 
            this.txtQmMaxmax.AcceptsReturn = false;
            this.txtQmMaxmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmax.AutoSize = true;
            this.txtQmMaxmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmax.CaptionLabel = "max";
            this.txtQmMaxmax.CaptionUnit = "µS/cm";
            this.txtQmMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmax.CycleTimeText = 0;
            this.txtQmMaxmax.CycleTimeUnit = 0;
            this.txtQmMaxmax.Enabled = false;
            this.txtQmMaxmax.HideSelection = true;
            this.txtQmMaxmax.LabelTextId = "MAX";
            this.txtQmMaxmax.LeftLabel = 0;
            this.txtQmMaxmax.LeftText = 60;
            this.txtQmMaxmax.LeftUnit = 146;
            this.txtQmMaxmax.Lines = new string[0];
            this.txtQmMaxmax.Location = new System.Drawing.Point(132, 67);
            this.txtQmMaxmax.MaxLength = 32767;
            this.txtQmMaxmax.MaxLimt = "";
            this.txtQmMaxmax.MinLimt = "";
            this.txtQmMaxmax.Multiline = false;
            this.txtQmMaxmax.Name = "txtQmMaxmax";
            this.txtQmMaxmax.ObjectNameDispVal = "";
            this.txtQmMaxmax.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMax";
            this.txtQmMaxmax.ObjectNameUnit = "";
            this.txtQmMaxmax.PasswordChar = '\0';
            this.txtQmMaxmax.ReadOnly = false;
            this.txtQmMaxmax.RegisterStatusText = false;
            this.txtQmMaxmax.RegisterStatusUnit = false;
            this.txtQmMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmax.SetIcon = ParameterIcon.None;
            this.txtQmMaxmax.SetPrecision = 1;
            this.txtQmMaxmax.ShowIcon = true;
            this.txtQmMaxmax.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmax.SuppressResize = true;
            this.txtQmMaxmax.TabIndex = 51;
            this.txtQmMaxmax.Tag = "1";
            this.txtQmMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax.TextWidth = 80;
            this.txtQmMaxmax.ToolTipIcon = null;
            this.txtQmMaxmax.ToolTipText = "";
            this.txtQmMaxmax.UnitTextId = "µS/cm";
            this.txtQmMaxmax.UseSystemPasswordChar = false;
            this.txtQmMaxmax.VisibleLabel = true;
            this.txtQmMaxmax.VisibleUnit = true;
            this.txtQmMaxmax.WidthLabel = 30;
            this.txtQmMaxmax.WidthUnit = 90;
            this.txtQmMaxmax.WordWrap = true;
            // 
            // dtgLabelTextUnit2
            // 
            this.dtgLabelTextUnit2.AcceptsReturn = false;
            this.dtgLabelTextUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit2.AutoSize = true;
            this.dtgLabelTextUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit2.CaptionLabel = "Cond. Iout Min Value";
            this.dtgLabelTextUnit2.CaptionUnit = "µS/cm";
            this.dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = 0;
            this.dtgLabelTextUnit2.CycleTimeUnit = 0;
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "Cond. Iout Min Value";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 160;
            this.dtgLabelTextUnit2.LeftUnit = 266;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new System.Drawing.Point(12, 15);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityMin";
            this.dtgLabelTextUnit2.ObjectNameUnit = "";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit2.SetPrecision = 1;
            this.dtgLabelTextUnit2.ShowIcon = true;
            this.dtgLabelTextUnit2.Size = new System.Drawing.Size(317, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 7;
            this.dtgLabelTextUnit2.Tag = "1";
            this.dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit2.TextWidth = 100;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "";
            this.dtgLabelTextUnit2.UnitTextId = "µS/cm";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 130;
            this.dtgLabelTextUnit2.WidthUnit = 50;
            this.dtgLabelTextUnit2.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblUnitForMin);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.Conductivity);
            this.groupBox1.Controls.Add(this.txtAdjCondVal);
            this.groupBox1.Location = new System.Drawing.Point(11, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 79);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(359, 39);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(123, 13);
            this.lblUnitForMin.TabIndex = 47;
            this.lblUnitForMin.Text = " (Range 20.0...20000.0) ";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(520, 45);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(149, 23);
            this.button2.TabIndex = 46;
            this.button2.Text = "Write";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // Conductivity
            // 
            this.Conductivity.AcceptsReturn = false;
            this.Conductivity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.Conductivity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.Conductivity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Conductivity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Conductivity.AutoSize = true;
            this.Conductivity.BackColorControl = System.Drawing.SystemColors.Window;
            this.Conductivity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Conductivity.CaptionLabel = "Conductivity[µS/cm]";
            this.Conductivity.CaptionUnit = "µS/cm";
            this.Conductivity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.Conductivity.CycleTimeText = 10;
            this.Conductivity.CycleTimeUnit = 0;
            this.Conductivity.HideSelection = true;
            this.Conductivity.LabelTextId = "Conductivity[µS/cm]";
            this.Conductivity.LeftLabel = 0;
            this.Conductivity.LeftText = 160;
            this.Conductivity.LeftUnit = 266;
            this.Conductivity.Lines = new string[0];
            this.Conductivity.Location = new System.Drawing.Point(12, 19);
            this.Conductivity.MaxLength = 32767;
            this.Conductivity.MaxLimt = "";
            this.Conductivity.MinLimt = "";
            this.Conductivity.Multiline = false;
            this.Conductivity.Name = "Conductivity";
            this.Conductivity.ObjectNameDispVal = "";
            this.Conductivity.ObjectNameText = "PrimaryCalcs_MAGIC_Conductivity_uS_cm";
            this.Conductivity.ObjectNameUnit = "";
            this.Conductivity.PasswordChar = '\0';
            this.Conductivity.ReadOnly = false;
            this.Conductivity.RegisterStatusText = false;
            this.Conductivity.RegisterStatusUnit = false;
            this.Conductivity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Conductivity.SetIcon = ParameterIcon.None;
            this.Conductivity.SetPrecision = 1;
            this.Conductivity.ShowIcon = true;
            this.Conductivity.Size = new System.Drawing.Size(317, 20);
            this.Conductivity.SuppressResize = true;
            this.Conductivity.TabIndex = 45;
            this.Conductivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Conductivity.TextWidth = 100;
            this.Conductivity.ToolTipIcon = null;
            this.Conductivity.ToolTipText = "99999...999999";
            this.Conductivity.UnitTextId = "µS/cm";
            this.Conductivity.UseSystemPasswordChar = false;
            this.Conductivity.VisibleLabel = true;
            this.Conductivity.VisibleUnit = true;
            this.Conductivity.WidthLabel = 130;
            this.Conductivity.WidthUnit = 50;
            this.Conductivity.WordWrap = true;
            // 
            // txtAdjCondVal
            // 
            this.txtAdjCondVal.AcceptsReturn = false;
            this.txtAdjCondVal.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjCondVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAdjCondVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAdjCondVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAdjCondVal.AutoSize = true;
            this.txtAdjCondVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAdjCondVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAdjCondVal.CaptionLabel = "Adj. Cond. Value";
            this.txtAdjCondVal.CaptionUnit = "µS/cm";
            this.txtAdjCondVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAdjCondVal.CycleTimeText = 0;
            this.txtAdjCondVal.CycleTimeUnit = 0;
            this.txtAdjCondVal.HideSelection = true;
            this.txtAdjCondVal.LabelTextId = "Adj. Cond. Value";
            this.txtAdjCondVal.LeftLabel = 0;
            this.txtAdjCondVal.LeftText = 160;
            this.txtAdjCondVal.LeftUnit = 266;
            this.txtAdjCondVal.Lines = new string[0];
            this.txtAdjCondVal.Location = new System.Drawing.Point(362, 19);
            this.txtAdjCondVal.MaxLength = 32767;
            this.txtAdjCondVal.MaxLimt = "";
            this.txtAdjCondVal.MinLimt = "";
            this.txtAdjCondVal.Multiline = false;
            this.txtAdjCondVal.Name = "txtAdjCondVal";
            this.txtAdjCondVal.ObjectNameDispVal = "";
            this.txtAdjCondVal.ObjectNameText = "PrimaryCalcs_MAGIC_ConductivityAdjustPoint";
            this.txtAdjCondVal.ObjectNameUnit = "";
            this.txtAdjCondVal.PasswordChar = '\0';
            this.txtAdjCondVal.ReadOnly = false;
            this.txtAdjCondVal.RegisterStatusText = false;
            this.txtAdjCondVal.RegisterStatusUnit = false;
            this.txtAdjCondVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAdjCondVal.SetIcon = ParameterIcon.None;
            this.txtAdjCondVal.SetPrecision = 1;
            this.txtAdjCondVal.ShowIcon = true;
            this.txtAdjCondVal.Size = new System.Drawing.Size(317, 20);
            this.txtAdjCondVal.SuppressResize = true;
            this.txtAdjCondVal.TabIndex = 44;
            this.txtAdjCondVal.Tag = "1";
            this.txtAdjCondVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdjCondVal.TextWidth = 100;
            this.txtAdjCondVal.ToolTipIcon = null;
            this.txtAdjCondVal.ToolTipText = "20.0...20000.0 ";
            this.txtAdjCondVal.UnitTextId = "µS/cm";
            this.txtAdjCondVal.UseSystemPasswordChar = false;
            this.txtAdjCondVal.VisibleLabel = true;
            this.txtAdjCondVal.VisibleUnit = true;
            this.txtAdjCondVal.WidthLabel = 130;
            this.txtAdjCondVal.WidthUnit = 50;
            this.txtAdjCondVal.WordWrap = true;
            // 
            // dtgLabelTextUnit6
            // 
            this.dtgLabelTextUnit6.AcceptsReturn = false;
            this.dtgLabelTextUnit6.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit6.AutoSize = true;
            this.dtgLabelTextUnit6.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit6.CaptionLabel = "Elec. Imp. Low E1-GND";
            this.dtgLabelTextUnit6.CaptionUnit = "Ohm";
            this.dtgLabelTextUnit6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit6.CycleTimeText = 10;
            this.dtgLabelTextUnit6.CycleTimeUnit = 0;
            this.dtgLabelTextUnit6.HideSelection = true;
            this.dtgLabelTextUnit6.LabelTextId = "Elec. Imp. Low E1-GND";
            this.dtgLabelTextUnit6.LeftLabel = 0;
            this.dtgLabelTextUnit6.LeftText = 160;
            this.dtgLabelTextUnit6.LeftUnit = 266;
            this.dtgLabelTextUnit6.Lines = new string[0];
            this.dtgLabelTextUnit6.Location = new System.Drawing.Point(534, 645);
            this.dtgLabelTextUnit6.MaxLength = 32767;
            this.dtgLabelTextUnit6.MaxLimt = "";
            this.dtgLabelTextUnit6.MinLimt = "";
            this.dtgLabelTextUnit6.Multiline = false;
            this.dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            this.dtgLabelTextUnit6.ObjectNameDispVal = "";
            this.dtgLabelTextUnit6.ObjectNameText = "PrimaryCalcs_MAGIC_ImpedanceHighE1_0_Low";
            this.dtgLabelTextUnit6.ObjectNameUnit = "";
            this.dtgLabelTextUnit6.PasswordChar = '\0';
            this.dtgLabelTextUnit6.ReadOnly = false;
            this.dtgLabelTextUnit6.RegisterStatusText = false;
            this.dtgLabelTextUnit6.RegisterStatusUnit = false;
            this.dtgLabelTextUnit6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit6.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit6.SetPrecision = 1;
            this.dtgLabelTextUnit6.ShowIcon = true;
            this.dtgLabelTextUnit6.Size = new System.Drawing.Size(298, 20);
            this.dtgLabelTextUnit6.SuppressResize = true;
            this.dtgLabelTextUnit6.TabIndex = 51;
            this.dtgLabelTextUnit6.Tag = "1";
            this.dtgLabelTextUnit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit6.TextWidth = 100;
            this.dtgLabelTextUnit6.ToolTipIcon = null;
            this.dtgLabelTextUnit6.ToolTipText = "";
            this.dtgLabelTextUnit6.UnitTextId = "Ohm";
            this.dtgLabelTextUnit6.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit6.Visible = false;
            this.dtgLabelTextUnit6.VisibleLabel = true;
            this.dtgLabelTextUnit6.VisibleUnit = true;
            this.dtgLabelTextUnit6.WidthLabel = 130;
            this.dtgLabelTextUnit6.WidthUnit = 30;
            this.dtgLabelTextUnit6.WordWrap = true;
            // 
            // dtgLabelTextUnit7
            // 
            this.dtgLabelTextUnit7.AcceptsReturn = false;
            this.dtgLabelTextUnit7.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit7.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit7.AutoSize = true;
            this.dtgLabelTextUnit7.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit7.CaptionLabel = "Elec. Imp. Low E2-GND";
            this.dtgLabelTextUnit7.CaptionUnit = "Ohm";
            this.dtgLabelTextUnit7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit7.CycleTimeText = 10;
            this.dtgLabelTextUnit7.CycleTimeUnit = 0;
            this.dtgLabelTextUnit7.HideSelection = true;
            this.dtgLabelTextUnit7.LabelTextId = "Elec. Imp. Low E2-GND";
            this.dtgLabelTextUnit7.LeftLabel = 0;
            this.dtgLabelTextUnit7.LeftText = 160;
            this.dtgLabelTextUnit7.LeftUnit = 266;
            this.dtgLabelTextUnit7.Lines = new string[0];
            this.dtgLabelTextUnit7.Location = new System.Drawing.Point(534, 677);
            this.dtgLabelTextUnit7.MaxLength = 32767;
            this.dtgLabelTextUnit7.MaxLimt = "";
            this.dtgLabelTextUnit7.MinLimt = "";
            this.dtgLabelTextUnit7.Multiline = false;
            this.dtgLabelTextUnit7.Name = "dtgLabelTextUnit7";
            this.dtgLabelTextUnit7.ObjectNameDispVal = "";
            this.dtgLabelTextUnit7.ObjectNameText = "PrimaryCalcs_MAGIC_ImpedanceHighE2_0_Low";
            this.dtgLabelTextUnit7.ObjectNameUnit = "";
            this.dtgLabelTextUnit7.PasswordChar = '\0';
            this.dtgLabelTextUnit7.ReadOnly = false;
            this.dtgLabelTextUnit7.RegisterStatusText = false;
            this.dtgLabelTextUnit7.RegisterStatusUnit = false;
            this.dtgLabelTextUnit7.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit7.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit7.SetPrecision = 1;
            this.dtgLabelTextUnit7.ShowIcon = true;
            this.dtgLabelTextUnit7.Size = new System.Drawing.Size(298, 20);
            this.dtgLabelTextUnit7.SuppressResize = true;
            this.dtgLabelTextUnit7.TabIndex = 50;
            this.dtgLabelTextUnit7.Tag = "1";
            this.dtgLabelTextUnit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit7.TextWidth = 100;
            this.dtgLabelTextUnit7.ToolTipIcon = null;
            this.dtgLabelTextUnit7.ToolTipText = "";
            this.dtgLabelTextUnit7.UnitTextId = "Ohm";
            this.dtgLabelTextUnit7.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit7.Visible = false;
            this.dtgLabelTextUnit7.VisibleLabel = true;
            this.dtgLabelTextUnit7.VisibleUnit = true;
            this.dtgLabelTextUnit7.WidthLabel = 130;
            this.dtgLabelTextUnit7.WidthUnit = 30;
            this.dtgLabelTextUnit7.WordWrap = true;
            // 
            // DiagnosisConductivity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDiagnosisConductivity);
            this.Controls.Add(this.dtgLabelTextUnit6);
            this.Controls.Add(this.dtgLabelTextUnit7);
            this.Name = "DiagnosisConductivity";
            this.Size = new System.Drawing.Size(793, 499);
            this.grpDiagnosisConductivity.ResumeLayout(false);
            this.grpDiagnosisConductivity.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
