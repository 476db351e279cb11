/*
 * Shows a sensor setup page as a WinForms user control whose labelled fields each carry the name
 * of a device parameter object, and answers the host through the IView calls. The host must call
 * SetAppletItemManagRef first: it stores the item manager and registers this view for change
 * notices on five items. NotifyChanged then turns each notice into an item name and, on the UI
 * thread, enables or disables the second-range mass and volume fields. RangeModeConfigChanged
 * resets those eight controls through DisableAllAffectedControls and reopens them by range mode
 * config 1, 2 or 3, rechecking the two selection items. Show, Hide and Destroy only report
 * success.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using GARSATRO.Src;
namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    /// The Devicesetup class represents a view in the DP level.
    /// </summary>
    public sealed class Devicesetup : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Members
        private DRAVEVIO.DTM500.Library.DTGSVItems objDtgItems;
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Debugger class member object
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        // Combo box from right side
        const int COMBO_WIDTH = 140;
        // Combo box from Left side
        const int COMBO_WIDTH_LEFTSIDE = 150;

        /// <summary>
        /// Used as the source name in every debug message this control logs, from both
        /// NotifyChanged and SetAppletItemManagRef.
        /// </summary>
        const string COMPONENT_NAME = "Device setup Sensor";

        /// <summary>
        /// This stays null until SetAppletItemManagRef runs, and NotifyChanged checks for that.
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Class implementation

        /// <summary>
        /// Constructor
        /// </summary>
        public Devicesetup()
        {
            InitializeComponent();
            // This must run after InitializeComponent because it overrides the designer widths.
            // For example, cboFlowDirection goes from 228 to COMBO_WIDTH, which is 140.
            InitSize();
        }
        /// <summary>
        /// The Destroy method destroys the specified view.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Nothing is released here; the child controls are released only when Dispose runs.
            return ViewResult.DTM_NO_ERROR;
        }

        /// <summary>
        /// The Hide method hides the specified view.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Does not touch Visible or any control state; it only reports success.
            return ViewResult.DTM_NO_ERROR;
        }

        /// <summary>
        /// Notification on any change made to a parameter value in SVD.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the SVD item which caused notification</param>
        /// <param name="bShadowValue">Nonzero if notification is for shadow value, else if for online value, zero is passed</param>
        /// <param name="lStateInfo">Flag(s) that indicate what has changed for the SVD item.</param>
        /// <param name="lUserlong">A user defined value that is passed to the handler by events .passed when the event was registered</param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strSvdItemName;
            // Every path out of the try block sets this before the single return at the end,
            // including both catch blocks.
            ViewResult eRetVal;
            try
            {
                // Until SetAppletItemManagRef has stored a manager, every notification is answered
                // with a runtime error and nothing is read.
                if (null == _objAppItemManager)
                {
                    eRetVal = ViewResult.DTM_ERROR_RUNTIME_ERROR;
                    return eRetVal;

                }
                // The handle is mapped back to a name because SetAppletItemManagRef keeps no
                // per-item handles; if this call throws, the catch blocks below turn it into a
                // runtime error.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strSvdItemName);

                // Names without a case here, such as the other registered items, fall through and
                // still return DTM_NO_ERROR.
                switch (strSvdItemName)
                {
                    // A C# switch on a string compares ordinally, so a name must match exactly,
                    // including case, to reach a case.
                    case "FrontendCalcs_DualScaleConfig":

                        // Starts at 0 and is passed by ref, so the value handed on is whatever
                        // GetUIntEx leaves in it.
                        uint uldualCsaleConfig = 0;
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref uldualCsaleConfig, false);
                        // Notifications may arrive off the UI thread. BeginInvoke queues the
                        // update without blocking the caller, and the delegate captures the value
                        // already read above.
                        if (InvokeRequired)
                        {
                            System.Windows.Forms.MethodInvoker del = delegate{ RangeModeConfigChanged(uldualCsaleConfig);};
                            // BeginInvoke returns at once, so this notification reports
                            // DTM_NO_ERROR before RangeModeConfigChanged has run, and an exception
                            // thrown there is not caught by this method's handlers.
                            BeginInvoke(del);
                        }
                        else
                        {
                            RangeModeConfigChanged(uldualCsaleConfig);
                        }

                        break;

                    case "FrontendCalcs_DualScaleQMAXSelectionMass":

                        // The mass second-range fields are touched only when the range mode config
                        // is 1 or 2. For any other value they stay as RangeModeConfigChanged left
                        // them.
                        if (InvokeRequired)
                        {
                            // Re-posts the whole notification with the same arguments; on the UI
                            // thread InvokeRequired is false, so the second pass reaches the
                            // checks below, and its own result is discarded.
                            System.Windows.Forms.MethodInvoker del = delegate { NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong); };
                            BeginInvoke(del);
                            break;
                        }
                        // The config is read again by name here because the handle identifies the
                        // selection item, not the config. Example: config 2 with mass selection 1
                        // enables the three mass second-range fields, while config 3 skips this
                        // block entirely.
                        uint ulMassScaleConfig = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleConfig", false);
                        if (ulMassScaleConfig == 1 ||
                            ulMassScaleConfig == 2)
                        {
                            // Any selection other than 1, such as 0 or 2, takes the disabling
                            // branch, whereas RangeModeConfigChanged disables only on exactly 0,
                            // so a selection of 2 disables the fields here but leaves them enabled
                            // there.
                            if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionMass", false) == 1)
                            {
                                txtQmMax2.Enabled = true;
                                txtQmMaxmin2.Enabled = true;
                                txtQmMaxmax2.Enabled = true;

                            }
                            else
                            {
                                txtQmMax2.Enabled = false;
                                txtQmMaxmin2.Enabled = false;
                                txtQmMaxmax2.Enabled = false;

                            }
                        }
                        break;

                    case "FrontendCalcs_DualScaleQMAXSelectionVolume":

                        // The volume second-range fields react only when the config is 1 or 3.
                        if (InvokeRequired)
                        {
                            System.Windows.Forms.MethodInvoker del = delegate { NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong); };
                            BeginInvoke(del);
                            break;
                        }
                        // Same pattern as the mass case. Example: config 1 with volume selection 0
                        // disables the three volume second-range fields, and cboQvRangeMode keeps
                        // its current state.
                        uint ulVolumeScaleConfig = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleConfig", false);
                        if (ulVolumeScaleConfig == 1 ||
                            ulVolumeScaleConfig == 3)
                        {
                            if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionVolume", false) == 1)
                            {
                                txtQvMax2.Enabled = true;
                                txtQvMaxmin2.Enabled = true;
                                txtQvMaxmax2.Enabled = true;
                            }
                            else
                            {
                                txtQvMax2.Enabled = false;
                                txtQvMaxmin2.Enabled = false;
                                txtQvMaxmax2.Enabled = false;
                            }
                        }
                        break;
                }
                // Reached for every name, handled or not, and also when the work was only queued
                // with BeginInvoke.
                eRetVal = ViewResult.DTM_NO_ERROR;
            }
            catch (NullReferenceException NullException)
            {
                // Both catch blocks log the message and stack trace and return a runtime error, so
                // exceptions reach the caller as a result code. The specific catch has to come
                // before the general one.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Exception Occured in Input Output configuration : " + NullException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Stack Trace :" + NullException.StackTrace);
                eRetVal = ViewResult.DTM_ERROR_RUNTIME_ERROR;
            }
            catch (Exception objEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Exception Occured in Input Output configuration : " + objEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Stack Trace :" + objEx.StackTrace);
                eRetVal = ViewResult.DTM_ERROR_RUNTIME_ERROR;
            }
            return eRetVal;

        }



        /// <summary>
        /// Reference to the AppletItemManager programming interface that allows the view to read and write the values of an associated applet.
        /// </summary>
        /// <param name="lViewHandle">Handle which is already assigned to the View (in SetViewObject)</param>
        /// <param name="clsAppletItemManager">Reference to the AppletItemManager (SVM) interface</param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // A null clsAppletItemManager is stored as is; the first registration then throws
            // NullReferenceException, so this call returns a runtime error, and NotifyChanged
            // later fails on the null manager check.
            try
            {
                // One handle variable is passed by ref to every registration, so each call
                // overwrites the one before. NotifyChanged tells the items apart by name, not by
                // handle.
                int lAppletItemHandle = -1;
                // The manager is stored before registering, so it is kept even when some
                // registrations below fail.
                _objAppItemManager = clsAppletItemManager;
                // A failed registration is logged and the rest are still attempted. A single
                // failure is enough to make the whole call return an error.
                bool blnReturn = true;

                // The returned code and GeneralCodes.OK are both cast to int before comparing; any
                // other value counts as a failed registration.
                if ((int)_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleQMAXSelectionVolume", false, lViewHandle, ref lAppletItemHandle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Failed to Register SVD ObjectFrontendCalcs_DualScaleQMAXSelectionVolume");
                    blnReturn = false;
                }
                if ((int)_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleQMAXSelectionMass", false, lViewHandle, ref lAppletItemHandle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Failed to Register SVD ObjectFrontendCalcs_DualScaleQMAXSelectionMass");
                    blnReturn = false;
                }

                if ((int)_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleConfig", false, lViewHandle, ref lAppletItemHandle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Failed to Register SVD ObjectFrontendCalcs_DualScaleConfig");
                    blnReturn = false;
                }
                if ((int)_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lAppletItemHandle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Failed to Register SVD ObjectPrimaryCalcs_DensiMassEnabledState");
                    blnReturn = false;
                }
                if ((int)_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lAppletItemHandle, 0, 0) != (int)GeneralCodes.OK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Failed to Register SVD Object dummyobjectforregistration");
                    blnReturn = false;
                }
                // Example: if only the PrimaryCalcs_DensiMassEnabledState registration fails, the
                // other four stay registered, one error is logged and the result is
                // DTM_ERROR_RUNTIME_ERROR.
                return blnReturn ? ViewResult.DTM_NO_ERROR : ViewResult.DTM_ERROR_RUNTIME_ERROR;
            }
            catch (NullReferenceException NullException)
            {
                // An exception thrown partway through leaves earlier registrations in place, and
                // the later ones are not attempted.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Exception Occured in Input Output configuration : " + NullException.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Stack Trace :" + NullException.StackTrace);
                return ViewResult.DTM_ERROR_RUNTIME_ERROR;
            }
            catch (Exception objEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Exception Occured in Input Output configuration : " + objEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.ERR, "Stack Trace :" + objEx.StackTrace);
                return ViewResult.DTM_ERROR_RUNTIME_ERROR;
            }
        }

        /// <summary>
        /// The Show method shows the specified view.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            // Reports success without reading or refreshing any parameter value.
            return ViewResult.DTM_NO_ERROR;

        }
        #region InitSize
        /// <summary>
        /// This method sets the size
        /// </summary>
        private void InitSize()
        {
            // Each width replaces the designer value: cboFlowIndication 203, cmbRangemodeConfig1
            // 228 and both range-mode combos 204 all become 140, as do the QmMaxDN, QmMax, QvMaxDN
            // and QvMax text widths of 148 and txtSensorLocationTag's 150.
            cboFlowDirection.ComboWidth = COMBO_WIDTH;
            cboFlowIndication.ComboWidth = COMBO_WIDTH;
            cmbRangemodeConfig1.ComboWidth = COMBO_WIDTH;
            cboQmRangeMode.ComboWidth = COMBO_WIDTH;
            cboQvRangeMode.ComboWidth = COMBO_WIDTH;
            txtQmMaxDN.TextWidth = COMBO_WIDTH;
            txtQmMax.TextWidth = COMBO_WIDTH;
            txtQvMaxDN.TextWidth = COMBO_WIDTH;
            txtQvMax.TextWidth = COMBO_WIDTH;
            // Controls not listed here, such as the second-range fields, the min and max fields
            // and txtSensorTag, keep their designer widths of 140 or 80.
            txtSensorLocationTag.TextWidth = COMBO_WIDTH;
        }
        #endregion
        #region RangeModeConfigChanged
        /// <summary>
        /// This method Receives the notification whenether any operations done on the range mode config.
        /// </summary>
        /// <param name="rangeModeConfig">Argument which contains the enum type of range mode config ,Single,Dual ,QV,QM </param>
        private void RangeModeConfigChanged(uint rangeModeConfig)
        {
            // Everything is disabled first, so a switch from 1 to 3 leaves no mass field enabled.
            // A value outside 1 to 3 leaves all eight controls disabled.
            DisableAllAffectedControls();
            switch (rangeModeConfig)
            {
                // Config 1 opens both the mass and the volume side.
                case 1:
                    // These enables are provisional and may be turned off again below, while the
                    // combo ends enabled whatever the selection. Example: config 1 with mass
                    // selection 0 and volume selection 1 leaves both range-mode combos and the
                    // three volume fields enabled and the three mass fields disabled.
                    txtQmMax2.Enabled = true;
                    txtQmMaxmin2.Enabled = true;
                    txtQmMaxmax2.Enabled = true;
                    cboQmRangeMode.Enabled = true;
                    txtQvMax2.Enabled = true;
                    txtQvMaxmin2.Enabled = true;
                    txtQvMaxmax2.Enabled = true;
                    cboQvRangeMode.Enabled = true;

                    // Only a selection of exactly 0 turns the second-range fields back off. The
                    // range-mode combo stays enabled so the selection can still be changed.
                    if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionMass", false) == 0)
                    {
                        txtQmMax2.Enabled = false;
                        txtQmMaxmin2.Enabled = false;
                        txtQmMaxmax2.Enabled = false;
                    }
                    if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionVolume", false) == 0)
                    {
                        txtQvMax2.Enabled = false;
                        txtQvMaxmin2.Enabled = false;
                        txtQvMaxmax2.Enabled = false;
                    }
                    break;

                // Config 2 opens the mass side only; config 3 below opens the volume side only.
                case 2:
                    txtQmMax2.Enabled = true;
                    txtQmMaxmin2.Enabled = true;
                    txtQmMaxmax2.Enabled = true;
                    cboQmRangeMode.Enabled = true;
                    // The volume side is not touched in this case, so it keeps the disabled state
                    // set at the top even if its selection is 1.
                    if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionMass", false) == 0)
                    {
                        txtQmMax2.Enabled = false;
                        txtQmMaxmin2.Enabled = false;
                        txtQmMaxmax2.Enabled = false;
                    }
                    break;

                case 3:
                    txtQvMax2.Enabled = true;
                    txtQvMaxmin2.Enabled = true;
                    txtQvMaxmax2.Enabled = true;
                    cboQvRangeMode.Enabled = true;

                    // Read through DTMHelper by name, like the mass check, so it sees the stored
                    // selection value rather than anything passed into this method.
                    if ((uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_DualScaleQMAXSelectionVolume", false) == 0)
                    {
                        txtQvMax2.Enabled = false;
                        txtQvMaxmin2.Enabled = false;
                        txtQvMaxmax2.Enabled = false;
                    }
                    break;
            }
        }
        #endregion
        #region DisableAllAffectedControls
        /// <summary>
        /// This method Disables the controls which are directly affects the range modes.
        /// </summary>
        private void DisableAllAffectedControls()
        {
            // This list must cover every control the cases in RangeModeConfigChanged enable.
            // Otherwise a control could stay enabled after a mode change.
            txtQmMax2.Enabled = false;
            // Only the eight second-range and range-mode controls are listed; the range 1, DN, min
            // and max fields, the tags and the operating-mode combos are never disabled by this
            // code.
            txtQmMaxmin2.Enabled = false;
            txtQmMaxmax2.Enabled = false;
            cboQmRangeMode.Enabled = false;
            txtQvMax2.Enabled = false;
            txtQvMaxmin2.Enabled = false;
            txtQvMaxmax2.Enabled = false;
            cboQvRangeMode.Enabled = false;
        }
        #endregion
        #region RefreshUI

        /// <summary>
        /// Refresh the complete Screen
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(GARSATRO.Src.IAlwaysView objAlwaysView)
        {
            // Without an IAlwaysView there is nowhere to load the text from, so the designer
            // caption is kept.
            if (null == objAlwaysView) return;

            // Replaces the designer caption "Sensor" with the localized resource string.
            grpSensor2.Text = objAlwaysView.LoadResString("SENSOR");
        }

        #endregion

        #region Dispose
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {

            // The base call runs whether or not disposing is true, and UserControl disposal also
            // disposes the child controls added in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region InitializeComponent

        /// <summary>
        /// Builds every control, suspends layout on the control and its group boxes while
        /// properties are set, nests all group boxes inside grpSensor2 and resumes layout at the
        /// end. The ObjectName properties tie each control to a parameter object by name; for
        /// example cmbRangemodeConfig1 shows FrontendCalcs_DualScaleConfig, and txtQmMax2 takes its
        /// MinLimt and MaxLimt from the same objects that txtQmMaxmin2 and txtQmMaxmax2 display.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOperationMode1 = new System.Windows.Forms.GroupBox();
            this.cboFlowIndication = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboFlowDirection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSensorLocationTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSensorTag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSensor2 = new System.Windows.Forms.GroupBox();
            this.cmbRangemodeConfig1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboQvRangeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtQvMaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQmMax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmin2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmax2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxDN = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboQmRangeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpOperationMode1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpSensor2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOperationMode1
            // 
            this.grpOperationMode1.Controls.Add(this.cboFlowIndication);
            this.grpOperationMode1.Controls.Add(this.cboFlowDirection);
            this.grpOperationMode1.Location = new System.Drawing.Point(9, 389);
            this.grpOperationMode1.Name = "grpOperationMode1";
            this.grpOperationMode1.Size = new System.Drawing.Size(849, 68);
            this.grpOperationMode1.TabIndex = 1;
            this.grpOperationMode1.TabStop = false;
            this.grpOperationMode1.Text = "Operating Mode";
            // 
            // cboFlowIndication
            // 
            this.cboFlowIndication.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFlowIndication.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFlowIndication.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFlowIndication.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFlowIndication.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFlowIndication.CaptionLabel = "Flow Indication";
            this.cboFlowIndication.CaptionUnit = null;
            this.cboFlowIndication.ComboWidth = 203;
            this.cboFlowIndication.CycleTimeCombo = 0;
            this.cboFlowIndication.DataSource = null;
            this.cboFlowIndication.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFlowIndication.DropDownHeight = 106;
            this.cboFlowIndication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlowIndication.DropDownWidth = 100;
            this.cboFlowIndication.Editable = true;
            this.cboFlowIndication.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFlowIndication.FormatInfo = null;
            this.cboFlowIndication.FormattingEnabled = true;
            this.cboFlowIndication.IntegralHeight = true;
            this.cboFlowIndication.ItemHeight = 13;
            this.cboFlowIndication.LabelTextId = "FLOW_INDICATION";
            this.cboFlowIndication.LeftCombo = 150;
            this.cboFlowIndication.LeftLabel = 0;
            this.cboFlowIndication.LeftUnit = 359;
            this.cboFlowIndication.Location = new System.Drawing.Point(435, 28);
            this.cboFlowIndication.MaxDropDownItems = 8;
            this.cboFlowIndication.MaxLength = 0;
            this.cboFlowIndication.Name = "cboFlowIndication";
            this.cboFlowIndication.ObjectNameCombo = "FrontendCalcs_MassFlowDirection";
            this.cboFlowIndication.ObjectNameUnit = "";
            this.cboFlowIndication.RegisterStatusCombo = false;
            this.cboFlowIndication.RegisterStatusUnit = false;
            this.cboFlowIndication.SelectedIndex = -1;
            this.cboFlowIndication.SelectedItem = null;
            this.cboFlowIndication.SelectedValue = null;
            this.cboFlowIndication.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_VIEW_ONLINE;
            this.cboFlowIndication.ShowIcon = true;
            this.cboFlowIndication.Size = new System.Drawing.Size(376, 21);
            this.cboFlowIndication.Sorted = false;
            this.cboFlowIndication.SuppressResize = true;
            this.cboFlowIndication.TabIndex = 28;
            this.cboFlowIndication.Tag = "1";
            this.cboFlowIndication.ToolTipIcon = null;
            this.cboFlowIndication.ToolTipText = "";
            this.cboFlowIndication.UnitTextId = "";
            this.cboFlowIndication.VisibleLabel = true;
            this.cboFlowIndication.VisibleUnit = true;
            this.cboFlowIndication.WidthLabel = 120;
            this.cboFlowIndication.WidthUnit = 15;
            // 
            // cboFlowDirection
            // 
            this.cboFlowDirection.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFlowDirection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFlowDirection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFlowDirection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFlowDirection.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFlowDirection.CaptionLabel = "Flow Direction";
            this.cboFlowDirection.CaptionUnit = null;
            this.cboFlowDirection.ComboWidth = 228;
            this.cboFlowDirection.CycleTimeCombo = 0;
            this.cboFlowDirection.DataSource = null;
            this.cboFlowDirection.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFlowDirection.DropDownHeight = 106;
            this.cboFlowDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlowDirection.DropDownWidth = 100;
            this.cboFlowDirection.Editable = true;
            this.cboFlowDirection.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFlowDirection.FormatInfo = null;
            this.cboFlowDirection.FormattingEnabled = true;
            this.cboFlowDirection.IntegralHeight = true;
            this.cboFlowDirection.ItemHeight = 13;
            this.cboFlowDirection.LabelTextId = "FLOW_DIRECTION";
            this.cboFlowDirection.LeftCombo = 166;
            this.cboFlowDirection.LeftLabel = 0;
            this.cboFlowDirection.LeftUnit = 400;
            this.cboFlowDirection.Location = new System.Drawing.Point(7, 28);
            this.cboFlowDirection.MaxDropDownItems = 8;
            this.cboFlowDirection.MaxLength = 0;
            this.cboFlowDirection.Name = "cboFlowDirection";
            this.cboFlowDirection.ObjectNameCombo = "FrontendCalcs_MassFlowMeterMode";
            this.cboFlowDirection.ObjectNameUnit = "";
            this.cboFlowDirection.RegisterStatusCombo = false;
            this.cboFlowDirection.RegisterStatusUnit = false;
            this.cboFlowDirection.SelectedIndex = -1;
            this.cboFlowDirection.SelectedItem = null;
            this.cboFlowDirection.SelectedValue = null;
            this.cboFlowDirection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_VIEW_ONLINE;
            this.cboFlowDirection.ShowIcon = true;
            this.cboFlowDirection.Size = new System.Drawing.Size(415, 21);
            this.cboFlowDirection.Sorted = false;
            this.cboFlowDirection.SuppressResize = true;
            this.cboFlowDirection.TabIndex = 27;
            this.cboFlowDirection.Tag = "1";
            this.cboFlowDirection.ToolTipIcon = null;
            this.cboFlowDirection.ToolTipText = "";
            this.cboFlowDirection.UnitTextId = "";
            this.cboFlowDirection.VisibleLabel = true;
            this.cboFlowDirection.VisibleUnit = true;
            this.cboFlowDirection.WidthLabel = 136;
            this.cboFlowDirection.WidthUnit = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSensorLocationTag);
            this.groupBox3.Controls.Add(this.txtSensorTag);
            this.groupBox3.Location = new System.Drawing.Point(8, 325);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(850, 60);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // txtSensorLocationTag
            // 
            this.txtSensorLocationTag.AcceptsReturn = false;
            this.txtSensorLocationTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorLocationTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorLocationTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorLocationTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorLocationTag.AutoSize = true;
            this.txtSensorLocationTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorLocationTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorLocationTag.CaptionLabel = "Sensor Location Tag";
            this.txtSensorLocationTag.CaptionUnit = "";
            this.txtSensorLocationTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorLocationTag.CycleTimeText = ((short)(0));
            this.txtSensorLocationTag.CycleTimeUnit = ((short)(0));
            this.txtSensorLocationTag.HideSelection = true;
            this.txtSensorLocationTag.LabelTextId = "SENSOR_LOC_TAG";
            this.txtSensorLocationTag.LeftLabel = 0;
            this.txtSensorLocationTag.LeftText = 166;
            this.txtSensorLocationTag.LeftUnit = 322;
            this.txtSensorLocationTag.Lines = new string[0];
            this.txtSensorLocationTag.Location = new System.Drawing.Point(9, 23);
            this.txtSensorLocationTag.MaxLength = 32767;
            this.txtSensorLocationTag.MaxLimt = "";
            this.txtSensorLocationTag.MinLimt = "";
            this.txtSensorLocationTag.Multiline = false;
            this.txtSensorLocationTag.Name = "txtSensorLocationTag";
            this.txtSensorLocationTag.ObjectNameDispVal = "";
            this.txtSensorLocationTag.ObjectNameText = "PhysicalBlockFEB_sensorLocTag";
            this.txtSensorLocationTag.ObjectNameUnit = "";
            this.txtSensorLocationTag.PasswordChar = '\0';
            this.txtSensorLocationTag.ReadOnly = false;
            this.txtSensorLocationTag.RegisterStatusText = false;
            this.txtSensorLocationTag.RegisterStatusUnit = false;
            this.txtSensorLocationTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorLocationTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtSensorLocationTag.SetPrecision = 2;
            this.txtSensorLocationTag.ShowIcon = true;
            this.txtSensorLocationTag.Size = new System.Drawing.Size(354, 20);
            this.txtSensorLocationTag.SuppressResize = true;
            this.txtSensorLocationTag.TabIndex = 29;
            this.txtSensorLocationTag.Tag = "1";
            this.txtSensorLocationTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorLocationTag.TextWidth = 150;
            this.txtSensorLocationTag.ToolTipIcon = null;
            this.txtSensorLocationTag.ToolTipText = "";
            this.txtSensorLocationTag.UnitTextId = "";
            this.txtSensorLocationTag.UseSystemPasswordChar = false;
            this.txtSensorLocationTag.VisibleLabel = true;
            this.txtSensorLocationTag.VisibleUnit = true;
            this.txtSensorLocationTag.WidthLabel = 136;
            this.txtSensorLocationTag.WidthUnit = 30;
            this.txtSensorLocationTag.WordWrap = true;
            // 
            // txtSensorTag
            // 
            this.txtSensorTag.AcceptsReturn = false;
            this.txtSensorTag.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorTag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorTag.AutoSize = true;
            this.txtSensorTag.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorTag.CaptionLabel = "Sensor TAG";
            this.txtSensorTag.CaptionUnit = "";
            this.txtSensorTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorTag.CycleTimeText = ((short)(0));
            this.txtSensorTag.CycleTimeUnit = ((short)(0));
            this.txtSensorTag.HideSelection = true;
            this.txtSensorTag.LabelTextId = "SENSOR_TAG";
            this.txtSensorTag.LeftLabel = 0;
            this.txtSensorTag.LeftText = 150;
            this.txtSensorTag.LeftUnit = 296;
            this.txtSensorTag.Lines = new string[0];
            this.txtSensorTag.Location = new System.Drawing.Point(435, 23);
            this.txtSensorTag.MaxLength = 32767;
            this.txtSensorTag.MaxLimt = "";
            this.txtSensorTag.MinLimt = "";
            this.txtSensorTag.Multiline = false;
            this.txtSensorTag.Name = "txtSensorTag";
            this.txtSensorTag.ObjectNameDispVal = "";
            this.txtSensorTag.ObjectNameText = "PhysicalBlockFEB_sensorTag";
            this.txtSensorTag.ObjectNameUnit = "";
            this.txtSensorTag.PasswordChar = '\0';
            this.txtSensorTag.ReadOnly = false;
            this.txtSensorTag.RegisterStatusText = false;
            this.txtSensorTag.RegisterStatusUnit = false;
            this.txtSensorTag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorTag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtSensorTag.SetPrecision = 2;
            this.txtSensorTag.ShowIcon = true;
            this.txtSensorTag.Size = new System.Drawing.Size(327, 20);
            this.txtSensorTag.SuppressResize = true;
            this.txtSensorTag.TabIndex = 30;
            this.txtSensorTag.Tag = "1";
            this.txtSensorTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtSensorTag.TextWidth = 140;
            this.txtSensorTag.ToolTipIcon = null;
            this.txtSensorTag.ToolTipText = "";
            this.txtSensorTag.UnitTextId = "";
            this.txtSensorTag.UseSystemPasswordChar = false;
            this.txtSensorTag.VisibleLabel = true;
            this.txtSensorTag.VisibleUnit = true;
            this.txtSensorTag.WidthLabel = 120;
            this.txtSensorTag.WidthUnit = 30;
            this.txtSensorTag.WordWrap = true;
            // 
            // grpSensor2
            // 
            this.grpSensor2.Controls.Add(this.cmbRangemodeConfig1);
            this.grpSensor2.Controls.Add(this.groupBox2);
            this.grpSensor2.Controls.Add(this.groupBox1);
            this.grpSensor2.Controls.Add(this.grpOperationMode1);
            this.grpSensor2.Controls.Add(this.groupBox3);
            this.grpSensor2.Location = new System.Drawing.Point(16, 11);
            this.grpSensor2.Name = "grpSensor2";
            this.grpSensor2.Size = new System.Drawing.Size(869, 466);
            this.grpSensor2.TabIndex = 1;
            this.grpSensor2.TabStop = false;
            this.grpSensor2.Text = "Sensor";
            // 
            // cmbRangemodeConfig1
            // 
            this.cmbRangemodeConfig1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbRangemodeConfig1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbRangemodeConfig1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbRangemodeConfig1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbRangemodeConfig1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbRangemodeConfig1.CaptionLabel = "Range Mode Config";
            this.cmbRangemodeConfig1.CaptionUnit = null;
            this.cmbRangemodeConfig1.ComboWidth = 228;
            this.cmbRangemodeConfig1.CycleTimeCombo = 0;
            this.cmbRangemodeConfig1.DataSource = null;
            this.cmbRangemodeConfig1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbRangemodeConfig1.DropDownHeight = 106;
            this.cmbRangemodeConfig1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRangemodeConfig1.DropDownWidth = 100;
            this.cmbRangemodeConfig1.Editable = true;
            this.cmbRangemodeConfig1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbRangemodeConfig1.FormatInfo = null;
            this.cmbRangemodeConfig1.FormattingEnabled = true;
            this.cmbRangemodeConfig1.IntegralHeight = true;
            this.cmbRangemodeConfig1.ItemHeight = 13;
            this.cmbRangemodeConfig1.LabelTextId = "RANGE_MODE_CONFIG";
            this.cmbRangemodeConfig1.LeftCombo = 166;
            this.cmbRangemodeConfig1.LeftLabel = 0;
            this.cmbRangemodeConfig1.LeftUnit = 400;
            this.cmbRangemodeConfig1.Location = new System.Drawing.Point(17, 24);
            this.cmbRangemodeConfig1.MaxDropDownItems = 8;
            this.cmbRangemodeConfig1.MaxLength = 0;
            this.cmbRangemodeConfig1.Name = "cmbRangemodeConfig1";
            this.cmbRangemodeConfig1.ObjectNameCombo = "FrontendCalcs_DualScaleConfig";
            this.cmbRangemodeConfig1.ObjectNameUnit = "";
            this.cmbRangemodeConfig1.RegisterStatusCombo = false;
            this.cmbRangemodeConfig1.RegisterStatusUnit = false;
            this.cmbRangemodeConfig1.SelectedIndex = -1;
            this.cmbRangemodeConfig1.SelectedItem = null;
            this.cmbRangemodeConfig1.SelectedValue = null;
            this.cmbRangemodeConfig1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_VIEW_ONLINE;
            this.cmbRangemodeConfig1.ShowIcon = true;
            this.cmbRangemodeConfig1.Size = new System.Drawing.Size(415, 21);
            this.cmbRangemodeConfig1.Sorted = false;
            this.cmbRangemodeConfig1.SuppressResize = true;
            this.cmbRangemodeConfig1.TabIndex = 10;
            this.cmbRangemodeConfig1.Tag = "1";
            this.cmbRangemodeConfig1.ToolTipIcon = null;
            this.cmbRangemodeConfig1.ToolTipText = "";
            this.cmbRangemodeConfig1.UnitTextId = "";
            this.cmbRangemodeConfig1.VisibleLabel = true;
            this.cmbRangemodeConfig1.VisibleUnit = true;
            this.cmbRangemodeConfig1.WidthLabel = 136;
            this.cmbRangemodeConfig1.WidthUnit = 15;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboQvRangeMode);
            this.groupBox2.Controls.Add(this.txtQvMaxDN);
            this.groupBox2.Controls.Add(this.txtQvMax2);
            this.groupBox2.Controls.Add(this.txtQvMaxmin2);
            this.groupBox2.Controls.Add(this.txtQvMaxmax2);
            this.groupBox2.Controls.Add(this.txtQvMax);
            this.groupBox2.Controls.Add(this.txtQvMaxmin);
            this.groupBox2.Controls.Add(this.txtQvMaxmax);
            this.groupBox2.Location = new System.Drawing.Point(8, 190);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 132);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            // 
            // cboQvRangeMode
            // 
            this.cboQvRangeMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQvRangeMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQvRangeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboQvRangeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboQvRangeMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboQvRangeMode.CaptionLabel = "Qv Range Mode";
            this.cboQvRangeMode.CaptionUnit = null;
            this.cboQvRangeMode.ComboWidth = 204;
            this.cboQvRangeMode.CycleTimeCombo = 0;
            this.cboQvRangeMode.DataSource = null;
            this.cboQvRangeMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboQvRangeMode.DropDownHeight = 106;
            this.cboQvRangeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQvRangeMode.DropDownWidth = 100;
            this.cboQvRangeMode.Editable = true;
            this.cboQvRangeMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboQvRangeMode.FormatInfo = null;
            this.cboQvRangeMode.FormattingEnabled = true;
            this.cboQvRangeMode.IntegralHeight = true;
            this.cboQvRangeMode.ItemHeight = 13;
            this.cboQvRangeMode.LabelTextId = "QVRANGEMODE";
            this.cboQvRangeMode.LeftCombo = 150;
            this.cboQvRangeMode.LeftLabel = 0;
            this.cboQvRangeMode.LeftUnit = 360;
            this.cboQvRangeMode.Location = new System.Drawing.Point(435, 18);
            this.cboQvRangeMode.MaxDropDownItems = 8;
            this.cboQvRangeMode.MaxLength = 0;
            this.cboQvRangeMode.Name = "cboQvRangeMode";
            this.cboQvRangeMode.ObjectNameCombo = "FrontendCalcs_DualScaleQMAXSelectionVolume";
            this.cboQvRangeMode.ObjectNameUnit = "";
            this.cboQvRangeMode.RegisterStatusCombo = false;
            this.cboQvRangeMode.RegisterStatusUnit = false;
            this.cboQvRangeMode.SelectedIndex = -1;
            this.cboQvRangeMode.SelectedItem = null;
            this.cboQvRangeMode.SelectedValue = null;
            this.cboQvRangeMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_VIEW_ONLINE;
            this.cboQvRangeMode.ShowIcon = true;
            this.cboQvRangeMode.Size = new System.Drawing.Size(375, 21);
            this.cboQvRangeMode.Sorted = false;
            this.cboQvRangeMode.SuppressResize = true;
            this.cboQvRangeMode.TabIndex = 6;
            this.cboQvRangeMode.Tag = "1";
            this.cboQvRangeMode.ToolTipIcon = null;
            this.cboQvRangeMode.ToolTipText = "";
            this.cboQvRangeMode.UnitTextId = "";
            this.cboQvRangeMode.VisibleLabel = true;
            this.cboQvRangeMode.VisibleUnit = true;
            this.cboQvRangeMode.WidthLabel = 120;
            this.cboQvRangeMode.WidthUnit = 15;
            // 
            // txtQvMaxDN
            // 
            this.txtQvMaxDN.AcceptsReturn = false;
            this.txtQvMaxDN.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxDN.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxDN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxDN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxDN.AutoSize = true;
            this.txtQvMaxDN.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxDN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxDN.CaptionLabel = "Qv Max DN";
            this.txtQvMaxDN.CaptionUnit = "";
            this.txtQvMaxDN.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxDN.CycleTimeText = ((short)(0));
            this.txtQvMaxDN.CycleTimeUnit = ((short)(0));
            this.txtQvMaxDN.HideSelection = true;
            this.txtQvMaxDN.LabelTextId = "QVMAXDN";
            this.txtQvMaxDN.LeftLabel = 0;
            this.txtQvMaxDN.LeftText = 166;
            this.txtQvMaxDN.LeftUnit = 320;
            this.txtQvMaxDN.Lines = new string[0];
            this.txtQvMaxDN.Location = new System.Drawing.Point(8, 19);
            this.txtQvMaxDN.MaxLength = 32767;
            this.txtQvMaxDN.MaxLimt = "";
            this.txtQvMaxDN.MinLimt = "";
            this.txtQvMaxDN.Multiline = false;
            this.txtQvMaxDN.Name = "txtQvMaxDN";
            this.txtQvMaxDN.ObjectNameDispVal = "";
            this.txtQvMaxDN.ObjectNameText = "FrontendCalcs_QvMaxDN_value";
            this.txtQvMaxDN.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxDN.PasswordChar = '\0';
            this.txtQvMaxDN.ReadOnly = false;
            this.txtQvMaxDN.RegisterStatusText = false;
            this.txtQvMaxDN.RegisterStatusUnit = false;
            this.txtQvMaxDN.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxDN.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMaxDN.SetPrecision = 3;
            this.txtQvMaxDN.ShowIcon = true;
            this.txtQvMaxDN.Size = new System.Drawing.Size(412, 20);
            this.txtQvMaxDN.SuppressResize = true;
            this.txtQvMaxDN.TabIndex = 5;
            this.txtQvMaxDN.Tag = "1";
            this.txtQvMaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxDN.TextWidth = 148;
            this.txtQvMaxDN.ToolTipIcon = "150";
            this.txtQvMaxDN.ToolTipText = "";
            this.txtQvMaxDN.UnitTextId = "";
            this.txtQvMaxDN.UseSystemPasswordChar = false;
            this.txtQvMaxDN.VisibleLabel = true;
            this.txtQvMaxDN.VisibleUnit = true;
            this.txtQvMaxDN.WidthLabel = 136;
            this.txtQvMaxDN.WidthUnit = 90;
            this.txtQvMaxDN.WordWrap = true;
            // 
            // txtQvMax2
            // 
            this.txtQvMax2.AcceptsReturn = false;
            this.txtQvMax2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMax2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMax2.AutoSize = true;
            this.txtQvMax2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMax2.CaptionLabel = "Qv Max. 2";
            this.txtQvMax2.CaptionUnit = "";
            this.txtQvMax2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMax2.CycleTimeText = ((short)(0));
            this.txtQvMax2.CycleTimeUnit = ((short)(0));
            this.txtQvMax2.HideSelection = true;
            this.txtQvMax2.LabelTextId = "Qv Max2";
            this.txtQvMax2.LeftLabel = 0;
            this.txtQvMax2.LeftText = 150;
            this.txtQvMax2.LeftUnit = 296;
            this.txtQvMax2.Lines = new string[0];
            this.txtQvMax2.Location = new System.Drawing.Point(435, 46);
            this.txtQvMax2.MaxLength = 32767;
            this.txtQvMax2.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax2.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax2.Multiline = false;
            this.txtQvMax2.Name = "txtQvMax2";
            this.txtQvMax2.ObjectNameDispVal = "";
            this.txtQvMax2.ObjectNameText = "FrontendCalcs_QvMax2_value";
            this.txtQvMax2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax2.PasswordChar = '\0';
            this.txtQvMax2.ReadOnly = false;
            this.txtQvMax2.RegisterStatusText = false;
            this.txtQvMax2.RegisterStatusUnit = false;
            this.txtQvMax2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMax2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMax2.SetPrecision = 3;
            this.txtQvMax2.ShowIcon = true;
            this.txtQvMax2.Size = new System.Drawing.Size(387, 20);
            this.txtQvMax2.SuppressResize = true;
            this.txtQvMax2.TabIndex = 8;
            this.txtQvMax2.Tag = "1";
            this.txtQvMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax2.TextWidth = 140;
            this.txtQvMax2.ToolTipIcon = "150";
            this.txtQvMax2.ToolTipText = "";
            this.txtQvMax2.UnitTextId = "";
            this.txtQvMax2.UseSystemPasswordChar = false;
            this.txtQvMax2.VisibleLabel = true;
            this.txtQvMax2.VisibleUnit = true;
            this.txtQvMax2.WidthLabel = 120;
            this.txtQvMax2.WidthUnit = 90;
            this.txtQvMax2.WordWrap = true;
            // 
            // txtQvMaxmin2
            // 
            this.txtQvMaxmin2.AcceptsReturn = false;
            this.txtQvMaxmin2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmin2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmin2.AutoSize = true;
            this.txtQvMaxmin2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmin2.CaptionLabel = "min";
            this.txtQvMaxmin2.CaptionUnit = "";
            this.txtQvMaxmin2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmin2.CycleTimeText = ((short)(0));
            this.txtQvMaxmin2.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmin2.HideSelection = true;
            this.txtQvMaxmin2.LabelTextId = "MIN";
            this.txtQvMaxmin2.LeftLabel = 0;
            this.txtQvMaxmin2.LeftText = 60;
            this.txtQvMaxmin2.LeftUnit = 146;
            this.txtQvMaxmin2.Lines = new string[0];
            this.txtQvMaxmin2.Location = new System.Drawing.Point(587, 72);
            this.txtQvMaxmin2.MaxLength = 32767;
            this.txtQvMaxmin2.MaxLimt = "";
            this.txtQvMaxmin2.MinLimt = "";
            this.txtQvMaxmin2.Multiline = false;
            this.txtQvMaxmin2.Name = "txtQvMaxmin2";
            this.txtQvMaxmin2.ObjectNameDispVal = "";
            this.txtQvMaxmin2.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin2.PasswordChar = '\0';
            this.txtQvMaxmin2.ReadOnly = false;
            this.txtQvMaxmin2.RegisterStatusText = false;
            this.txtQvMaxmin2.RegisterStatusUnit = false;
            this.txtQvMaxmin2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmin2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMaxmin2.SetPrecision = 3;
            this.txtQvMaxmin2.ShowIcon = true;
            this.txtQvMaxmin2.Size = new System.Drawing.Size(236, 20);
            this.txtQvMaxmin2.SuppressResize = true;
            this.txtQvMaxmin2.TabIndex = 0;
            this.txtQvMaxmin2.Tag = "1";
            this.txtQvMaxmin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin2.TextWidth = 80;
            this.txtQvMaxmin2.ToolTipIcon = null;
            this.txtQvMaxmin2.ToolTipText = "";
            this.txtQvMaxmin2.UnitTextId = "";
            this.txtQvMaxmin2.UseSystemPasswordChar = false;
            this.txtQvMaxmin2.VisibleLabel = true;
            this.txtQvMaxmin2.VisibleUnit = true;
            this.txtQvMaxmin2.WidthLabel = 30;
            this.txtQvMaxmin2.WidthUnit = 90;
            this.txtQvMaxmin2.WordWrap = true;
            // 
            // txtQvMaxmax2
            // 
            this.txtQvMaxmax2.AcceptsReturn = false;
            this.txtQvMaxmax2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmax2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmax2.AutoSize = true;
            this.txtQvMaxmax2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmax2.CaptionLabel = "max";
            this.txtQvMaxmax2.CaptionUnit = "";
            this.txtQvMaxmax2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmax2.CycleTimeText = ((short)(0));
            this.txtQvMaxmax2.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmax2.HideSelection = true;
            this.txtQvMaxmax2.LabelTextId = "MAX";
            this.txtQvMaxmax2.LeftLabel = 0;
            this.txtQvMaxmax2.LeftText = 60;
            this.txtQvMaxmax2.LeftUnit = 146;
            this.txtQvMaxmax2.Lines = new string[0];
            this.txtQvMaxmax2.Location = new System.Drawing.Point(587, 98);
            this.txtQvMaxmax2.MaxLength = 32767;
            this.txtQvMaxmax2.MaxLimt = "";
            this.txtQvMaxmax2.MinLimt = "";
            this.txtQvMaxmax2.Multiline = false;
            this.txtQvMaxmax2.Name = "txtQvMaxmax2";
            this.txtQvMaxmax2.ObjectNameDispVal = "";
            this.txtQvMaxmax2.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax2.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax2.PasswordChar = '\0';
            this.txtQvMaxmax2.ReadOnly = false;
            this.txtQvMaxmax2.RegisterStatusText = false;
            this.txtQvMaxmax2.RegisterStatusUnit = false;
            this.txtQvMaxmax2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmax2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMaxmax2.SetPrecision = 3;
            this.txtQvMaxmax2.ShowIcon = true;
            this.txtQvMaxmax2.Size = new System.Drawing.Size(236, 20);
            this.txtQvMaxmax2.SuppressResize = true;
            this.txtQvMaxmax2.TabIndex = 0;
            this.txtQvMaxmax2.Tag = "1";
            this.txtQvMaxmax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax2.TextWidth = 80;
            this.txtQvMaxmax2.ToolTipIcon = null;
            this.txtQvMaxmax2.ToolTipText = "";
            this.txtQvMaxmax2.UnitTextId = "";
            this.txtQvMaxmax2.UseSystemPasswordChar = false;
            this.txtQvMaxmax2.VisibleLabel = true;
            this.txtQvMaxmax2.VisibleUnit = true;
            this.txtQvMaxmax2.WidthLabel = 30;
            this.txtQvMaxmax2.WidthUnit = 90;
            this.txtQvMaxmax2.WordWrap = true;
            // 
            // txtQvMax
            // 
            this.txtQvMax.AcceptsReturn = false;
            this.txtQvMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMax.AutoSize = true;
            this.txtQvMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMax.CaptionLabel = "Qv Max. 1";
            this.txtQvMax.CaptionUnit = "";
            this.txtQvMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMax.CycleTimeText = ((short)(0));
            this.txtQvMax.CycleTimeUnit = ((short)(0));
            this.txtQvMax.HideSelection = true;
            this.txtQvMax.LabelTextId = "Qv Max1";
            this.txtQvMax.LeftLabel = 0;
            this.txtQvMax.LeftText = 166;
            this.txtQvMax.LeftUnit = 320;
            this.txtQvMax.Lines = new string[0];
            this.txtQvMax.Location = new System.Drawing.Point(8, 46);
            this.txtQvMax.MaxLength = 32767;
            this.txtQvMax.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax.Multiline = false;
            this.txtQvMax.Name = "txtQvMax";
            this.txtQvMax.ObjectNameDispVal = "";
            this.txtQvMax.ObjectNameText = "FrontendCalcs_QvMax1_value";
            this.txtQvMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax.PasswordChar = '\0';
            this.txtQvMax.ReadOnly = false;
            this.txtQvMax.RegisterStatusText = false;
            this.txtQvMax.RegisterStatusUnit = false;
            this.txtQvMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMax.SetPrecision = 3;
            this.txtQvMax.ShowIcon = true;
            this.txtQvMax.Size = new System.Drawing.Size(412, 20);
            this.txtQvMax.SuppressResize = true;
            this.txtQvMax.TabIndex = 7;
            this.txtQvMax.Tag = "1";
            this.txtQvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax.TextWidth = 148;
            this.txtQvMax.ToolTipIcon = "150";
            this.txtQvMax.ToolTipText = "";
            this.txtQvMax.UnitTextId = "";
            this.txtQvMax.UseSystemPasswordChar = false;
            this.txtQvMax.VisibleLabel = true;
            this.txtQvMax.VisibleUnit = true;
            this.txtQvMax.WidthLabel = 136;
            this.txtQvMax.WidthUnit = 90;
            this.txtQvMax.WordWrap = true;
            // 
            // txtQvMaxmin
            // 
            this.txtQvMaxmin.AcceptsReturn = false;
            this.txtQvMaxmin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmin.AutoSize = true;
            this.txtQvMaxmin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmin.CaptionLabel = "min";
            this.txtQvMaxmin.CaptionUnit = "";
            this.txtQvMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmin.CycleTimeText = ((short)(0));
            this.txtQvMaxmin.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmin.HideSelection = true;
            this.txtQvMaxmin.LabelTextId = "MIN";
            this.txtQvMaxmin.LeftLabel = 0;
            this.txtQvMaxmin.LeftText = 60;
            this.txtQvMaxmin.LeftUnit = 146;
            this.txtQvMaxmin.Lines = new string[0];
            this.txtQvMaxmin.Location = new System.Drawing.Point(174, 72);
            this.txtQvMaxmin.MaxLength = 32767;
            this.txtQvMaxmin.MaxLimt = "";
            this.txtQvMaxmin.MinLimt = "";
            this.txtQvMaxmin.Multiline = false;
            this.txtQvMaxmin.Name = "txtQvMaxmin";
            this.txtQvMaxmin.ObjectNameDispVal = "";
            this.txtQvMaxmin.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin.PasswordChar = '\0';
            this.txtQvMaxmin.ReadOnly = false;
            this.txtQvMaxmin.RegisterStatusText = false;
            this.txtQvMaxmin.RegisterStatusUnit = false;
            this.txtQvMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMaxmin.SetPrecision = 3;
            this.txtQvMaxmin.ShowIcon = true;
            this.txtQvMaxmin.Size = new System.Drawing.Size(237, 20);
            this.txtQvMaxmin.SuppressResize = true;
            this.txtQvMaxmin.TabIndex = 0;
            this.txtQvMaxmin.Tag = "1";
            this.txtQvMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin.TextWidth = 80;
            this.txtQvMaxmin.ToolTipIcon = null;
            this.txtQvMaxmin.ToolTipText = "";
            this.txtQvMaxmin.UnitTextId = "";
            this.txtQvMaxmin.UseSystemPasswordChar = false;
            this.txtQvMaxmin.VisibleLabel = true;
            this.txtQvMaxmin.VisibleUnit = true;
            this.txtQvMaxmin.WidthLabel = 30;
            this.txtQvMaxmin.WidthUnit = 90;
            this.txtQvMaxmin.WordWrap = true;
            // 
            // txtQvMaxmax
            // 
            this.txtQvMaxmax.AcceptsReturn = false;
            this.txtQvMaxmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmax.AutoSize = true;
            this.txtQvMaxmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmax.CaptionLabel = "max";
            this.txtQvMaxmax.CaptionUnit = "";
            this.txtQvMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmax.CycleTimeText = ((short)(0));
            this.txtQvMaxmax.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmax.HideSelection = true;
            this.txtQvMaxmax.LabelTextId = "MAX";
            this.txtQvMaxmax.LeftLabel = 0;
            this.txtQvMaxmax.LeftText = 60;
            this.txtQvMaxmax.LeftUnit = 146;
            this.txtQvMaxmax.Lines = new string[0];
            this.txtQvMaxmax.Location = new System.Drawing.Point(174, 98);
            this.txtQvMaxmax.MaxLength = 32767;
            this.txtQvMaxmax.MaxLimt = "";
            this.txtQvMaxmax.MinLimt = "";
            this.txtQvMaxmax.Multiline = false;
            this.txtQvMaxmax.Name = "txtQvMaxmax";
            this.txtQvMaxmax.ObjectNameDispVal = "";
            this.txtQvMaxmax.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax.PasswordChar = '\0';
            this.txtQvMaxmax.ReadOnly = false;
            this.txtQvMaxmax.RegisterStatusText = false;
            this.txtQvMaxmax.RegisterStatusUnit = false;
            this.txtQvMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQvMaxmax.SetPrecision = 3;
            this.txtQvMaxmax.ShowIcon = true;
            this.txtQvMaxmax.Size = new System.Drawing.Size(237, 20);
            this.txtQvMaxmax.SuppressResize = true;
            this.txtQvMaxmax.TabIndex = 0;
            this.txtQvMaxmax.Tag = "1";
            this.txtQvMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax.TextWidth = 80;
            this.txtQvMaxmax.ToolTipIcon = null;
            this.txtQvMaxmax.ToolTipText = "";
            this.txtQvMaxmax.UnitTextId = "";
            this.txtQvMaxmax.UseSystemPasswordChar = false;
            this.txtQvMaxmax.VisibleLabel = true;
            this.txtQvMaxmax.VisibleUnit = true;
            this.txtQvMaxmax.WidthLabel = 30;
            this.txtQvMaxmax.WidthUnit = 90;
            this.txtQvMaxmax.WordWrap = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQmMax2);
            this.groupBox1.Controls.Add(this.txtQmMaxmin2);
            this.groupBox1.Controls.Add(this.txtQmMaxmax2);
            this.groupBox1.Controls.Add(this.txtQmMax);
            this.groupBox1.Controls.Add(this.txtQmMaxmin);
            this.groupBox1.Controls.Add(this.txtQmMaxmax);
            this.groupBox1.Controls.Add(this.txtQmMaxDN);
            this.groupBox1.Controls.Add(this.cboQmRangeMode);
            this.groupBox1.Location = new System.Drawing.Point(8, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(850, 131);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // txtQmMax2
            // 
            this.txtQmMax2.AcceptsReturn = false;
            this.txtQmMax2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMax2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMax2.AutoSize = true;
            this.txtQmMax2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMax2.CaptionLabel = "Qm Max. 2";
            this.txtQmMax2.CaptionUnit = "";
            this.txtQmMax2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMax2.CycleTimeText = ((short)(0));
            this.txtQmMax2.CycleTimeUnit = ((short)(0));
            this.txtQmMax2.HideSelection = true;
            this.txtQmMax2.LabelTextId = "QMMAX2";
            this.txtQmMax2.LeftLabel = 0;
            this.txtQmMax2.LeftText = 150;
            this.txtQmMax2.LeftUnit = 296;
            this.txtQmMax2.Lines = new string[0];
            this.txtQmMax2.Location = new System.Drawing.Point(435, 45);
            this.txtQmMax2.MaxLength = 32767;
            this.txtQmMax2.MaxLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMax2.MinLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMax2.Multiline = false;
            this.txtQmMax2.Name = "txtQmMax2";
            this.txtQmMax2.ObjectNameDispVal = "";
            this.txtQmMax2.ObjectNameText = "FrontendCalcs_QmMax2_value";
            this.txtQmMax2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMax2.PasswordChar = '\0';
            this.txtQmMax2.ReadOnly = false;
            this.txtQmMax2.RegisterStatusText = false;
            this.txtQmMax2.RegisterStatusUnit = false;
            this.txtQmMax2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMax2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMax2.SetPrecision = 3;
            this.txtQmMax2.ShowIcon = true;
            this.txtQmMax2.Size = new System.Drawing.Size(386, 20);
            this.txtQmMax2.SuppressResize = true;
            this.txtQmMax2.TabIndex = 4;
            this.txtQmMax2.Tag = "1";
            this.txtQmMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMax2.TextWidth = 140;
            this.txtQmMax2.ToolTipIcon = "150";
            this.txtQmMax2.ToolTipText = "";
            this.txtQmMax2.UnitTextId = "";
            this.txtQmMax2.UseSystemPasswordChar = false;
            this.txtQmMax2.VisibleLabel = true;
            this.txtQmMax2.VisibleUnit = true;
            this.txtQmMax2.WidthLabel = 120;
            this.txtQmMax2.WidthUnit = 90;
            this.txtQmMax2.WordWrap = true;
            // 
            // txtQmMaxmin2
            // 
            this.txtQmMaxmin2.AcceptsReturn = false;
            this.txtQmMaxmin2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmin2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmin2.AutoSize = true;
            this.txtQmMaxmin2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmin2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmin2.CaptionLabel = "min";
            this.txtQmMaxmin2.CaptionUnit = "";
            this.txtQmMaxmin2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmin2.CycleTimeText = ((short)(0));
            this.txtQmMaxmin2.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmin2.HideSelection = true;
            this.txtQmMaxmin2.LabelTextId = "MIN";
            this.txtQmMaxmin2.LeftLabel = 0;
            this.txtQmMaxmin2.LeftText = 60;
            this.txtQmMaxmin2.LeftUnit = 146;
            this.txtQmMaxmin2.Lines = new string[0];
            this.txtQmMaxmin2.Location = new System.Drawing.Point(585, 71);
            this.txtQmMaxmin2.MaxLength = 32767;
            this.txtQmMaxmin2.MaxLimt = "";
            this.txtQmMaxmin2.MinLimt = "";
            this.txtQmMaxmin2.Multiline = false;
            this.txtQmMaxmin2.Name = "txtQmMaxmin2";
            this.txtQmMaxmin2.ObjectNameDispVal = "";
            this.txtQmMaxmin2.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMaxmin2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmin2.PasswordChar = '\0';
            this.txtQmMaxmin2.ReadOnly = false;
            this.txtQmMaxmin2.RegisterStatusText = false;
            this.txtQmMaxmin2.RegisterStatusUnit = false;
            this.txtQmMaxmin2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmin2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMaxmin2.SetPrecision = 3;
            this.txtQmMaxmin2.ShowIcon = true;
            this.txtQmMaxmin2.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmin2.SuppressResize = true;
            this.txtQmMaxmin2.TabIndex = 0;
            this.txtQmMaxmin2.Tag = "1";
            this.txtQmMaxmin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin2.TextWidth = 80;
            this.txtQmMaxmin2.ToolTipIcon = null;
            this.txtQmMaxmin2.ToolTipText = "";
            this.txtQmMaxmin2.UnitTextId = "";
            this.txtQmMaxmin2.UseSystemPasswordChar = false;
            this.txtQmMaxmin2.VisibleLabel = true;
            this.txtQmMaxmin2.VisibleUnit = true;
            this.txtQmMaxmin2.WidthLabel = 30;
            this.txtQmMaxmin2.WidthUnit = 90;
            this.txtQmMaxmin2.WordWrap = true;
            // 
            // txtQmMaxmax2
            // 
            this.txtQmMaxmax2.AcceptsReturn = false;
            this.txtQmMaxmax2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmax2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmax2.AutoSize = true;
            this.txtQmMaxmax2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmax2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmax2.CaptionLabel = "max";
            this.txtQmMaxmax2.CaptionUnit = "";
            this.txtQmMaxmax2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmax2.CycleTimeText = ((short)(0));
            this.txtQmMaxmax2.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmax2.HideSelection = true;
            this.txtQmMaxmax2.LabelTextId = "MAX";
            this.txtQmMaxmax2.LeftLabel = 0;
            this.txtQmMaxmax2.LeftText = 60;
            this.txtQmMaxmax2.LeftUnit = 146;
            this.txtQmMaxmax2.Lines = new string[0];
            this.txtQmMaxmax2.Location = new System.Drawing.Point(585, 97);
            this.txtQmMaxmax2.MaxLength = 32767;
            this.txtQmMaxmax2.MaxLimt = "";
            this.txtQmMaxmax2.MinLimt = "";
            this.txtQmMaxmax2.Multiline = false;
            this.txtQmMaxmax2.Name = "txtQmMaxmax2";
            this.txtQmMaxmax2.ObjectNameDispVal = "";
            this.txtQmMaxmax2.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMaxmax2.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmax2.PasswordChar = '\0';
            this.txtQmMaxmax2.ReadOnly = false;
            this.txtQmMaxmax2.RegisterStatusText = false;
            this.txtQmMaxmax2.RegisterStatusUnit = false;
            this.txtQmMaxmax2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmax2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMaxmax2.SetPrecision = 3;
            this.txtQmMaxmax2.ShowIcon = true;
            this.txtQmMaxmax2.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmax2.SuppressResize = true;
            this.txtQmMaxmax2.TabIndex = 0;
            this.txtQmMaxmax2.Tag = "1";
            this.txtQmMaxmax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax2.TextWidth = 80;
            this.txtQmMaxmax2.ToolTipIcon = null;
            this.txtQmMaxmax2.ToolTipText = "";
            this.txtQmMaxmax2.UnitTextId = "";
            this.txtQmMaxmax2.UseSystemPasswordChar = false;
            this.txtQmMaxmax2.VisibleLabel = true;
            this.txtQmMaxmax2.VisibleUnit = true;
            this.txtQmMaxmax2.WidthLabel = 30;
            this.txtQmMaxmax2.WidthUnit = 90;
            this.txtQmMaxmax2.WordWrap = true;
            // 
            // txtQmMax
            // 
            this.txtQmMax.AcceptsReturn = false;
            this.txtQmMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMax.AutoSize = true;
            this.txtQmMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMax.CaptionLabel = "Qm Max. 1";
            this.txtQmMax.CaptionUnit = "";
            this.txtQmMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMax.CycleTimeText = ((short)(0));
            this.txtQmMax.CycleTimeUnit = ((short)(0));
            this.txtQmMax.HideSelection = true;
            this.txtQmMax.LabelTextId = "QMMAX";
            this.txtQmMax.LeftLabel = 0;
            this.txtQmMax.LeftText = 166;
            this.txtQmMax.LeftUnit = 320;
            this.txtQmMax.Lines = new string[0];
            this.txtQmMax.Location = new System.Drawing.Point(9, 45);
            this.txtQmMax.MaxLength = 32767;
            this.txtQmMax.MaxLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMax.MinLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMax.Multiline = false;
            this.txtQmMax.Name = "txtQmMax";
            this.txtQmMax.ObjectNameDispVal = "";
            this.txtQmMax.ObjectNameText = "FrontendCalcs_QmMax1_value";
            this.txtQmMax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMax.PasswordChar = '\0';
            this.txtQmMax.ReadOnly = false;
            this.txtQmMax.RegisterStatusText = false;
            this.txtQmMax.RegisterStatusUnit = false;
            this.txtQmMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMax.SetPrecision = 3;
            this.txtQmMax.ShowIcon = true;
            this.txtQmMax.Size = new System.Drawing.Size(412, 20);
            this.txtQmMax.SuppressResize = true;
            this.txtQmMax.TabIndex = 3;
            this.txtQmMax.Tag = "1";
            this.txtQmMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMax.TextWidth = 148;
            this.txtQmMax.ToolTipIcon = "150";
            this.txtQmMax.ToolTipText = "";
            this.txtQmMax.UnitTextId = "";
            this.txtQmMax.UseSystemPasswordChar = false;
            this.txtQmMax.VisibleLabel = true;
            this.txtQmMax.VisibleUnit = true;
            this.txtQmMax.WidthLabel = 136;
            this.txtQmMax.WidthUnit = 90;
            this.txtQmMax.WordWrap = true;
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
            this.txtQmMaxmin.CaptionUnit = "";
            this.txtQmMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmin.CycleTimeText = ((short)(0));
            this.txtQmMaxmin.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmin.HideSelection = true;
            this.txtQmMaxmin.LabelTextId = "MIN";
            this.txtQmMaxmin.LeftLabel = 0;
            this.txtQmMaxmin.LeftText = 60;
            this.txtQmMaxmin.LeftUnit = 146;
            this.txtQmMaxmin.Lines = new string[0];
            this.txtQmMaxmin.Location = new System.Drawing.Point(175, 71);
            this.txtQmMaxmin.MaxLength = 32767;
            this.txtQmMaxmin.MaxLimt = "";
            this.txtQmMaxmin.MinLimt = "";
            this.txtQmMaxmin.Multiline = false;
            this.txtQmMaxmin.Name = "txtQmMaxmin";
            this.txtQmMaxmin.ObjectNameDispVal = "";
            this.txtQmMaxmin.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMaxmin.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmin.PasswordChar = '\0';
            this.txtQmMaxmin.ReadOnly = false;
            this.txtQmMaxmin.RegisterStatusText = false;
            this.txtQmMaxmin.RegisterStatusUnit = false;
            this.txtQmMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMaxmin.SetPrecision = 3;
            this.txtQmMaxmin.ShowIcon = true;
            this.txtQmMaxmin.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmin.SuppressResize = true;
            this.txtQmMaxmin.TabIndex = 0;
            this.txtQmMaxmin.Tag = "1";
            this.txtQmMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin.TextWidth = 80;
            this.txtQmMaxmin.ToolTipIcon = null;
            this.txtQmMaxmin.ToolTipText = "";
            this.txtQmMaxmin.UnitTextId = "";
            this.txtQmMaxmin.UseSystemPasswordChar = false;
            this.txtQmMaxmin.VisibleLabel = true;
            this.txtQmMaxmin.VisibleUnit = true;
            this.txtQmMaxmin.WidthLabel = 30;
            this.txtQmMaxmin.WidthUnit = 90;
            this.txtQmMaxmin.WordWrap = true;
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
            this.txtQmMaxmax.CaptionUnit = "";
            this.txtQmMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmax.CycleTimeText = ((short)(0));
            this.txtQmMaxmax.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmax.HideSelection = true;
            this.txtQmMaxmax.LabelTextId = "MAX";
            this.txtQmMaxmax.LeftLabel = 0;
            this.txtQmMaxmax.LeftText = 60;
            this.txtQmMaxmax.LeftUnit = 146;
            this.txtQmMaxmax.Lines = new string[0];
            this.txtQmMaxmax.Location = new System.Drawing.Point(175, 97);
            this.txtQmMaxmax.MaxLength = 32767;
            this.txtQmMaxmax.MaxLimt = "";
            this.txtQmMaxmax.MinLimt = "";
            this.txtQmMaxmax.Multiline = false;
            this.txtQmMaxmax.Name = "txtQmMaxmax";
            this.txtQmMaxmax.ObjectNameDispVal = "";
            this.txtQmMaxmax.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMaxmax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmax.PasswordChar = '\0';
            this.txtQmMaxmax.ReadOnly = false;
            this.txtQmMaxmax.RegisterStatusText = false;
            this.txtQmMaxmax.RegisterStatusUnit = false;
            this.txtQmMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMaxmax.SetPrecision = 3;
            this.txtQmMaxmax.ShowIcon = true;
            this.txtQmMaxmax.Size = new System.Drawing.Size(237, 20);
            this.txtQmMaxmax.SuppressResize = true;
            this.txtQmMaxmax.TabIndex = 0;
            this.txtQmMaxmax.Tag = "1";
            this.txtQmMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax.TextWidth = 80;
            this.txtQmMaxmax.ToolTipIcon = null;
            this.txtQmMaxmax.ToolTipText = "";
            this.txtQmMaxmax.UnitTextId = "";
            this.txtQmMaxmax.UseSystemPasswordChar = false;
            this.txtQmMaxmax.VisibleLabel = true;
            this.txtQmMaxmax.VisibleUnit = true;
            this.txtQmMaxmax.WidthLabel = 30;
            this.txtQmMaxmax.WidthUnit = 90;
            this.txtQmMaxmax.WordWrap = true;
            // 
            // txtQmMaxDN
            // 
            this.txtQmMaxDN.AcceptsReturn = false;
            this.txtQmMaxDN.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxDN.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxDN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxDN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxDN.AutoSize = true;
            this.txtQmMaxDN.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxDN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxDN.CaptionLabel = "Qm Max DN";
            this.txtQmMaxDN.CaptionUnit = "";
            this.txtQmMaxDN.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxDN.CycleTimeText = ((short)(0));
            this.txtQmMaxDN.CycleTimeUnit = ((short)(0));
            this.txtQmMaxDN.HideSelection = true;
            this.txtQmMaxDN.LabelTextId = "QMMAXDN";
            this.txtQmMaxDN.LeftLabel = 0;
            this.txtQmMaxDN.LeftText = 166;
            this.txtQmMaxDN.LeftUnit = 320;
            this.txtQmMaxDN.Lines = new string[0];
            this.txtQmMaxDN.Location = new System.Drawing.Point(9, 19);
            this.txtQmMaxDN.MaxLength = 32767;
            this.txtQmMaxDN.MaxLimt = "";
            this.txtQmMaxDN.MinLimt = "";
            this.txtQmMaxDN.Multiline = false;
            this.txtQmMaxDN.Name = "txtQmMaxDN";
            this.txtQmMaxDN.ObjectNameDispVal = "";
            this.txtQmMaxDN.ObjectNameText = "FrontendCalcs_QmMaxDN_value";
            this.txtQmMaxDN.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxDN.PasswordChar = '\0';
            this.txtQmMaxDN.ReadOnly = false;
            this.txtQmMaxDN.RegisterStatusText = false;
            this.txtQmMaxDN.RegisterStatusUnit = false;
            this.txtQmMaxDN.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxDN.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ICON_VIEW_ONLINE;
            this.txtQmMaxDN.SetPrecision = 3;
            this.txtQmMaxDN.ShowIcon = true;
            this.txtQmMaxDN.Size = new System.Drawing.Size(412, 20);
            this.txtQmMaxDN.SuppressResize = true;
            this.txtQmMaxDN.TabIndex = 1;
            this.txtQmMaxDN.Tag = "1";
            this.txtQmMaxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxDN.TextWidth = 148;
            this.txtQmMaxDN.ToolTipIcon = "150";
            this.txtQmMaxDN.ToolTipText = "";
            this.txtQmMaxDN.UnitTextId = "";
            this.txtQmMaxDN.UseSystemPasswordChar = false;
            this.txtQmMaxDN.VisibleLabel = true;
            this.txtQmMaxDN.VisibleUnit = true;
            this.txtQmMaxDN.WidthLabel = 136;
            this.txtQmMaxDN.WidthUnit = 90;
            this.txtQmMaxDN.WordWrap = true;
            // 
            // cboQmRangeMode
            // 
            this.cboQmRangeMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQmRangeMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboQmRangeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboQmRangeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboQmRangeMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboQmRangeMode.CaptionLabel = "Qm Range Mode";
            this.cboQmRangeMode.CaptionUnit = null;
            this.cboQmRangeMode.ComboWidth = 204;
            this.cboQmRangeMode.CycleTimeCombo = 0;
            this.cboQmRangeMode.DataSource = null;
            this.cboQmRangeMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboQmRangeMode.DropDownHeight = 106;
            this.cboQmRangeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQmRangeMode.DropDownWidth = 100;
            this.cboQmRangeMode.Editable = true;
            this.cboQmRangeMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboQmRangeMode.FormatInfo = null;
            this.cboQmRangeMode.FormattingEnabled = true;
            this.cboQmRangeMode.IntegralHeight = true;
            this.cboQmRangeMode.ItemHeight = 13;
            this.cboQmRangeMode.LabelTextId = "QMRANGEMODE";
            this.cboQmRangeMode.LeftCombo = 150;
            this.cboQmRangeMode.LeftLabel = 0;
            this.cboQmRangeMode.LeftUnit = 360;
            this.cboQmRangeMode.Location = new System.Drawing.Point(435, 18);
            this.cboQmRangeMode.MaxDropDownItems = 8;
            this.cboQmRangeMode.MaxLength = 0;
            this.cboQmRangeMode.Name = "cboQmRangeMode";
            this.cboQmRangeMode.ObjectNameCombo = "FrontendCalcs_DualScaleQMAXSelectionMass";
            this.cboQmRangeMode.ObjectNameUnit = "";
            this.cboQmRangeMode.RegisterStatusCombo = false;
            this.cboQmRangeMode.RegisterStatusUnit = false;
            this.cboQmRangeMode.SelectedIndex = -1;
            this.cboQmRangeMode.SelectedItem = null;
            this.cboQmRangeMode.SelectedValue = null;
            this.cboQmRangeMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ICON_VIEW_ONLINE;
            this.cboQmRangeMode.ShowIcon = true;
            this.cboQmRangeMode.Size = new System.Drawing.Size(375, 21);
            this.cboQmRangeMode.Sorted = false;
            this.cboQmRangeMode.SuppressResize = true;
            this.cboQmRangeMode.TabIndex = 2;
            this.cboQmRangeMode.Tag = "1";
            this.cboQmRangeMode.ToolTipIcon = null;
            this.cboQmRangeMode.ToolTipText = "";
            this.cboQmRangeMode.UnitTextId = "";
            this.cboQmRangeMode.VisibleLabel = true;
            this.cboQmRangeMode.VisibleUnit = true;
            this.cboQmRangeMode.WidthLabel = 120;
            this.cboQmRangeMode.WidthUnit = 15;
            // 
            // Devicesetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.grpSensor2);
            this.Name = "Devicesetup";
            this.Size = new System.Drawing.Size(1020, 500);
            this.Tag = "Device setup";
            this.grpOperationMode1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpSensor2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
        #endregion

        private GroupBox grpOperationMode1;
        private GroupBox groupBox3;
        /// <summary>
        /// RefreshUI replaces its Text with a localized string; every other group box is nested
        /// inside it.
        /// </summary>
        private GroupBox grpSensor2;
        private GroupBox groupBox2;
        /// <summary>
        /// Shows FrontendCalcs_DualScaleQMAXSelectionVolume; RangeModeConfigChanged enables it for
        /// config 1 or 3 and disables it otherwise.
        /// </summary>
        private DTGLblCmbUnit cboQvRangeMode;
        private DTGLabelTextUnit txtQvMaxDN;
        private DTGLabelTextUnit txtQvMax2;
        private DTGLabelTextUnit txtQvMaxmin2;
        private DTGLabelTextUnit txtQvMaxmax2;
        private DTGLabelTextUnit txtQvMax;
        private DTGLabelTextUnit txtQvMaxmin;
        private DTGLabelTextUnit txtQvMaxmax;
        private GroupBox groupBox1;
        /// <summary>
        /// This field and the next two, with their three Qv counterparts, are the fields toggled by
        /// both NotifyChanged and RangeModeConfigChanged.
        /// </summary>
        private DTGLabelTextUnit txtQmMax2;
        private DTGLabelTextUnit txtQmMaxmin2;
        private DTGLabelTextUnit txtQmMaxmax2;
        private DTGLabelTextUnit txtQmMax;
        private DTGLabelTextUnit txtQmMaxmin;
        private DTGLabelTextUnit txtQmMaxmax;
        private DTGLabelTextUnit txtQmMaxDN;
        /// <summary>
        /// Shows FrontendCalcs_DualScaleQMAXSelectionMass; RangeModeConfigChanged enables it for
        /// config 1 or 2 and disables it otherwise.
        /// </summary>
        private DTGLblCmbUnit cboQmRangeMode;
        /// <summary>
        /// Shows FrontendCalcs_DualScaleConfig, the item whose change notices drive
        /// RangeModeConfigChanged.
        /// </summary>
        private DTGLblCmbUnit cmbRangemodeConfig1;
        private DTGLabelTextUnit txtSensorLocationTag;
        private DTGLblCmbUnit cboFlowIndication;
        private DTGLblCmbUnit cboFlowDirection;
        private DTGLabelTextUnit txtSensorTag;



    }

}
