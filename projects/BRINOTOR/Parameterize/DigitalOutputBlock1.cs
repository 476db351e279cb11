 /*
  * Shows one settings group whose fields carry device object names, and keeps it in step with the
  * DIGITALOUTPUTS item. The host first calls SetAppletItemManagRef, which stores the applet item
  * manager and registers this view for DIGITALOUTPUTS. After that, NotifyChanged reads the item's
  * unsigned value and, on the UI thread, hides and re-shows the group at fixed bounds. Text, icon
  * and image requests are forwarded to the always-view set through SetAlwaysView, and they return
  * null until one is set. Show, Hide and Destroy change nothing and return OK.
  */
 using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRINOTOR.Src.Parameterize
{
    /// <summary>
    /// Settings panel for digital output block 1. The host drives it through IView and asks it for
    /// resources through IResource, which are passed on to the always-view.
    /// </summary>
    public sealed class DigitalOutputBlock1 : UserControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Global declarations

        /// <summary>
        /// Taken once per panel from the library's GetInstance property. NotifyChanged and
        /// SetAppletItemManagRef send their error messages through it.
        /// </summary>
        readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        const int COMBO_WIDTH = 150;
        const int COMBO_WIDTH_LEFTSIDE = 170;
        /// <summary>
        /// Source tag passed with every message this class sends through _objDebugger.
        /// </summary>
        const string COMPONENT_NAME = "Device Setup Transmitter";

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only this group is added straight to the panel, and every other control built in
        /// InitializeComponent sits inside it. Its visibility therefore decides whether the panel
        /// shows any fields.
        /// </summary>
        private GroupBox grpDigitalOutput1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboChannel;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUppervalue;
        private GroupBox grpPVScale;
        private GroupBox groupBox2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboFailSafeMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit141;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit140;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboOutChannel;
        #endregion

        public DigitalOutputBlock1()
        {
            // The group starts visible at its designer bounds and keeps them until the first
            // DIGITALOUTPUTS notice moves it.
            InitializeComponent();
            // These widths must be set after InitializeComponent, which would otherwise reset them
            // to 192 and 209.
            cboChannel.ComboWidth = 200;
            cboFailSafeMode.ComboWidth = 250;
        }

        internal void ApplyResources(GARSATRO.Src.IAlwaysView objAlwaysView)
        {
            if (this.objAlwaysView != null)
            {                
            }
        }

        #region AlwaysView Property

        /// <summary>
        /// Written by SetAppletItemManagRef. NotifyChanged reads item names and values through it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppItemManager = null;
        /// <summary>
        /// Read by GetTextFromResource, GetIconFromResource and GetImageFromResource, which hand
        /// their work to it.
        /// </summary>
        private GARSATRO.Src.IAlwaysView objAlwaysView;
        /// <summary>
        /// Write-only. Until a value is set, or after null is set, all resource lookups return
        /// null.
        /// </summary>
        internal GARSATRO.Src.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Reports OK without changing the panel. Hide and Show do the same.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_OK;
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_OK;
        }

        /// <summary>
        /// Notifies the view about value changes at Communication module side 
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string sAppletItemName;
            try
            {
                // A notice that comes before SetAppletItemManagRef has stored the manager is
                // rejected with FAIL and nothing is read.
                if (_objAppItemManager == null)
                    return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_FAIL;

                // Starts at 0 and is filled by GetUIntEx. Each NotifyChanged call has its own
                // local, so a queued delegate captures only this notice's value.
                uint reply = 0;
                // An exception thrown by the manager here or in GetUIntEx is logged by the catch
                // blocks below and turned into FAIL for the host.
                _objAppItemManager.GetItemName(lAppletItemHandle, out sAppletItemName);

                // Item names other than DIGITALOUTPUTS are ignored and still report OK.
                switch (sAppletItemName)
                {

                    case "DIGITALOUTPUTS":
                        {
                            // The value read here is the output number passed to
                            // DigitalOutputSelectionChanged.
                            _objAppItemManager.GetUIntEx(lAppletItemHandle, ref reply, false);
                            // Controls may only be touched on the UI thread, so a notice arriving
                            // on another thread is queued with BeginInvoke. The device value is
                            // read here first, so the queued update uses the value from this
                            // notice and not a later one.
                            if (this.InvokeRequired == true)
                            {
                                MethodInvoker Deleage = delegate { DigitalOutputSelectionChanged(reply); };
                                // BeginInvoke returns at once, so OK may go back to the caller
                                // before the panel has changed.
                                this.BeginInvoke(Deleage);
                            }
                            else
                            {
                                DigitalOutputSelectionChanged(reply);
                            }
                        }
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                // Logs the message and the stack trace as two separate error entries, then reports
                // FAIL. The general catch below does the same for every other exception type.
                _objDebugger.DTGDebugMessage(DigitalOutputBlock1.COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(DigitalOutputBlock1.COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_ERROR, "Stack Trace :" + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_FAIL;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGDebugMessage(DigitalOutputBlock1.COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_ERROR, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage(DigitalOutputBlock1.COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_ERROR, "Stack Trace :" + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_FAIL;
            }
            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_OK;
        }


        /// <summary>
        /// Method to register the DIGITALOUTPUTS parameter
        /// </summary>
        /// <param name="lViewHandle">View handle pointer</param>
        /// <param name="clsAppletItemManager">Ref to AppletItemManger</param>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle
                                                         , DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Receives the handle that registration hands back. It is a local, so this class
                // does not keep it after the call.
                int lAppletHandle = -1;
                // Becomes false only when registration returns anything other than OK. The result
                // then maps to FAIL.
                bool boVisibleFlag = true;
                // The manager is stored before registering, so it stays set and later notices are
                // still read even when registration fails.
                _objAppItemManager = clsAppletItemManager;
                // This name must match the case label in NotifyChanged, or registered notices are
                // dropped without a sign.
                if (DRAVEVIO.DTM500.Library.GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("DIGITALOUTPUTS", false, lViewHandle, ref lAppletHandle, 0, 0))
                {
                    // The failure is logged but not retried, and the host learns of it only
                    // through the FAIL result.
                    _objDebugger.DTGDebugMessage(DigitalOutputBlock1.COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.SEVERITY_ERROR, "Failed to Register SVD Object DIGITALOUTPUTS");
                    boVisibleFlag = false;
                }
                return boVisibleFlag ? DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_OK : DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_FAIL;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here, so any other exception from the
                // manager reaches the host. These entries go to DebugTrace.LogError, not to
                // _objDebugger.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Analog Input 1", "Exception Occured in Input Output configuration : " + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Analog Input 1", "Stack Trace :" + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_FAIL;
            }
        }

        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {

            return DRAVEVIO.DTM500.Library.ViewResult.VIEW_HRESULT_OK;
        }

        #endregion

        #region IResource Members

        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null when no always-view is set, so callers must accept a missing text.
            if (objAlwaysView == null)
                return null;
            // The explicit cast throws InvalidCastException to the caller if the always-view does
            // not implement IResource.
            return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }

        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

        }

        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {

        }

        /// <summary>
        /// Gets the resource Icon 
        /// </summary> 
        /// <returns></returns>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // The cast throws if the always-view returns something other than an Icon. A null
            // result passes through.
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);

        }

        /// <summary>
        /// Gets the resource image
        /// </summary> 
        /// <returns></returns>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            // The cast throws if the always-view returns something other than an Image. A null
            // result passes through.
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion

        private void txtTag_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only on the UI thread. NotifyChanged calls it directly or queues it with
        /// BeginInvoke. For example, a reply of 3 has no case, falls to default, and still gives
        /// the group location (20,76) and size 824x207.
        /// </summary>
        private void DigitalOutputSelectionChanged(uint digitalOutputNo)
        {
            // Hiding first leaves exactly one group visible after any selection.
            HideAllAnalogInputGUIs();
            // Every output number shows block 1 with the same place and size, including 0 and
            // numbers with no case.
            switch (digitalOutputNo)
            {
                case 1:
                    grpDigitalOutput1.Visible = true;
                    // These bounds replace the designer's (13,36) and 806x246 the first time a
                    // selection notice arrives.
                    grpDigitalOutput1.Location = new Point(20, 76);
                    grpDigitalOutput1.Size = new Size(824, 207);
                    break;
                default:
                    grpDigitalOutput1.Visible = true;
                    grpDigitalOutput1.Location = new Point(20, 76);
                    grpDigitalOutput1.Size = new Size(824, 207);
                    break;
            }
        }

        /// <summary>
        /// Because the group holds every field, the panel shows nothing until the caller makes the
        /// group visible again. DigitalOutputSelectionChanged does this straight after calling
        /// here.
        /// </summary>
        private void HideAllAnalogInputGUIs()
        {
            grpDigitalOutput1.Visible = false;
        }

        private void cboChannel_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Child controls are released by the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the control tree from the inside out. grpPVScale holds the IN and OUT channel
        /// combos, groupBox2 holds the fail-safe time, mode and default value, and
        /// grpDigitalOutput1 holds both of these plus the tag and revision fields. Layout is
        /// suspended on each container while its properties are set and resumed at the end. Each
        /// field is given an object name string, such as DO_CHANNEL or DO_FSAFE_TYPE. The
        /// ComboWidth values set here for cboChannel and cboFailSafeMode are replaced in the
        /// constructor after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDigitalOutput1 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit141 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit140 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit4 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboFailSafeMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLabelTextUnit3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpPVScale = new System.Windows.Forms.GroupBox();
            this.cboOutChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDigitalOutput1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpPVScale.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDigitalOutput1
            // 
            this.grpDigitalOutput1.Controls.Add(this.dtgLabelTextUnit141);
            this.grpDigitalOutput1.Controls.Add(this.dtgLabelTextUnit140);
            this.grpDigitalOutput1.Controls.Add(this.groupBox2);
            this.grpDigitalOutput1.Controls.Add(this.grpPVScale);
            this.grpDigitalOutput1.Location = new System.Drawing.Point(13, 36);
            this.grpDigitalOutput1.Name = "grpDigitalOutput1";
            this.grpDigitalOutput1.Size = new System.Drawing.Size(806, 246);
            this.grpDigitalOutput1.TabIndex = 0;
            this.grpDigitalOutput1.TabStop = false;
            this.grpDigitalOutput1.Text = "Discrete Output Block 1";
            // 
            // dtgLabelTextUnit141
            // 
            this.dtgLabelTextUnit141.AcceptsReturn = false;
            this.dtgLabelTextUnit141.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit141.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit141.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit141.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit141.AutoSize = true;
            this.dtgLabelTextUnit141.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit141.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit141.CaptionLabel = "Static Revision No.";
            this.dtgLabelTextUnit141.CaptionUnit = "";
            this.dtgLabelTextUnit141.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit141.CycleTimeText = 0;
            this.dtgLabelTextUnit141.CycleTimeUnit = 0;
            this.dtgLabelTextUnit141.HideSelection = true;
            this.dtgLabelTextUnit141.LabelTextId = "DTM_PARAM_STATICREVISIONNO";
            this.dtgLabelTextUnit141.LeftLabel = 0;
            this.dtgLabelTextUnit141.LeftText = 145;
            this.dtgLabelTextUnit141.LeftUnit = 311;
            this.dtgLabelTextUnit141.Lines = new string[0];
            this.dtgLabelTextUnit141.Location = new System.Drawing.Point(18, 35);
            this.dtgLabelTextUnit141.MaxLength = 32767;
            this.dtgLabelTextUnit141.MaxLimt = "";
            this.dtgLabelTextUnit141.MinLimt = "";
            this.dtgLabelTextUnit141.Multiline = false;
            this.dtgLabelTextUnit141.Name = "dtgLabelTextUnit141";
            this.dtgLabelTextUnit141.ObjectNameDispVal = "";
            this.dtgLabelTextUnit141.ObjectNameText = "ST_REV_DO1";
            this.dtgLabelTextUnit141.ObjectNameUnit = "";
            this.dtgLabelTextUnit141.PasswordChar = '\0';
            this.dtgLabelTextUnit141.ReadOnly = false;
            this.dtgLabelTextUnit141.RegisterStatusText = false;
            this.dtgLabelTextUnit141.RegisterStatusUnit = false;
            this.dtgLabelTextUnit141.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit141.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLabelTextUnit141.SetPrecision = 2;
            this.dtgLabelTextUnit141.ShowIcon = true;
            this.dtgLabelTextUnit141.Size = new System.Drawing.Size(333, 20);
            this.dtgLabelTextUnit141.SuppressResize = true;
            this.dtgLabelTextUnit141.TabIndex = 33;
            this.dtgLabelTextUnit141.Tag = "1";
            this.dtgLabelTextUnit141.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit141.TextWidth = 160;
            this.dtgLabelTextUnit141.ToolTipIcon = null;
            this.dtgLabelTextUnit141.ToolTipText = "";
            this.dtgLabelTextUnit141.UnitTextId = "";
            this.dtgLabelTextUnit141.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit141.VisibleLabel = true;
            this.dtgLabelTextUnit141.VisibleUnit = true;
            this.dtgLabelTextUnit141.WidthLabel = 115;
            this.dtgLabelTextUnit141.WidthUnit = 20;
            this.dtgLabelTextUnit141.WordWrap = true;
            // 
            // dtgLabelTextUnit140
            // 
            this.dtgLabelTextUnit140.AcceptsReturn = false;
            this.dtgLabelTextUnit140.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit140.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit140.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit140.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit140.AutoSize = true;
            this.dtgLabelTextUnit140.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit140.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit140.CaptionLabel = "TAG";
            this.dtgLabelTextUnit140.CaptionUnit = "";
            this.dtgLabelTextUnit140.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit140.CycleTimeText = 0;
            this.dtgLabelTextUnit140.CycleTimeUnit = 0;
            this.dtgLabelTextUnit140.HideSelection = true;
            this.dtgLabelTextUnit140.LabelTextId = "DTM_PARAM_TAG";
            this.dtgLabelTextUnit140.LeftLabel = 0;
            this.dtgLabelTextUnit140.LeftText = 145;
            this.dtgLabelTextUnit140.LeftUnit = 311;
            this.dtgLabelTextUnit140.Lines = new string[0];
            this.dtgLabelTextUnit140.Location = new System.Drawing.Point(378, 35);
            this.dtgLabelTextUnit140.MaxLength = 32767;
            this.dtgLabelTextUnit140.MaxLimt = "";
            this.dtgLabelTextUnit140.MinLimt = "";
            this.dtgLabelTextUnit140.Multiline = false;
            this.dtgLabelTextUnit140.Name = "dtgLabelTextUnit140";
            this.dtgLabelTextUnit140.ObjectNameDispVal = "";
            this.dtgLabelTextUnit140.ObjectNameText = "TAG_DESC_DO1";
            this.dtgLabelTextUnit140.ObjectNameUnit = "";
            this.dtgLabelTextUnit140.PasswordChar = '\0';
            this.dtgLabelTextUnit140.ReadOnly = false;
            this.dtgLabelTextUnit140.RegisterStatusText = false;
            this.dtgLabelTextUnit140.RegisterStatusUnit = false;
            this.dtgLabelTextUnit140.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit140.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLabelTextUnit140.SetPrecision = 2;
            this.dtgLabelTextUnit140.ShowIcon = true;
            this.dtgLabelTextUnit140.Size = new System.Drawing.Size(332, 20);
            this.dtgLabelTextUnit140.SuppressResize = true;
            this.dtgLabelTextUnit140.TabIndex = 32;
            this.dtgLabelTextUnit140.Tag = "1";
            this.dtgLabelTextUnit140.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit140.TextWidth = 160;
            this.dtgLabelTextUnit140.ToolTipIcon = null;
            this.dtgLabelTextUnit140.ToolTipText = "";
            this.dtgLabelTextUnit140.UnitTextId = "";
            this.dtgLabelTextUnit140.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit140.VisibleLabel = true;
            this.dtgLabelTextUnit140.VisibleUnit = true;
            this.dtgLabelTextUnit140.WidthLabel = 115;
            this.dtgLabelTextUnit140.WidthUnit = 20;
            this.dtgLabelTextUnit140.WordWrap = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit4);
            this.groupBox2.Controls.Add(this.cboFailSafeMode);
            this.groupBox2.Controls.Add(this.dtgLabelTextUnit3);
            this.groupBox2.Location = new System.Drawing.Point(6, 146);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(794, 79);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Fail Safe";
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
            this.dtgLabelTextUnit4.CaptionLabel = "Fail Safe Default Value:";
            this.dtgLabelTextUnit4.CaptionUnit = "";
            this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = 0;
            this.dtgLabelTextUnit4.CycleTimeUnit = 0;
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "Fail Safe Default Value:";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 145;
            this.dtgLabelTextUnit4.LeftUnit = 311;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new System.Drawing.Point(372, 45);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "DO_FSAFE_VALUE";
            this.dtgLabelTextUnit4.ObjectNameUnit = "";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLabelTextUnit4.SetPrecision = 0;
            this.dtgLabelTextUnit4.ShowIcon = true;
            this.dtgLabelTextUnit4.Size = new System.Drawing.Size(332, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 18;
            this.dtgLabelTextUnit4.Tag = "1";
            this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit4.TextWidth = 160;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "";
            this.dtgLabelTextUnit4.UnitTextId = "";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 115;
            this.dtgLabelTextUnit4.WidthUnit = 20;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // cboFailSafeMode
            // 
            this.cboFailSafeMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafeMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafeMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFailSafeMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFailSafeMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFailSafeMode.CaptionLabel = "Fail Safe Mode:";
            this.cboFailSafeMode.CaptionUnit = null;
            this.cboFailSafeMode.ComboWidth = 209;
            this.cboFailSafeMode.CycleTimeCombo = 0;
            this.cboFailSafeMode.DataSource = null;
            this.cboFailSafeMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFailSafeMode.DropDownHeight = 106;
            this.cboFailSafeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFailSafeMode.DropDownWidth = 260;
            this.cboFailSafeMode.Editable = true;
            this.cboFailSafeMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFailSafeMode.FormatInfo = null;
            this.cboFailSafeMode.FormattingEnabled = true;
            this.cboFailSafeMode.IntegralHeight = true;
            this.cboFailSafeMode.ItemHeight = 13;
            this.cboFailSafeMode.LabelTextId = "Fail Safe Mode:";
            this.cboFailSafeMode.LeftCombo = 145;
            this.cboFailSafeMode.LeftLabel = 0;
            this.cboFailSafeMode.LeftUnit = 360;
            this.cboFailSafeMode.Location = new System.Drawing.Point(372, 19);
            this.cboFailSafeMode.MaxDropDownItems = 8;
            this.cboFailSafeMode.MaxLength = 0;
            this.cboFailSafeMode.Name = "cboFailSafeMode";
            this.cboFailSafeMode.ObjectNameCombo = "DO_FSAFE_TYPE";
            this.cboFailSafeMode.ObjectNameUnit = "";
            this.cboFailSafeMode.RegisterStatusCombo = false;
            this.cboFailSafeMode.RegisterStatusUnit = false;
            this.cboFailSafeMode.SelectedIndex = -1;
            this.cboFailSafeMode.SelectedItem = null;
            this.cboFailSafeMode.SelectedValue = null;
            this.cboFailSafeMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboFailSafeMode.ShowIcon = true;
            this.cboFailSafeMode.Size = new System.Drawing.Size(377, 21);
            this.cboFailSafeMode.Sorted = false;
            this.cboFailSafeMode.SuppressResize = true;
            this.cboFailSafeMode.TabIndex = 16;
            this.cboFailSafeMode.Tag = "1";
            this.cboFailSafeMode.ToolTipIcon = null;
            this.cboFailSafeMode.ToolTipText = "";
            this.cboFailSafeMode.UnitTextId = "";
            this.cboFailSafeMode.VisibleLabel = true;
            this.cboFailSafeMode.VisibleUnit = true;
            this.cboFailSafeMode.WidthLabel = 115;
            this.cboFailSafeMode.WidthUnit = 15;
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
            this.dtgLabelTextUnit3.CaptionLabel = "Fail Safe Time:";
            this.dtgLabelTextUnit3.CaptionUnit = "s";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "Fail Safe Time:";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 145;
            this.dtgLabelTextUnit3.LeftUnit = 311;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(6, 19);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "DO_FSAFE_TIME";
            this.dtgLabelTextUnit3.ObjectNameUnit = "";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Default;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(371, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 9;
            this.dtgLabelTextUnit3.Tag = "1";
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit3.TextWidth = 160;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "s";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 115;
            this.dtgLabelTextUnit3.WidthUnit = 60;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // grpPVScale
            // 
            this.grpPVScale.Controls.Add(this.cboOutChannel);
            this.grpPVScale.Controls.Add(this.cboChannel);
            this.grpPVScale.Location = new System.Drawing.Point(6, 76);
            this.grpPVScale.Name = "grpPVScale";
            this.grpPVScale.Size = new System.Drawing.Size(794, 54);
            this.grpPVScale.TabIndex = 23;
            this.grpPVScale.TabStop = false;
            // 
            // cboOutChannel
            // 
            this.cboOutChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutChannel.CaptionLabel = "OUT-Channel:";
            this.cboOutChannel.CaptionUnit = null;
            this.cboOutChannel.ComboWidth = 193;
            this.cboOutChannel.CycleTimeCombo = 0;
            this.cboOutChannel.DataSource = null;
            this.cboOutChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutChannel.DropDownHeight = 106;
            this.cboOutChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutChannel.DropDownWidth = 200;
            this.cboOutChannel.Editable = true;
            this.cboOutChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutChannel.FormatInfo = null;
            this.cboOutChannel.FormattingEnabled = true;
            this.cboOutChannel.IntegralHeight = true;
            this.cboOutChannel.ItemHeight = 13;
            this.cboOutChannel.LabelTextId = "OUT-Channel:";
            this.cboOutChannel.LeftCombo = 145;
            this.cboOutChannel.LeftLabel = 0;
            this.cboOutChannel.LeftUnit = 344;
            this.cboOutChannel.Location = new System.Drawing.Point(372, 19);
            this.cboOutChannel.MaxDropDownItems = 8;
            this.cboOutChannel.MaxLength = 0;
            this.cboOutChannel.Name = "cboOutChannel";
            this.cboOutChannel.ObjectNameCombo = "DO_OUTCHANNEL";
            this.cboOutChannel.ObjectNameUnit = "";
            this.cboOutChannel.RegisterStatusCombo = false;
            this.cboOutChannel.RegisterStatusUnit = false;
            this.cboOutChannel.SelectedIndex = -1;
            this.cboOutChannel.SelectedItem = null;
            this.cboOutChannel.SelectedValue = null;
            this.cboOutChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboOutChannel.ShowIcon = true;
            this.cboOutChannel.Size = new System.Drawing.Size(360, 21);
            this.cboOutChannel.Sorted = false;
            this.cboOutChannel.SuppressResize = true;
            this.cboOutChannel.TabIndex = 16;
            this.cboOutChannel.Tag = "1";
            this.cboOutChannel.ToolTipIcon = null;
            this.cboOutChannel.ToolTipText = "";
            this.cboOutChannel.UnitTextId = "";
            this.cboOutChannel.VisibleLabel = true;
            this.cboOutChannel.VisibleUnit = true;
            this.cboOutChannel.WidthLabel = 115;
            this.cboOutChannel.WidthUnit = 15;
            // 
            // cboChannel
            // 
            this.cboChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboChannel.CaptionLabel = "IN-Channel:";
            this.cboChannel.CaptionUnit = null;
            this.cboChannel.ComboWidth = 192;
            this.cboChannel.CycleTimeCombo = 0;
            this.cboChannel.DataSource = null;
            this.cboChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboChannel.DropDownHeight = 106;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.DropDownWidth = 200;
            this.cboChannel.Editable = true;
            this.cboChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboChannel.FormatInfo = null;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = true;
            this.cboChannel.ItemHeight = 13;
            this.cboChannel.LabelTextId = "IN-Channel:";
            this.cboChannel.LeftCombo = 145;
            this.cboChannel.LeftLabel = 0;
            this.cboChannel.LeftUnit = 343;
            this.cboChannel.Location = new System.Drawing.Point(12, 19);
            this.cboChannel.MaxDropDownItems = 8;
            this.cboChannel.MaxLength = 0;
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.ObjectNameCombo = "DO_CHANNEL";
            this.cboChannel.ObjectNameUnit = "";
            this.cboChannel.RegisterStatusCombo = false;
            this.cboChannel.RegisterStatusUnit = false;
            this.cboChannel.SelectedIndex = -1;
            this.cboChannel.SelectedItem = null;
            this.cboChannel.SelectedValue = null;
            this.cboChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Default;
            this.cboChannel.ShowIcon = true;
            this.cboChannel.Size = new System.Drawing.Size(359, 21);
            this.cboChannel.Sorted = false;
            this.cboChannel.SuppressResize = true;
            this.cboChannel.TabIndex = 15;
            this.cboChannel.Tag = "1";
            this.cboChannel.ToolTipIcon = null;
            this.cboChannel.ToolTipText = "";
            this.cboChannel.UnitTextId = "";
            this.cboChannel.VisibleLabel = true;
            this.cboChannel.VisibleUnit = true;
            this.cboChannel.WidthLabel = 115;
            this.cboChannel.WidthUnit = 15;
            this.cboChannel.Load += new System.EventHandler(this.cboChannel_Load);
            // 
            // DigitalOutputBlock1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpDigitalOutput1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DigitalOutputBlock1";
            this.Size = new System.Drawing.Size(881, 381);
            this.grpDigitalOutput1.ResumeLayout(false);
            this.grpDigitalOutput1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpPVScale.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
