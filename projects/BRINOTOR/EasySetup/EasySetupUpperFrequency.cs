namespace BRINOTOR.Src.EasySetup
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using GARSATRO.Src;
    using Jigfdt.Fdt100;
    using Microsoft.Win32;
    /// <summary>
    /// EasySetupUpperFrequency class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class EasySetupUpperFrequency : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Attributes
        /// <summary>
        /// SAV pointer to UI.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;

        /// <summary>
        /// AppletItemManager pointer to UI.
        /// </summary>
        private IAppletItemManager _objAppItemManager = null;

        /// <summary>
        /// Flag to indicate object is Disposed
        /// </summary>
        private bool _blnDisposed = false;

        /// <summary>
        /// Denotes the current culture info.
        /// </summary>
        private CultureInfo _objCurrentCulture = null;

        /// <summary>
        /// FDT manager reference.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef = null;

        /// <summary>
        /// IView pointer.
        /// </summary>
        private IView _objIView = null;

        /// <summary>
        /// Standard SV item Range instance.
        /// </summary>
        private DTGSVItems _objSvItems = null;

        /// <summary>
        ///  String literal for Component Name
        /// </summary>
        private const string STR_COMPONENT_NAME = "Easy_Setup";

        /// <summary>
        /// Invoke ID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Interface object to call Help in all pages
        /// </summary>
        private readonly IDlgHelp _objHelp = null;

        /// <summary>
        /// single instance of DTGDebugHelper class
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Flag to denote activity is triggered from Easy Setup Screen.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Combobox minimum width
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the EasySetupUpperFrequency class.
        /// </summary>
        public EasySetupUpperFrequency()
        {
            InitializeComponent();
            this._objHelp = new DlgHelp();
            // The handler reads _objSvItems and _objAlwaysView, which are only set once Init and
            // SetAppletItemManagRef have run.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
        }

        #endregion

        #region ActiveX Controls Support Code
        /// <summary>
        /// This function is registered as a callback to receive notifications
        /// that an ActiveX control needs to be registered in the Component Category
        /// "Control" for FDT1.0 compliant tools
        /// </summary>
        /// <param name="type">The type guid of the object to be registered</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Writing under HKEY_CLASSES_ROOT needs administrative rights. Only SecurityException
            // is caught, so a missing right is logged instead of failing COM registration.
            try
            {
                // Open the key for this CLSID
                RegistryKey objRegkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // Create the Control key
                if (objRegkey != null)
                {
                    // Every write below hangs off the CLSID key that COM registration has already
                    // created. If that key is missing, nothing is added and the Version step is
                    // skipped as well.
                    objRegkey.CreateSubKey("Control");

                    // Register in the component category for controls
                    objRegkey.CreateSubKey("Implemented Categories\\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Set the MiscStatus value to allow windowless & activatewhenvisible
                    // This prevents the control from requesting a window until
                    // needed (i.e. to UI activate)
                    RegistryKey objSubkey = objRegkey.CreateSubKey("MiscStatus");

                    if (objSubkey != null)
                    {
                        // The value is stored as its decimal string in the key's default value;
                        // Convert.ToInt32 on an int literal leaves the number unchanged.
                        objSubkey.SetValue(string.Empty, Convert.ToString(Convert.ToInt32(131457)));
                    }

                    // Add a subkey to the TypeLib key indicating the TypeLib GUID for this control
                    objSubkey = objRegkey.CreateSubKey("TypeLib");
                    if (objSubkey != null)
                    {
                        // The TypeLib GUID is written in braces, the same "B" format used for the
                        // CLSID key name.
                        objSubkey.SetValue(string.Empty, System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Hard-code a Version key to ensure that the .NET component will 
                // correctly work with a 1.0 container which may look for this key
                System.Globalization.CultureInfo culture;
                // Invariant culture makes the version text independent of the machine's regional
                // settings.
                culture = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;

                if (objRegkey != null)
                {
                    RegistryKey objVersionRegkey = objRegkey.CreateSubKey("Version");
                    if (objVersionRegkey != null)
                    {
                        objVersionRegkey.SetValue(string.Empty, ver.Major.ToString(culture) + "." + ver.Minor.ToString(culture));
                    }

                    // Close the CLSID Key
                    objRegkey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function is registered as a callback to receive notifications
        /// that an ActiveX control needs to be unregistered from the "Control"
        /// component category for FDT1.0 compliant tools.
        /// </summary>
        /// <param name="type">The type guid of the object to be unregistered</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Deleting the CLSID tree also removes everything RegisterFunction wrote under it:
            // Control, Implemented Categories, MiscStatus, TypeLib and Version.
            try
            {
                // Just delete the entire CLSID key
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // Raised when the CLSID key is absent, so unregistering a second time only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Loads the necessary strings from the Language Resource file
        /// </summary>
        private void RefreshUI()
        {
            // Until Init has obtained the always view there are no resource strings, so the
            // designer captions stay in place.
            if (null != _objAlwaysView)
            {
                lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
                // The group box reuses the EASYSETUP title rather than a key of its own.
                grpUpperFrequency.Text = this._objAlwaysView.LoadResString("EASYSETUP");                
            }
        }

        /// <summary>
        /// Frees allocated resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Both PrepareToRelease and IView.Destroy call Cleanup, so a second call returns
                // here. The finally block still runs after this return, but _objSvItems is already
                // null by then, so the view is not unregistered from the manager twice.
                if (this._blnDisposed)
                {
                    return;
                }

                if (null != dtgCtrlItemHandler1)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                this._objFDTManagerRef = null;
                if (null != this._objAlwaysView)
                {
                    this._objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
                }
                this._objAlwaysView = null;
                // With the handler field cleared, any later use of dtgCtrlItemHandler1 must check
                // it for null.
                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
            }
            catch (NullReferenceException nrex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, nrex.Message + nrex.StackTrace);
            }
            finally
            {
                // This sits in finally so the view is unregistered and the item set disposed even
                // when the handler unregistration throws. Only NullReferenceException is caught
                // above; any other exception still leaves Cleanup after this block.
                if (null != _objSvItems)
                {
                    // The view is unregistered before Dispose because the manager is reached
                    // through _objSvItems.
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }

        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Property to provide context specific ID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1045;
            }
        }

        #endregion

        #region IDtmActiveXControl Members
        /// <summary>
        /// Initializes the TCOM Control
        /// </summary>
        /// <param name="invokeId">FDT Id: unique id for activeX hosting.</param>
        /// <param name="functionCall">Functioncall of the applet (empty in our case!)</param>
        /// <param name="dtm">A reference to the FDT manager callback</param>
        /// <returns>True if successful, false otherwise</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                // A dtm that does not implement IFDTManagerCallback leaves this null. Registration
                // is then skipped, blnRetVal stays false, and Init returns false.
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRetVal = false;

                if (null != _objFDTManagerRef)
                {
                    IDTMStartAlwaysCallback clsStartAlways = _objFDTManagerRef.FetchStartAlwaysView();
                    // A start-always object that is not an IAlwaysView throws here, and the
                    // general catch makes Init return false.
                    this._objAlwaysView = (IAlwaysView)clsStartAlways;
                }

                // The ref parameters below need a variable, so the page stores itself in a field
                // first.
                this._objIView = this;

                if (null != _objFDTManagerRef)
                {
                    blnRetVal = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRetVal)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Returning since not registered.");
                    return false;
                }

                // Only reached after a successful registration, so _objFDTManagerRef is non-null
                // here.
                this._objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The type name is passed as a literal, so it does not follow a rename of the
                // class or namespace.
                GeneralCodes lngResult = this._objAppItemManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupUpperFrequency");

                if (lngResult != GeneralCodes.Success)
                {
                    return false;
                }

                this._strInvokeID = invokeId;
                // Do1ModeChanged reads the mode through DTMHelper, so these must be set before
                // mode notifications are handled.
                DTMHelper.ObjSvItems = this._objSvItems;
                DTMHelper.AppletItemManager = _objAppItemManager;              

                return true;
            }
            catch (NullReferenceException nrex)
            {
                // Failures are logged and reported as false; no exception leaves Init.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, nrex.Message + nrex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Cleans up the unwanted states and handles within control.
        /// </summary>
        /// <returns>True if all the resources are unloaded properly.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            //Close activity only if launched from Easy Setup
            if (this._blnIsLaunchedfromEasySetup && this._objSvItems != null)
            {
                // Only a page opened from Easy Setup closes its own ActiveX activity before
                // cleanup. This uses _objSvItems and _strInvokeID, which are set during
                // registration.
                this._objSvItems.CloseActivex(this._strInvokeID);
            }
            this.Cleanup();
            return true;
        }

        #endregion

        #region IResource Members
        /// <summary>
        /// Returns the string corresponding to resource id.
        /// </summary>
        /// <param name="resourceId">Resource Id for required string.</param>
        /// <returns>String corresponding to the resource id if found in language file else null.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null instead of looking up a string before Init has set the always view.
            if (null == this._objAlwaysView)
            {
                return null;
            }

            return this._objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Indicates if the activity is launched from MDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // The setter ignores the value; this page keeps no MDI state.
                return;
            }
        }

        /// <summary>
        /// Adds the audit trail event in case of any modification on the
        /// parameter values through GUI.
        /// </summary>
        /// <param name="parameterName">name of the parameter.</param>
        /// <param name="changedFrom">original value.</param>
        /// <param name="changedTo">new value.</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwarded to the FDT manager, which is only set once Init has run.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Sets the state of data according to parameter state either Error, Modified or Valid.
        /// </summary>
        /// <param name="objectName">Name of the object(parameter).</param>
        /// <param name="parameterState">Data state of processed object/parameter.</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //not required
        }

        /// <summary>
        /// This method returns the corresponding Icon from the resource file attached to the DLL.
        /// </summary>
        /// <param name="resourceId">Resource Id to be loaded.</param>
        /// <returns>Icon object.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (null == this._objAlwaysView)
            {
                return null;
            }

            return (Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Provides the correponding image from the resource file for given input.
        /// </summary>
        /// <param name="resourceId">Resource ID for the required Image.</param>
        /// <returns>Image corresponding to the resource id if found in resource file else null.</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (null == this._objAlwaysView)
            {
                return null;
            }

            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// This method sets a boolean value that indicates that the activity is
        /// triggered from Easy Setup Control.
        /// The DTM shall use this information to follow its behavior accordingly.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // PrepareToRelease reads this flag to decide whether to close the activity.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// This method implements the IResource::NextClickedinEasySetup
        /// that is used to get next control index when next is clicked in easysetup.
        /// </summary>
        /// <param name="nextControlIndex">Refers to the index of the next
        /// EasySetup control to be displayed within the EasySetup wizard.</param>
        ///<param name="IsLastControl">Identifies whether current control is the last
        /// control in easy setup.</param>
        /// <param name="isError">Indicates if there is any error in parameters in
        /// easysetup.</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The next index is fixed and this page is never the last one; isError is left as the
            // caller passed it.
            nextControlIndex = 9;
            IsLastControl = false;
        }

        #endregion

        #region IView Members
        /// <summary>
        /// To release variables.
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag turns the later call into a
            // no-op.
            this.Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// To hide the form
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// To get notify about the value change of the updated parameters.
        /// </summary>
        /// <param name="lAppletItemHandle">SVItem Handle</param>
        /// <param name="bShadowValue">Flag to indicate shadow only update</param>
        /// <param name="lStateInfo">State of the updated visible component</param>
        /// <param name="lUserlong">user long value used to identify special modes</param>
        /// <returns>View result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state is acknowledged without reading any item.
                if (0 == lStateInfo)
                {
                    return ViewResult.Success;
                }

                // Notifications that arrive before SetAppletItemManagRef has built the item set
                // are reported as failures.
                if (this._objSvItems == null)
                {
                    return ViewResult.Fail;
                }

                DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null)
                {
                    return ViewResult.Fail;
                }

                // The value is read before the switch, so it is fetched for every notified item,
                // including ones not handled below.
                object objItemValue =  _objSvItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either release item closes this page's ActiveX activity only when its
                        // value converts to true; for the Unsigned8 items that means any nonzero
                        // value, so 1 closes and 0 leaves the page open.
                        bool blnresult = Convert.ToBoolean(objItemValue, this._objCurrentCulture);
                        if(blnresult)
                            _objSvItems.CloseActivex(this._strInvokeID);
                            break;

                    case "Coordinator_digitalOut1Mode":
                        // Notifications may arrive on a non-UI thread. In that case the update is
                        // queued with BeginInvoke, and the call returns at once without waiting
                        // for it to run.
                        if(InvokeRequired)
                        {
                            MethodInvoker md = new MethodInvoker(Do1ModeChanged);
                            BeginInvoke(md);
                                return ViewResult.Success;
                        }              
                        {
                            // Already on the UI thread, so the field is updated before
                            // NotifyChanged returns.
                            Do1ModeChanged();
                            break;
                        }
                }               
                return ViewResult.Success;
            }
            catch (NullReferenceException nrex)
            {
                // Exceptions are logged but reported to the caller as success.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, nrex.Message + nrex.StackTrace);
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// To set Applet Item manager reference to UI
        /// </summary>
        /// <param name="lViewHandle">instance ID of the dll</param>
        /// <param name="clsAppletItemManager">handle of the applet item manager</param>
        /// <returns>View result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objAppItemManager = clsAppletItemManager;
                bool blnRegSuccess = true;                
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager objDTGSeqManager=new DTGSequenceManager(this._objSvItems);
                // _objAlwaysView is dereferenced here, so Init must already have fetched it;
                // otherwise the NullReferenceException catch returns Fail.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // If the FDT items cannot be registered, no private items are registered and the
                // culture event is not subscribed.
                if (!this._objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Fail;
                }

                // A failed item registration only clears blnRegSuccess. The remaining items are
                // still attempted, UI setup continues, and Fail is returned at the end.
                if (null == this._objSvItems.Register(DataTypeId.Unsigned8, "&&private&&PreparetoRelease", false, DTGSVItemType.PrivateItem))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Failed to Register &&private&&PreparetoRelease");
                    blnRegSuccess = false;
                }

                if (null == this._objSvItems.Register(DataTypeId.Unsigned8, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.PrivateItem))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnRegSuccess = false;
                }
                if (null == this._objSvItems.Register(DataTypeId.Enumerated, "PhysicalBlockFEB_transmType", false, DTGSVItemType.PrivateItem))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Failed to Register PhysicalBlockFEB_transmType");
                    blnRegSuccess = false;
                }

                // NotifyChanged handles this item by name, so this string must match the case
                // label there.
                if (null == this._objSvItems.Register(DataTypeId.Enumerated, "Coordinator_digitalOut1Mode", false, DTGSVItemType.PrivateItem))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Failed to Register Coordinator_digitalOut1Mode");
                    blnRegSuccess = false;
                }


                // Register dummy parameter as a dependency
                if (null == this._objSvItems.Register(DataTypeId.Enumerated, "dummyobjectforregistration", false, DTGSVItemType.PrivateItem))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "Failed to Register dummyobjectforregistration");
                    blnRegSuccess = false;
                }

                // RefreshUI touches controls, so it is queued to the UI thread when called from
                // another thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // Subscribed even when some registrations failed; the Fail result returned below
                // does not undo it.
                RegisterEvent();

                if (!blnRegSuccess)
                {
                    return ViewResult.Fail;
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException nrex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, nrex.Message + nrex.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FATAL, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// To make the form visible.
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion
        #region EventHandlers

        /// <summary>
        /// This method is the event Handler for On_Culture_Changed Event.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="ca">CultureArgsEventArgs</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            //Update the current Culture.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            //Update UI with new culture.
            if (InvokeRequired)
            {
                // The culture field above is updated on the calling thread before RefreshUI is
                // queued, so conversions use the new culture straight away.
                BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Register Objects / functions with always view to know the
        /// occurrence of event.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here; a null always view raises
                // NullReferenceException, which reaches the catch in SetAppletItemManagRef.
                this._objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
            }
            catch (ThreadAbortException)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FATAL, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Enable or disable GUI based on the Connect state of the device.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(DTMConstants.DTM_CONNECT_SVITEM_ST), this._objCurrentCulture);

            if (connectState == ConnectState.Offline)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Sets control state, so it must run on the UI thread; NotifyChanged marshals it there
        /// when needed.
        /// </summary>
        private void Do1ModeChanged()
        {
            // The mode is read through DTMHelper, which Init points at this page's item set and
            // applet item manager.
            uint modeValue= Convert.ToUInt32(DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false));
            // The field is disabled first, so only a mode value of exactly 3 enables it; every
            // other value, including unknown ones, leaves it disabled.
            txtUpperFrequency.Enabled = false;
            if (modeValue == 3)
            {
                txtUpperFrequency.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Called from code to show context help
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="hlpevent">help event</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            // The help file name comes from the item set, and the language comes from the always
            // view's country code parsed as an integer; for example "1033" gives 1033.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            this._objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode, System.Globalization.CultureInfo.InvariantCulture), strHelpFileName);
        }
    }
}
