/*
 * Provides a Windows Forms user control, registered for COM as an ActiveX control, where the user
 * picks the volume flow unit for Qv and, for one unit value, enters a custom unit name and factor.
 * The host calls Init with a DTM object, which fetches the always-view, registers this view and
 * starts the form. The applet item manager then calls SetAppletItemManagRef, which builds the SV
 * item set, registers the parameter items and subscribes to culture changes. NotifyChanged routes
 * item changes to closing, to switching the unit layout or to copying the custom unit string, and
 * marshals UI work onto the UI thread. NextClickedinEasySetup commits edits and starts a download
 * sequence, using two flags to decide over repeated clicks whether to stay or move on; Destroy and
 * PrepareToRelease both end in Cleanup.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

#endregion

namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Description of EasySetupUnitVolumeFlowQv.
    /// </summary>
    public sealed class EasySetupUnitVolumeFlowQv : System.Windows.Forms.UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        // Define all local variables here
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested, which passes it this
        /// control, the country code and the help file name.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        // Flag to check if the object is being Disposed
        private bool _blnDisposed = false;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp. PrepareToRelease asks the SV items to
        /// close the ActiveX by invoke ID only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        // Always view interface pointer of the Hostcontainer
        private IAlwaysView _objAlwaysView = null;

        // AppManager interface pointer of the Hostcontainer to be used by GenericDisplay for register and notify services
        private IAppletItemManager _objAppManager = null;

        // Current Culture of the DTM
        private CultureInfo _objCurrentCulture = null;

        // IFdtManagerCallback interface pointer of the Hostcontainer to be used for InvokeSVAppletRegisterView and StartSavAlertsView
        private IFDTManagerCallback _objFDTManagerRef = null;

        // Local IView interface object reference
        private IView _objIView = null;

        // Local DTGSVItems variables
        private DTGSVItems _objSvItems = null;

        /// <summary>
        /// constant to hold component Front_EndCalcs name for display in message box's title.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitVolumeFlowQv";

        /// <summary>
        /// variable to hold Invoke ID.
        /// </summary>
        private string _strInvokeID = String.Empty;

        /// <summary>
        /// Constant which holds the combo width
        /// </summary>
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// Becomes true once a Next click reports index 3. The following call to
        /// NextClickedinEasySetup only clears it and leaves the ref outputs as the caller passed
        /// them.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Holds 0 or 1. DownloadQv sets it to 1 before starting the sequence, so a click that
        /// finds the sequence still running leaves it at 1 and the next click moves on without
        /// starting another download; moving on resets it to 0.
        /// </summary>
        private int _intActiveFlag;


        /// <summary>
        /// Laid out in InitializeComponent as a one-column table: a title panel on top and a
        /// scrolling content panel below that holds the unit group box.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden helper control. SetAppletItemManagRef registers it with the applet item manager
        /// and Cleanup unregisters it; NextClickedinEasySetup asks it for the combined data state
        /// of the bound controls and commits their changes.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitVolumeFlowQv;
        /// <summary>
        /// Holds the custom unit name and factor fields, bound in the designer to
        /// FrontendCalcs_VolumeFlowCustomUnitsStrg and
        /// FrontendCalcs_VolFlowValuesUserUnitConvFactor; UnitQvChanged shows or hides it.
        /// </summary>
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        /// <summary>
        /// Bound in the designer to FrontendCalcs_VolFlowValuesUnits, the item whose change
        /// notifications drive UnitQvChanged.
        /// </summary>
        private DTGLblCmbUnit cboUnitQv;

        // IContainer reference required for localization support in visual inheritance
        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupUnitVolumeFlowQv()
            : base()
        {
            // Must run before InitControls, which writes to cboUnitQv, an object this call
            // creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 help goes to onHelpRequested, which does nothing until both the SV items and the
            // always-view exist.
            HelpRequested += new HelpEventHandler(onHelpRequested);
            // Narrows the combo from the designer width of 226 to COMBO_WIDTH, which is 150.
            InitControls();
        }

        #endregion

        #region COM registration functions

        /// <summary>
        /// Runs during COM registration of the assembly and adds Control, an implemented category,
        /// MiscStatus, TypeLib and Version entries under this class's CLSID key.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened writable. If it does not exist, every subkey write below is
                // skipped and only the version lookup runs.
                RegistryKey rkCLSID = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (rkCLSID != null)
                {
                    rkCLSID.CreateSubKey("Control");

                    rkCLSID.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey misctatus = rkCLSID.CreateSubKey("MiscStatus");
                    if (misctatus != null)
                        misctatus.SetValue("", "131457");

                    RegistryKey typelib = rkCLSID.CreateSubKey("TypeLib");
                    if (typelib != null)
                        typelib.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo invCulture = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;

                if (rkCLSID != null)
                {
                    RegistryKey version = rkCLSID.CreateSubKey("Version");
                    if (version != null)
                        version.SetValue("", ver.Major.ToString(invCulture) + "." + ver.Minor.ToString(invCulture));
                    rkCLSID.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is logged here; any other exception type passes on to the
                // caller of the registration.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key together with every subkey written by
                // RegisterFunction. A missing key raises the ArgumentException logged below.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Refresh the control text
        /// </summary>
        private void RefreshUI()
        {
            // Captions come from the host's resource strings. Until Init has set the always-view,
            // nothing changes and the designer texts remain.
            if (_objAlwaysView != null)
            {
                grpProgUnitQv.Text = _objAlwaysView.LoadResString("PROGUNITQV");
                grpUnitVolumeFlowQv.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Init controls
        /// </summary>
        private void InitControls()
        {
            cboUnitQv.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// This method release all the local objects created inside this class in constructor
        /// or any other place.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Repeat calls, for example Destroy followed by PrepareToRelease, skip this body.
                // The finally block still runs, but on the second call _objSvItems is already
                // null, so it does nothing.
                if (_blnDisposed)
                    return;

                // The control handler is unregistered before the references it was given are
                // dropped.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // dispose all local interface objects
                _objFDTManagerRef = null;
                // Unsubscribing before the reference is cleared stops the always-view from calling
                // objAlwaysView_OnCultureChanged on a released control, which would otherwise read
                // the nulled field.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;

                // dispose all DTG Controls here

                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException Ex)
            {
                // When this catch runs, _blnDisposed stays false, so a later call tries the body
                // again.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
            }
            finally
            {
                // Runs even after the early return for an already disposed control. It unregisters
                // this view from the item manager, disposes the SV items and clears both
                // references so that later calls skip this block.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        #region IContextHelp Member
        /// <summary>
        /// To Set the context help context number.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // A fixed help context number returned for every instance.
                return 1045;
            }
        }

        #endregion

        #region IDtmActiveXControl Member Functions

        /// <summary>
        /// Initialization of the DTM.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM returns false before any field is touched.
                if (dtm == null)
                    return false;

                // The "as" cast yields null when the DTM does not implement the callback. Then
                // blnReturnValue stays false and Init returns false at the registration check.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnReturnValue = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objIDTM = _objFDTManagerRef.FetchStartAlwaysView();
                    // This is a direct cast, so a returned object that is not an IAlwaysView
                    // throws InvalidCastException, which the general catch turns into false.
                    _objAlwaysView = (IAlwaysView)objIDTM;
                }
                // assign the local object reference for child
                _objIView = this;

                // The view is passed by reference for registration. SetAppletItemManagRef reads
                // _objAlwaysView whenever it is called, so the always-view has to be fetched
                // before this point.
                if (_objFDTManagerRef != null)
                    blnReturnValue = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnReturnValue)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Stores the manager in DTMHelper, which the helper calls in UnitQvChanged and
                // UpdateCustomUnitStringForQv go through.
                DTMHelper.AppletItemManager = _objAppManager;

                GeneralCodes lblnStartView;
                // The string passed here matches this class's full type name.
                lblnStartView = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupUnitVolumeFlowQv");

                if (!(lblnStartView == GeneralCodes.NoError))
                    return false;

                // The invoke ID is stored only after a successful start. It is later used to close
                // the ActiveX in PrepareToRelease and in NotifyChanged.
                _strInvokeID = invokeId;
                // Hands DTMHelper the SV items created by SetAppletItemManagRef, or null if that
                // call has not happened yet.
                DTMHelper.ObjSvItems = _objSvItems;

                return true;
            }
            catch (NullReferenceException Ex)
            {
                // Both catches log the exception and report failure; they differ only in the
                // exception type matched.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return false;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// Deallocates the resources.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Cleanup runs in every case and the method always reports true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Returns null until Init has fetched the always-view.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// The value written to this setter is discarded.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the parameter name with its old and new values to the host's audit trail
            // through the FDT manager reference set in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }



        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //Do nothing. This event is not required for now.
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            // The host returns an object that is cast to Icon here; LoadResImage below is handled
            // the same way with Image.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Outcomes: if the data is Invalid, the wizard stays at index 2. If it is Unchanged, the
        /// flag becomes 1 and the wizard moves to index 3. If it is Changed, the edits are
        /// committed and DownloadQv runs; a SequenceRunning result keeps index 2 with the flag at
        /// 1, so the next click moves to 3, while any other result moves to 3 at once. isError is
        /// never written.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            if (_blnMovedToNextScreen == false)
            {
                DataState objState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                // Invalid input keeps the wizard on this screen; the control is re-enabled and the
                // cursor is reset.
                if (objState == DataState.Invalid)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 2;
                    isLastControl = false;
                }
                else
                {
                    if (objState == DataState.Changed)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // A flag of 1 means an earlier click already started the download, so the
                        // sequence is not started again.
                        if (_intActiveFlag == 0)
                        {
                            // Only SequenceRunning holds the wizard here. NoError,
                            // SequenceNoChange and failures all fall through to move on, because
                            // DownloadQv has already set the flag to 1.
                            if (DownloadQv() == GeneralCodes.SequenceRunning)
                            {
                                Enabled = true;
                                this.Cursor = Cursors.Default;
                                nextControlIndex = 2;
                                isLastControl = false;
                                _intActiveFlag = 1;
                                return;
                            }

                        }
                    }
                    else
                        _intActiveFlag = 1;

                    // Reaching this point with the flag at 1 moves the wizard to index 3, marks
                    // the move for the next call and resets the flag for the next visit.
                    if (_intActiveFlag == 1)
                    {
                        _blnMovedToNextScreen = true;
                        nextControlIndex = 3;
                        isLastControl = false;
                        _intActiveFlag = 0;
                    }
                }
            }
            else
                _blnMovedToNextScreen = false;
        }
        #endregion

        #region IView Methods

        /// <summary>
        /// Destroys the resources.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease, and its guard makes the second of the two
            // calls harmless; it always reports Success.
            Cleanup();

            return ViewResult.Success;
        }

        /// <summary>
        /// Hides the view.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Notifies the view of a pedning SVData Object Value Change
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
                                      int lUserlong)
        {
            try
            {
                // A zero state is acknowledged without reading the item.
                if (lStateInfo == 0)
                    return ViewResult.Success;

                // FailureLowest is returned when SetAppletItemManagRef has not yet built the
                // items, or when the handle matches no registered item.
                if (_objSvItems == null)
                    return ViewResult.FailureLowest;

                DTGSVItem lobjSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (lobjSVItem == null)
                    return ViewResult.FailureLowest;

                //A get the new Value vom SV Data object Cache
                object val = _objSvItems.GetItemCurrentValue(lobjSVItem);


                bool lblnFlag;
                uint lintValue;
                switch (lobjSVItem.ItemName)
                {

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Parsed with the culture built from the host's country code. A true value
                        // closes the ActiveX by the invoke ID stored in Init.
                        lblnFlag = Convert.ToBoolean(val, _objCurrentCulture);
                        if (lblnFlag)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;

                    case "FrontendCalcs_VolFlowValuesUnits":
                        // The notification may arrive off the UI thread. BeginInvoke queues
                        // UnitQvChanged on the UI thread without waiting for it, because it
                        // changes control visibility and size.
                        if (InvokeRequired)
                        {
                            MethodInvoker lobjMethodInvoker = UnitQvChanged;
                            BeginInvoke(lobjMethodInvoker);
                        }
                        else
                            UnitQvChanged();
                        break;

                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        // A new custom unit string is copied only while the unit item equals 1521.
                        // With any other unit value, changes to the string are ignored here.
                        lintValue = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                        if (lintValue == 1521)
                        {
                            UpdateCustomUnitStringForQv();
                        }
                        break;
                }

                return ViewResult.Success;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                // Exceptions are logged but Success is still returned, so the host sees no failure
                // from a notification.
                return ViewResult.Success;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// To pass the applet item manager interface pointer to the view.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // This is the second setup step after Init, and it relies on the always-view that
                // Init set.
                _objAppManager = clsAppletItemManager;

                //Keep track of registrations that fail
                bool lblnReturn = true;

                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // Reading the country code needs the always-view from Init. If it is null, the
                // resulting NullReferenceException is caught and FailureLowest is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // This early return also skips the item registrations, the UI refresh and the
                // culture subscription below.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.FailureLowest;
                // Register Applet

                if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Static) == null)
                {
                    // A failed registration is logged and recorded in lblnReturn, but the
                    // remaining registrations still run; the combined result is returned only
                    // after the UI refresh and the event hook.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "Failed to Register &&private&&PreparetoRelease");
                    lblnReturn = false;
                }
                if (
                    _objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false,
                                         DTGSVItemType.Static) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "Failed to Register &&private&&PreparetoReleaseComm");
                    lblnReturn = false;
                }
                // These two items are the ones NotifyChanged handles to switch the unit layout and
                // to update the custom unit string.
                if (_objSvItems.Register(DataTypeId.Integer, "FrontendCalcs_VolFlowValuesUnits", false, DTGSVItemType.Static) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "Failed to Register FrontendCalcs_VolFlowValuesUnits");
                    lblnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.String, "FrontendCalcs_VolumeFlowCustomUnitsStrg", false, DTGSVItemType.Static) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "Failed to Register FrontendCalcs_VolumeFlowCustomUnitsStrg");
                    lblnReturn = false;
                }
                //dummy object for enum values to get Qv custom string updated
                if (_objSvItems.Register(DataTypeId.Integer, "dummyobjectforregistration", false, DTGSVItemType.Static) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                "Failed to Register dummyobjectforregistration");
                    lblnReturn = false;
                }

                // Update UI
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                // Subscribes even when some registrations failed; Cleanup removes this
                // subscription.
                RegisterEvent();

                // Reached after the UI has already been refreshed and the event hooked, so a
                // partial registration leaves the view working but reports failure.
                if (!lblnReturn)
                    return ViewResult.FailureLowest;

                return ViewResult.Success;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return ViewResult.FailureLowest;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return ViewResult.FailureLowest;
            }
        }

        /// <summary>
        /// Shows the view.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Private Methods

        #region Register And Notify

        /// <summary>
        /// This method is used to register for the cultiure changed event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here. A null always-view throws
                // NullReferenceException, which reaches the catch in SetAppletItemManagRef and
                // gives FailureLowest.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                            "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Event registered with culture change notification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture used for parsing in NotifyChanged is rebuilt first, then the captions
            // are reloaded on the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // Update UI
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();

        }

        /// <summary>
        /// Updates custom unit changes.
        /// </summary>
        private void UnitQvChanged()
        {
            uint lintValue;
            // For value 1521 the group box grows to the designer height of 145, which fits the
            // custom group placed at y 55 with height 73, since 55 + 73 = 128. For any other value
            // it shrinks to 57, just below the combo at y 22 with height 21, and the custom group
            // is hidden.
            lintValue = (uint)DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
            if (lintValue == 1521)
            {
                grpProgUnitQv.Visible = true;
                grpUnitVolumeFlowQv.Size = new Size(746, 145);
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Visible = false;
                grpUnitVolumeFlowQv.Size = new Size(746, 57);
                // Publishes the combo's displayed unit text as CustomUnit_Qv, so that object holds
                // the standard unit name while no custom unit is selected.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", cboUnitQv.Text);
            }
        }

        /// <summary>
        /// Update custom unit sring for Qv
        /// </summary>
        private void UpdateCustomUnitStringForQv()
        {
            // Copies the device's custom unit string into CustomUnit_Qv; together with
            // UnitQvChanged, every unit notification rewrites that object.
            string lstrValue = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", lstrValue);
        }




        private GeneralCodes DownloadQv()
        {
            // The flag is set before the start, so every result leaves it at 1;
            // NextClickedinEasySetup relies on this to move on after a running sequence.
            _intActiveFlag = 1;
            // NoError logs nothing, while SequenceNoChange, SequenceRunning and other errors are
            // traced at different severities. The code is returned unchanged, and only
            // SequenceRunning changes the caller's flow.
            GeneralCodes lstrValue = _objAlwaysView.StartSequence("EASYSETUP_QV_UNIT");
            if (lstrValue != GeneralCodes.NoError)
            {
                if (lstrValue == GeneralCodes.SequenceNoChange)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                                "There is no change in the values, Sequence is no needed!");
                }
                else if (lstrValue == GeneralCodes.SequenceRunning)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                                "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                "Error in Starting Sequence");
                }
            }

            return lstrValue;
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the unmanaged resources used by the DTM and optionally releases the
        /// managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged
        /// resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container and the base control are disposed here. Cleanup is not
            // called, so host references are released only through Destroy or PrepareToRelease.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The table's first row is an absolute 29 px holding the 25 px title panel plus its 4 px
        /// bottom margin. The second row holds the content panel at y 29 with a height of 685,
        /// filling the 714 px control.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitVolumeFlowQv = new System.Windows.Forms.GroupBox();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.grpProgUnitQv = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorQv = new DTGLabelTextUnit();
            this.txtProgUnitNameQv = new DTGLabelTextUnit();
            this.cboUnitQv = new DTGLblCmbUnit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitVolumeFlowQv.SuspendLayout();
            this.grpProgUnitQv.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpUnitVolumeFlowQv);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitVolumeFlowQv
            // 
            this.grpUnitVolumeFlowQv.Controls.Add(this.grpProgUnitQv);
            this.grpUnitVolumeFlowQv.Controls.Add(this.cboUnitQv);
            this.grpUnitVolumeFlowQv.Location = new System.Drawing.Point(13, 12);
            this.grpUnitVolumeFlowQv.Name = "grpUnitVolumeFlowQv";
            this.grpUnitVolumeFlowQv.Size = new System.Drawing.Size(746, 145);
            this.grpUnitVolumeFlowQv.TabIndex = 11;
            this.grpUnitVolumeFlowQv.TabStop = false;
            this.grpUnitVolumeFlowQv.Text = "Easy Setup";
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
            // grpProgUnitQv
            // 
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitFactorQv);
            this.grpProgUnitQv.Controls.Add(this.txtProgUnitNameQv);
            this.grpProgUnitQv.Location = new System.Drawing.Point(13, 55);
            this.grpProgUnitQv.Name = "grpProgUnitQv";
            this.grpProgUnitQv.Size = new System.Drawing.Size(720, 73);
            this.grpProgUnitQv.TabIndex = 31;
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
            this.txtProgUnitFactorQv.CaptionUnit = "";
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
            this.txtProgUnitFactorQv.SetIcon = ParameterIcon.ReadWrite;
            this.txtProgUnitFactorQv.SetPrecision = 2;
            this.txtProgUnitFactorQv.ShowIcon = true;
            this.txtProgUnitFactorQv.Size = new System.Drawing.Size(316, 20);
            this.txtProgUnitFactorQv.SuppressResize = true;
            this.txtProgUnitFactorQv.TabIndex = 14;
            this.txtProgUnitFactorQv.Tag = "1";
            this.txtProgUnitFactorQv.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorQv.TextWidth = 140;
            this.txtProgUnitFactorQv.ToolTipIcon = null;
            this.txtProgUnitFactorQv.ToolTipText = "";
            this.txtProgUnitFactorQv.UnitTextId = "";
            this.txtProgUnitFactorQv.UseSystemPasswordChar = false;
            this.txtProgUnitFactorQv.VisibleLabel = true;
            this.txtProgUnitFactorQv.VisibleUnit = true;
            this.txtProgUnitFactorQv.WidthLabel = 135;
            this.txtProgUnitFactorQv.WidthUnit = 5;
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
            this.txtProgUnitNameQv.SetIcon = ParameterIcon.ReadWrite;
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
            // cboUnitQv
            // 
            this.cboUnitQv.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQv.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitQv.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitQv.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitQv.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitQv.CaptionLabel = "Unit Volume Qv";
            this.cboUnitQv.CaptionUnit = null;
            this.cboUnitQv.ComboWidth = 226;
            this.cboUnitQv.CycleTimeCombo = 0;
            this.cboUnitQv.DataSource = null;
            this.cboUnitQv.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitQv.DropDownHeight = 106;
            this.cboUnitQv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitQv.DropDownWidth = 100;
            this.cboUnitQv.Editable = true;
            this.cboUnitQv.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitQv.FormatInfo = null;
            this.cboUnitQv.FormattingEnabled = true;
            this.cboUnitQv.IntegralHeight = true;
            this.cboUnitQv.ItemHeight = 13;
            this.cboUnitQv.LabelTextId = "UNIT_VOLUMEFLOW_QV";
            this.cboUnitQv.LeftCombo = 165;
            this.cboUnitQv.LeftLabel = 0;
            this.cboUnitQv.LeftUnit = 397;
            this.cboUnitQv.Location = new System.Drawing.Point(13, 22);
            this.cboUnitQv.MaxDropDownItems = 8;
            this.cboUnitQv.MaxLength = 0;
            this.cboUnitQv.Name = "cboUnitQv";
            this.cboUnitQv.ObjectNameCombo = "FrontendCalcs_VolFlowValuesUnits";
            this.cboUnitQv.ObjectNameUnit = "";
            this.cboUnitQv.RegisterStatusCombo = false;
            this.cboUnitQv.RegisterStatusUnit = false;
            this.cboUnitQv.SelectedIndex = -1;
            this.cboUnitQv.SelectedItem = null;
            this.cboUnitQv.SelectedValue = null;
            this.cboUnitQv.SetIcon = ComboParameterIcon.ReadWrite;
            this.cboUnitQv.ShowIcon = true;
            this.cboUnitQv.Size = new System.Drawing.Size(413, 21);
            this.cboUnitQv.Sorted = false;
            this.cboUnitQv.SuppressResize = true;
            this.cboUnitQv.TabIndex = 30;
            this.cboUnitQv.Tag = "1";
            this.cboUnitQv.ToolTipIcon = null;
            this.cboUnitQv.ToolTipText = "";
            this.cboUnitQv.UnitTextId = "";
            this.cboUnitQv.VisibleLabel = true;
            this.cboUnitQv.VisibleUnit = true;
            this.cboUnitQv.WidthLabel = 135;
            this.cboUnitQv.WidthUnit = 15;
            // 
            // EasySetupUnitVolumeFlowQv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitVolumeFlowQv";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitVolumeFlowQv.ResumeLayout(false);
            this.grpProgUnitQv.ResumeLayout(false);
            this.grpProgUnitQv.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Shows help using the host's country code, converted to an integer, and the help file
        /// name supplied by the SV items.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            string strHelpFilename = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFilename);
        }

    }
}
