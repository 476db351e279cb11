/*
 * A WinForms user control, exposed to COM, that an FDT DTM host loads to show one volume-flow
 * value with its min and max range fields, all bound to device items by object name. The host
 * first calls Init, which gets the always view and the applet item manager from the DTM and starts
 * the form. Then SetAppletItemManagRef builds the item collection, registers two private release
 * items, refreshes the captions and subscribes to culture changes. NotifyChanged watches those
 * release items and closes the control when one becomes true. PrepareToRelease and Destroy both
 * end in Cleanup, which runs its main body at most once because of a disposed flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GARSATRO.Src;
using System.Globalization;
using System.Resources;
using Microsoft.Win32;


namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Class for EasySetupQvMax user control.
    /// Contains methods for: 
    /// -FDT related method for doing initialization, SetAppltItemMngr
    /// -Translation and Culture Change.
    /// -Release of resources and Dispose
    /// </summary>
    public sealed class EasySetupQvMax : UserControl, IView, IDtmActiveXControl, IResource, IContextHelp
    {       
        #region private fields
        /// <summary>
        /// Help dialog created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of Cleanup so that a second call through Destroy or PrepareToRelease
        /// returns early.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IsLaunchedFromEasySetUp. PrepareToRelease closes the ActiveX only when this is
        /// true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Source of resource strings, icons, images and the country code. It is null before Init
        /// and after Cleanup, and the resource getters return null in that state.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// The DTM cast with as, so this stays null when the DTM does not implement
        /// IFDTManagerCallback.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this as IView so it can be passed by ref to the registration and form-start calls.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef. Cleanup unregisters the view from its manager,
        /// disposes it and sets it to null.
        /// </summary>
        private DTGSVItems _objSvItems;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region designer fields
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        /// <summary>
        /// Hidden item handler. It is registered with the applet item manager in
        /// SetAppletItemManagRef and unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Panel panel1;
        private GroupBox grpQvMax;
        private DTGLabelTextUnit txtQvMax;
        private DTGLabelTextUnit txtQvMaxmax;
        private DTGLabelTextUnit txtQvMaxmin;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the EasySetupQvMax.
        /// Instantiates the applets, event subscribing is done here
        /// </summary>
        public EasySetupQvMax()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
        }

        #endregion

        #region private constant

        /// <summary>
        /// Component tag passed with every debug and trace message from this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_QvMax";

        #endregion

        #region user defined
        /// <summary>
        /// Stored only after Init fully succeeds, and passed to CloseActivex when the control
        /// closes itself.
        /// </summary>
        private string _strInvokeID;
        #endregion

        #region Private Methods

        /// <summary>
        /// Function to register component in registry
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // Opens HKCR\CLSID\{guid} for writing. The "B" format puts the GUID in braces, and
                // the result is null when the key does not exist, which skips every write below.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (null != regKey)
                {
                    // The control's display attributes are represented by persistent data created in the system registry of each machine. 
                    // This data informs containing applications that the UserControl supports a visual representation.

                    regKey.CreateSubKey("Control");
                    regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // Stores the MiscStatus default value as a string, exactly as given.
                    RegistryKey miscStatusKey = regKey.CreateSubKey("MiscStatus");
                    if (null != miscStatusKey)
                        miscStatusKey.SetValue("", "131457");
                    // Stores the containing assembly's type library GUID, in brace format, as the
                    // default value of the TypeLib subkey.
                    RegistryKey typeLibKey = regKey.CreateSubKey("TypeLib");
                    if (null != typeLibKey)
                        typeLibKey.SetValue("",
                        System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).
                        ToString("B"));
                }
                // The invariant culture is used for formatting the version number.
                CultureInfo cultureInfo = CultureInfo.InvariantCulture;
                // The version is read even when regKey is null, but it is written only inside the
                // following null check.
                System.Version controlVersion = type.Assembly.GetName().Version;
                if (null != regKey)
                {
                    // Store the public version of this control.
                    RegistryKey versionKey = regKey.CreateSubKey("Version");
                    if (null != versionKey)
                        versionKey.SetValue("", controlVersion.Major.ToString(cultureInfo) + "." +
                            controlVersion.Minor.ToString(cultureInfo));
                    regKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                //Permission insufficient

                //LogException
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");

            }
        }
        /// <summary>
        /// Function to unregister component from registry
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree throws ArgumentException when the CLSID key is absent. The second
            // catch handles that case.
            try
            {
                //Delete ClassID subkey under HKCR.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {

                //LogException
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");



            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");

            }
        }


        /// <summary>
        /// Refreshes the UI - translation and dynamic help resource update
        /// </summary>
        private void RefreshUI()
        {
            // Until Init sets the always view, the designer caption "Easy Setup" stays. The group
            // box and the header both use the same resource id.
            if (null != _objAlwaysView)
            {

                //refresh group caption on form
                grpQvMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
                
                //refresh header label on form
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Function to release resources(User control objects as well as Always view object)
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // This return still runs the finally block. After a first full pass _objSvItems is
                // null, so the finally block then does nothing.
                if (_blnDisposed) return;

                //Unregister from DCIH
                if (null != dtgCtrlItemHandler1)
                    dtgCtrlItemHandler1.UnRegister();																		

                // Unsubscribing stops the always view from calling objAlwaysView_OnCultureChanged
                // on a released control.
                if (null != _objAlwaysView)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;


                // Set only when no NullReferenceException happened. Otherwise the next call
                // repeats the unregister steps.
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block runs on every path, including the early return and the caught
                // exception, so item cleanup does not depend on the try body.
                if (null != _objSvItems)
                {
                    // The view is unregistered from the manager before the item collection that
                    // references it is disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Shows the help file entry of this applet.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help can be shown only once both SetAppletItemManagRef and Init have supplied their
            // objects.
            if (_objSvItems == null || _objAlwaysView == null) return;
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            // The country code is converted to an int and passed to ShowHelp with this control and
            // the help file name.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
        #endregion


        #region IContextHelp Members

        /// <summary>
        /// Returns the context help ID of the applet.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Fixed context help id given to the host for this applet.
            get { return 1045; }
        }

        #endregion



        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes the control with the DTM and registers the view.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails before any field is changed.
                if (null == dtm) return false;

                //point IFMngrCallback to DTM manager
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnTempResult = false;
                IDTMStartAlwaysCallback objTemp;
                GeneralCodes enmStatus;

                if (null != _objFDTManagerRef)
                {
                    //fetch always view object from DTM manager
                    objTemp = _objFDTManagerRef.FetchStartAlwaysView();
                    // This is a direct cast, so a wrong type throws InvalidCastException. The
                    // general catch then turns that into false.
                    _objAlwaysView = (IAlwaysView)objTemp;
                }
                _objIView = this;
                if (null != _objFDTManagerRef)
                    blnTempResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // The result stays false when the DTM is not an IFDTManagerCallback, so the
                // manager calls below are never reached with a null reference.
                if (blnTempResult == false)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }
                // The applet item manager is also published through DTMHelper's static property
                // for other code to read.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager =_objAppManager;
                // The full type name is a string literal, so it does not change if the class or
                // namespace is renamed.
                enmStatus = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupQvMax");
                if (enmStatus != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;
                // Publishes whatever _objSvItems holds at this point, which is null unless
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException ex)
            {

                // Both catch blocks trace the message and stack, then report failure to the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {

            // Closing the ActiveX here applies only to a launch from easy setup. Cleanup then runs
            // in every case.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)            
                _objSvItems.CloseActivex(_strInvokeID);
            

            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Specifies the resource ID of the string to load from resource file.
        /// Returns the string value corresponding to the resource id provided,
        /// depending upon country code. If failure, returns null.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init or after Cleanup, no resource is available and null is returned.
            if (null == _objAlwaysView)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Called by the DTM to inform it that it is launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is accepted and ignored.
            set { }
        }


        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event unchanged to the DTM manager.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }


        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (null == _objAlwaysView)
                return null;
            // The loaded object is cast directly, so a non-Icon resource throws here.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {

            if (null == _objAlwaysView)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // One-way flag. Nothing in this class clears it.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            //IsLastControl is used to denote if we are viewing the last control.
            nextControlIndex = 4;
            // Always reports a fixed next index and that more controls follow. isError is left as
            // the caller passed it.
            IsLastControl = false;
        }


        #endregion

        #region IView Members

        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease share Cleanup, and its disposed flag keeps the repeated
            // call harmless.
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state info means there is nothing to process, so the method returns OK
                // without any lookup.
                if (lStateInfo == 0)
                    return ViewResult.OK;
                // An unknown handle or items not yet created are reported as ERROR.
                if (null == _objSvItems)
                    return ViewResult.ERROR;

                DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (null == objSVItem) return ViewResult.ERROR;
                object blnGreyedOut;
                // The current value is read for every item, but only the two release items below
                // use it.
                blnGreyedOut = _objSvItems.GetItemCurrentValue(objSVItem);
                switch (objSVItem.ItemName)
                {
                    // Both private release items are handled the same way. When the value converts
                    // to true under the current culture, the control closes itself.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        bool bBlnGreyedOut;
                        bBlnGreyedOut = (Convert.ToBoolean(blnGreyedOut, _objCurrentCulture));
                        if (bBlnGreyedOut)
                            _objSvItems.CloseActivex(_strInvokeID);    
                        break;
                    // Changes to all other items are ignored here.
                    default:                    
                        break;                    
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Exceptions are traced but still answered with OK, so the host sees no failure
                // from a notification.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Sets the reference to application item manager passed as the parameter
        /// to this function.Performs the registration of the view.Holds all
        /// information needed from the FDT framework.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Records a failure without stopping, so every registration, the refresh and the
                // event subscription are still attempted before ERROR is returned.
                bool blnIsRegistrationSuccess = true;

                //Instantiate SVItems object
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                //Create a DTG Sequence manager object.
                new DTGSequenceManager(_objSvItems);

                // Requires Init to have set _objAlwaysView. Otherwise a NullReferenceException is
                // caught and the method returns ERROR.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                
                // The hidden item handler is bound to the same manager that backs the item
                // collection.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // Failing to register the FDT items returns at once, which skips the private
                // items, the caption refresh and the culture subscription.
                if (false == _objSvItems.RegisterFDTItems()) return ViewResult.ERROR;
             
                // These two private items start as false. NotifyChanged closes the control when
                // either one becomes true.
                if (null == _objSvItems.Register(DataTypeId.T_B_Generic, "&&private&&PreparetoRelease", false, DTGSVItemType.RW_Client_App))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blnIsRegistrationSuccess = false;
                }
                if (null == _objSvItems.Register(DataTypeId.T_B_Generic, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.RW_Client_App))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnIsRegistrationSuccess = false;
                }

                // When called off the UI thread, the caption refresh is queued with BeginInvoke
                // instead of run directly.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // Subscribes to culture changes even when a private item failed to register.
                // Cleanup removes this subscription.
                RegisterEvent();
                // Registration failures are reported only after every setup step has run.
                if (false == blnIsRegistrationSuccess) return ViewResult.ERROR;
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception ex)
            {

                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        #region Events

        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught, so a null _objAlwaysView would throw out of
                // this method into the caller's catch.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {

                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is recomputed before the refresh so that later Convert calls use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }


        #endregion

        #region Private Utity functions

        private void EnableDisableGUIBasedOnConnectState()
        {

            //Get connect state.
            ConnectState eConnectstate;
            // Reads the connect state item, converts it to Int16 under the current culture and
            // casts it to the enum. Only ONLINE enables the control.
            eConnectstate = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(DTMConstants.DTM_CONNECT_SVITEM_ST), _objCurrentCulture);
            if (eConnectstate == ConnectState.ONLINE)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }


        #endregion

        private void txtQvMaxmin_Load(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Dispose releases only the designer components. Item and event cleanup happens
            // through PrepareToRelease or Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpQvMax = new System.Windows.Forms.GroupBox();
            this.txtQvMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpQvMax.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpQvMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpQvMax
            // 
            this.grpQvMax.Controls.Add(this.txtQvMaxmax);
            this.grpQvMax.Controls.Add(this.txtQvMaxmin);
            this.grpQvMax.Controls.Add(this.txtQvMax);
            this.grpQvMax.Location = new System.Drawing.Point(13, 13);
            this.grpQvMax.Name = "grpQvMax";
            this.grpQvMax.Size = new System.Drawing.Size(750, 133);
            this.grpQvMax.TabIndex = 18;
            this.grpQvMax.TabStop = false;
            this.grpQvMax.Text = "Easy Setup";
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
            this.txtQvMaxmax.Location = new System.Drawing.Point(186, 80);
            this.txtQvMaxmax.MaxLength = 32767;
            this.txtQvMaxmax.MaxLimt = "";
            this.txtQvMaxmax.MinLimt = "";
            this.txtQvMaxmax.Multiline = false;
            this.txtQvMaxmax.Name = "txtQvMaxmax";
            this.txtQvMaxmax.ObjectNameDispVal = "";
            this.txtQvMaxmax.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax.ObjectNameUnit = "FrontendCalcs_VolFlowValuesUnits";
            this.txtQvMaxmax.PasswordChar = '\0';
            this.txtQvMaxmax.ReadOnly = false;
            this.txtQvMaxmax.RegisterStatusText = false;
            this.txtQvMaxmax.RegisterStatusUnit = false;
            this.txtQvMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMaxmax.SetPrecision = 3;
            this.txtQvMaxmax.ShowIcon = true;
            this.txtQvMaxmax.Size = new System.Drawing.Size(237, 20);
            this.txtQvMaxmax.SuppressResize = true;
            this.txtQvMaxmax.TabIndex = 21;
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
            this.txtQvMaxmin.Location = new System.Drawing.Point(186, 54);
            this.txtQvMaxmin.MaxLength = 32767;
            this.txtQvMaxmin.MaxLimt = "";
            this.txtQvMaxmin.MinLimt = "";
            this.txtQvMaxmin.Multiline = false;
            this.txtQvMaxmin.Name = "txtQvMaxmin";
            this.txtQvMaxmin.ObjectNameDispVal = "";
            this.txtQvMaxmin.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin.ObjectNameUnit = "FrontendCalcs_VolFlowValuesUnits";
            this.txtQvMaxmin.PasswordChar = '\0';
            this.txtQvMaxmin.ReadOnly = false;
            this.txtQvMaxmin.RegisterStatusText = false;
            this.txtQvMaxmin.RegisterStatusUnit = false;
            this.txtQvMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMaxmin.SetPrecision = 3;
            this.txtQvMaxmin.ShowIcon = true;
            this.txtQvMaxmin.Size = new System.Drawing.Size(237, 20);
            this.txtQvMaxmin.SuppressResize = true;
            this.txtQvMaxmin.TabIndex = 20;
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
            this.txtQvMaxmin.Load += new System.EventHandler(this.txtQvMaxmin_Load);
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
            this.txtQvMax.CaptionLabel = "Qv Max 1";
            this.txtQvMax.CaptionUnit = "";
            this.txtQvMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMax.CycleTimeText = ((short)(0));
            this.txtQvMax.CycleTimeUnit = ((short)(0));
            this.txtQvMax.HideSelection = true;
            this.txtQvMax.LabelTextId = "Qv Max 1";
            this.txtQvMax.LeftLabel = 0;
            this.txtQvMax.LeftText = 166;
            this.txtQvMax.LeftUnit = 320;
            this.txtQvMax.Lines = new string[0];
            this.txtQvMax.Location = new System.Drawing.Point(13, 28);
            this.txtQvMax.MaxLength = 32767;
            this.txtQvMax.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax.Multiline = false;
            this.txtQvMax.Name = "txtQvMax";
            this.txtQvMax.ObjectNameDispVal = "";
            this.txtQvMax.ObjectNameText = "FrontendCalcs_QvMax1_value";
            this.txtQvMax.ObjectNameUnit = "FrontendCalcs_VolFlowValuesUnits";
            this.txtQvMax.PasswordChar = '\0';
            this.txtQvMax.ReadOnly = false;
            this.txtQvMax.RegisterStatusText = false;
            this.txtQvMax.RegisterStatusUnit = false;
            this.txtQvMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtQvMax.SetPrecision = 2;
            this.txtQvMax.ShowIcon = true;
            this.txtQvMax.Size = new System.Drawing.Size(411, 20);
            this.txtQvMax.SuppressResize = true;
            this.txtQvMax.TabIndex = 10;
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
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupQvMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupQvMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpQvMax.ResumeLayout(false);
            this.grpQvMax.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
