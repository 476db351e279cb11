/*
 * Hosts a Windows Forms setup page that chooses what digital output 1 emits, showing one of three
 * combo boxes depending on the output's configured mode. Init fetches the always-view and
 * registers this control as a view. SetAppletItemManagRef takes the item manager and view handle,
 * builds the DTGSVItems, registers the watched items and applies option masks. It needs the
 * always-view that Init stores. NotifyChanged receives item updates and moves mode,
 * transmitter-type and enable-state handling onto the UI thread. NextClickedinEasySetup picks the
 * next page and may start a download sequence first. Cleanup, run from PrepareToRelease or
 * Destroy, unregisters handlers and disposes the item set.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GARSATRO.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace BRINOTOR.Src.EasySetup
{
    public sealed partial class EasySetupDo1OutputValue : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private variables
        /// <summary>
        /// Shared debugger helper instance; every trace and debug message in this class goes
        /// through it, tagged with STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Help dialog created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Set at the end of a successful Cleanup so that a second Destroy or PrepareToRelease
        /// skips the unregister and unsubscribe steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease asks the item
        /// set to close the ActiveX for this invocation before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        // IAlwaysView used by dtgTextHandler.
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Item manager used to resolve handles in NotifyChanged and to register items; it is
        /// assigned both in SetAppletItemManagRef and again in Init from the manager callback.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// For storing the current culture
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Manager callback obtained from the dtm in Init; PerformAuditTrailVariableEvent needs it,
        /// so that call is only valid after Init has stored it.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        // IView is defined here instead of in the constructor
        private IView _objIView;
        // This is out-of-process variable reference
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Tag passed with every trace and debug message so log entries can be traced to this view.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO1_OutputValue";
        /// <summary>
        /// Invocation id stored only after Init fully succeeds; CloseActivex later uses it to close
        /// this same invocation.
        /// </summary>
        private string _strInvokeID;
        //To increase the size of combo in the easysetup mode
        private const int COMBO_WIDTH = 150;
        // variable to check if selected project is next or back
        private bool _blnMovedToNextScreen;     //Occurence ID No.: 6505
        // Check active controel flag for download
        private int _intActiveFlag;
        #endregion

        #region Construction and Inintializetion 
        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDo1OutputValue()
        {
            // Designer setup must run first so that InitControls finds the combo boxes already
            // created.
            InitializeComponent();
            // Subscribing to HelpRequested here means F1 can fire before Init; onHelpRequested
            // guards against the fields still being null.
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            // Runs after InitializeComponent so the width set there replaces the designer values
            // (188, 218 and 188) with 150 on all three combos.
            InitControls();
        }
        #endregion

        #region Register and UnRegister
        /// <summary>
        /// Runs during COM registration of the assembly and writes the control's entries under its
        /// class id key in HKEY_CLASSES_ROOT.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Writing under HKEY_CLASSES_ROOT needs administrative rights; a SecurityException is
            // only logged, so registration goes on without these keys.
            try
            {
                // The class id is formatted with braces, for example {xxxxxxxx-...}, to match the
                // key name registry tools create; OpenSubKey returns null when that key is absent,
                // and then nothing below is written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // Marks the class as a control, adds the implemented category key and sets the
                // MiscStatus default value; the category id and status value are written as given.
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey regKey = key.CreateSubKey("MiscStatus");

                    // CreateSubKey can return null, so each default value is only set when its
                    // subkey was obtained.
                    if (regKey != null) regKey.SetValue("", "131457");
                    RegistryKey regkeyType = key.CreateSubKey("TypeLib");

                    // The type library id comes from the assembly, so it always matches the
                    // library registered for the same assembly.
                    if (regkeyType != null)
                        regkeyType.SetValue("",
                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Invariant culture keeps the version digits free of locale formatting.
                CultureInfo cultureInfo = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                //key can be null if the type doesn't have a GUID (user didn't specify the Guid attribute)
                if (key != null)
                {
                    // Version is written to its own subkey only when the class id key was found;
                    // the key is closed here.
                    RegistryKey regKeyVersion = key.CreateSubKey("Version");

                    if (regKeyVersion != null)
                        regKeyVersion.SetValue("", version.Major.ToString(cultureInfo) + "." + version.Minor.ToString(cultureInfo));
                    // The key is closed only inside this branch, since key is null otherwise.
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Lack of rights is only logged; the exception does not reach the registration
                // caller.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function is called when the component is unregistered. Key is removed here.
        /// </summary>
        /// <param name="type">Component type.</param>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree removes the class id key and all subkeys written by
            // RegisterFunction in one call.
            try
            {
                // Delete the key instead of trying to create a new one.

                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // Missing rights are logged and swallowed, like in RegisterFunction.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, for
                // example when unregistering twice; that case is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion

        /// <summary>
        /// Refresh the UI
        /// </summary>
        private void RefreshUI()
        {
            // If alwaysview found, load resources.
            if (_objAlwaysView != null)
            {
                // Reloads the header caption through the always-view, so after a culture change
                // the text follows the new language.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// ComboWidth set here overrides the designer value for each combo; changing COMBO_WIDTH
        /// resizes all three together.
        /// </summary>
        private void InitControls()
        {
            //Set the disension of the combo
            cboDO1PulseOutputValue.ComboWidth = COMBO_WIDTH;
            // Frequency and logic combos get the same width as the pulse combo so that the visible
            // one lines up whichever mode is active.
            cboDO1FrequencyOutputValue.ComboWidth = COMBO_WIDTH;
            cboDO1OutputValueLogic.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Clears up the control resources.
        /// </summary>
        void Cleanup()
        {
            // The early return inside try still runs the finally block; by then _objSvItems is
            // already null after the first cleanup, so the finally does nothing.
            try
            {
                // Do nothing if already cleaned up
                if (_blnDisposed) return;

                // Unregister the control item handler
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                // The handler is unregistered before references are dropped, because after the
                // null assignment below it can no longer be reached.
                _objFDTManagerRef = null;
                // IAlwaysView is in FDTManager so unsubscribe and set it to null.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                // The culture handler is removed before the reference is cleared; without it the
                // always-view would keep calling into this control after release.
                _objAlwaysView = null;       
                // Cleared so that no later NotifyChanged or NextClickedinEasySetup uses the
                // unregistered handler.
                dtgCtrlItemHandler1 = null;

                // Marked only after every step above succeeded; a NullReferenceException skips
                // this line, so a later call retries the cleanup.
                _blnDisposed = true;
            }
            catch (NullReferenceException Ex)
            {
                // Only NullReferenceException is caught here; other exceptions pass up to the
                // caller after the finally block runs.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
            }
            finally
            {
                // Runs even after an exception or the early return, so the view is unregistered
                // from the item manager and the item set is disposed whenever it still exists.
                if (_objSvItems != null)
                {
                    // Unregistering must happen before Dispose, while the item set and its manager
                    // are still usable.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    // Dispose SVItems to be sure
                    _objSvItems.Dispose();
                    _objSvItems = null;

                    // The item manager reference is dropped together with the item set, since it
                    // was supplied for the same view.
                    _objAppManager = null;
                }
            }
        }

        #region IContextHelp
        /// <summary>
        /// Fixed help context id reported for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Returned as a constant; it does not depend on mode or culture.
            get { return 1045; }
        }
        #endregion

        #region IDTM Interface Implementation
        /// <summary>
        /// Starts the applet.
        /// </summary>
        /// <param name="invokeId">Defines the unique invocation of this control.</param>
        /// <param name="functionCall">Function call passed on to the view registration.</param>
        /// <param name="dtm">Reference to DTM.</param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Any failure returns false, and the host treats that as a failed start.
            try
            {
                // Register FDTManager.
                if (dtm == null) return false;
                // The manager callback is taken from the dtm by cast; a dtm that does not
                // implement it leaves this null, and the view registration below is then skipped,
                // giving false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Register SVD
                bool blnviewRegSuccess = false;

                // The always-view has to be set before the view registration, because
                // SetAppletItemManagRef builds the culture from it.
                if (_objFDTManagerRef != null)
                {
                    // The start callback is cast directly to IAlwaysView; an object of another
                    // type raises InvalidCastException, which the general catch turns into false.
                    IDTMStartAlwaysCallback tempAlwaysViewRef = _objFDTManagerRef.FetchStartAlwaysView();

                    // Stored for resource loading, culture events and sequence starts across the
                    // class.
                    _objAlwaysView = (IAlwaysView)tempAlwaysViewRef;
                }

                // Kept in a field because the registration calls take the view by ref.
                _objIView = this;
                // blnviewRegSuccess stays false when no manager callback was found, so the check
                // below also covers that case.
                if (_objFDTManagerRef != null)
                    blnviewRegSuccess = _objFDTManagerRef.InvokeSVAppletRegisterView(
                                            ref _objIView, invokeId, functionCall);

                // Stops before the item manager is fetched, so a failed registration leaves
                // _strInvokeID unset.
                if (!blnviewRegSuccess)
                {
                    // Logged as a debug message rather than a trace, then Init reports failure.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Returning since not registered.");
                    // Returning here skips the helper setup, form start and mask update below.
                    return false;
                }
                // Register FDT Item manager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Local attributes have to be read from (outsourced) instances in OPC class 
                DTMHelper.ObjSvItems = _objSvItems;
                // DTMHelper keeps these as shared references; _objSvItems is whatever
                // SetAppletItemManagRef assigned so far, and it is null if that method has not
                // run.
                DTMHelper.AppletItemManager = _objAppManager;
                // Later GetUIntObjectValue and UpdateOctetsSVDObject calls in this class go
                // through these helper references.
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // show the start form
                //   by command string  
                GeneralCodes result = _objAppManager.fncStartFormbyRef(
                    ref _objIView, typeof(EasySetupDo1OutputValue).ToString());

                // A form start that does not return NO_ERROR aborts Init, and the option masks are
                // not applied.
                if (result != GeneralCodes.NO_ERROR) return false;

                // Applies the option masks once more now that the helper references are set, so
                // the combos show the right options from the start.
                DensiMassOnOffChanged();
                // The invocation id is stored only after every step succeeded, so CloseActivex
                // never gets an id from a failed start.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException Ex)
            {
                // Null references, for example a null item manager, are logged and reported as a
                // failed start.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // Returning false here tells the host the control did not start.
                return false;
            }
            catch (Exception Ex)
            {
                // Any other exception is also logged and turned into false, so no exception
                // reaches the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // Same failure result as the null-reference case above.
                return false;
            }
        }

        /// <summary>
        /// Stops the Active X
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX through the item set only when the page was launched from easy
            // setup and the item set still exists.
            if (_blnIsLaunchedfromEasySetup == true && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            // Cleanup is guarded by _blnDisposed, so a later Destroy does no second unregister.
            Cleanup();
            // Always reports success, even when cleanup logged an error.
            return true;
        }
        #endregion

        #region IResource
        /// <summary>
        /// Gets the Text from Resource
        /// </summary>
        /// <param name="resourceId">resource id which is required to get text from resource</param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Null is returned until Init has fetched the always-view, and after Cleanup cleared
            // it.
            if (_objAlwaysView == null) return null;
            // The text comes from the always-view, so it follows the current culture there.
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// The setter ignores the value; this page keeps no state for the launch source.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // Any value set is discarded.
            set { return; }
        }

        /// <summary>
        /// Forwards the audit trail entry to the manager callback unchanged.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Valid only between Init and Cleanup, since Cleanup clears _objFDTManagerRef.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        // Calls when the parameter value is changed 
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Gets the Icon from Resource
        /// </summary>
        /// <param name="resourceId">resource id which is required to get Icon from resource</param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            // Null until the always-view is available; otherwise the loaded object is cast to
            // Icon.
            if (_objAlwaysView == null) return null;
            // The cast throws InvalidCastException if the resource is not an icon.
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the Image from Resource
        /// </summary>
        /// <param name="resourceId">resource id which is required to get Image from resource</param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            // Same guard as the icon lookup; the loaded object is cast to Image.
            if (_objAlwaysView == null) return null;
            // The cast throws InvalidCastException if the resource is not an image.
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Called by the setup host; it only sets the flag read in PrepareToRelease.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Once set, the flag is never cleared in this class.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Chooses nextControlIndex from the current digital out 1 mode read through DTMHelper;
        /// IsLastControl is only set in pulse mode and isError is never written.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref Int32 nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // A mode value outside the four cases leaves all ref parameters as the caller passed
            // them.
            switch ((DigitalOut1Mode)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false))
            {
                // In pulse mode a call with _blnMovedToNextScreen false handles pending edits,
                // downloads them and moves to the pulse page. The next call, with the flag true,
                // only resets it and leaves nextControlIndex unchanged.
                case DigitalOut1Mode.PulseMode:
                    // A first call does the full check; the flag alternates between calls.
                    if (_blnMovedToNextScreen == false)
                    {
                        // The handler's modified state decides whether the user must stay here, a
                        // download is needed, or nothing changed.
                        DataState ctrlModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                        // DIRTY means edits are not yet committed, so the user is sent back to the
                        // mode page and the method returns.
                        if (ctrlModifiedStatus == DataState.DIRTY)
                        {
                            // Control is re-enabled and the cursor reset before returning, so the
                            // page is usable on the mode page.
                            Enabled = true;
                            Cursor = Cursors.Default;
                            // PAGE_MODE sends the user back instead of on to the pulse page.
                            nextControlIndex = (int)TabpageIndex.PAGE_MODE;
                            IsLastControl = false;
                            // Returns before the flag and page switch below, so the next call
                            // starts again from the first check.
                            return;
                        }
                        else if (ctrlModifiedStatus == DataState.DIRTYNOTDOWNLOADED)
                        {
                            // Changes are committed before the download sequence starts, so it
                            // writes the committed values.
                            dtgCtrlItemHandler1.CommitDataChanges();

                            // starting sequence EasysetupOuntputvalue
                            if (_intActiveFlag == 0)
                            {
                                // DownloadOutputValue sets _intActiveFlag to 1 in every case. Only
                                // a running sequence keeps the user on the mode page. NO_ERROR,
                                // NO_WRITE or another error fall through to the pulse page.
                                if (DownloadOutputValue() == GeneralCodes.SEQUENCE_ALREADY_RUNNING)
                                {
                                    // The page is made usable again while the running sequence
                                    // completes.
                                    Enabled = true;
                                    Cursor = Cursors.Default;
                                    // A running sequence sends the user back to the mode page.
                                    nextControlIndex = (int)TabpageIndex.PAGE_MODE;
                                    IsLastControl = false;
                                    // With the flag left at 1, the next Next click skips the
                                    // download and goes on to the pulse page.
                                    _intActiveFlag = 1;
                                    // Returns without setting _blnMovedToNextScreen, so the next
                                    // call runs the full check again.
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // With no pending changes no download is needed, so the flag is set to
                            // go straight on.
                            _intActiveFlag = 1;
                        }
                        // Every path that did not return reaches this block with the flag at 1.
                        // Example: DIRTYNOTDOWNLOADED, flag 0, download returns NO_ERROR; the flag
                        // is now 1, so the next page is PAGE_PULSE and the flag resets to 0.
                        if (_intActiveFlag == 1)
                        {
                            // Marks the move so the following call only clears the flag.
                            _blnMovedToNextScreen = true;
                            nextControlIndex = (int)TabpageIndex.PAGE_PULSE;
                            IsLastControl = false;
                            // Reset so the next pass through this page starts with a fresh
                            // download.
                            _intActiveFlag = 0;
                        }
                    }
                    else
                    {
                        // Second call after a move: the flag is cleared and nextControlIndex is
                        // left as passed in.
                        _blnMovedToNextScreen = false;
                    }
                    // Pulse mode ends here, with the index set only on the first call.
                    break;
                // The frequency mode moves on to the frequency range page without any download.
                case DigitalOut1Mode.FrequencyMode:
                    // No pending-change check is made in this mode.
                    nextControlIndex = (int)TabpageIndex.PAGE_FE_FREQRANGE;
                    break;
                // On/off and off both skip to the low flow cutoff page.
                case DigitalOut1Mode.ON_OFF:
                    nextControlIndex = (int)TabpageIndex.PAGE_LOWFLOWCUTOFF;
                    break;
                // Off goes to the same page as on/off.
                case DigitalOut1Mode.Off:
                    nextControlIndex = (int)TabpageIndex.PAGE_LOWFLOWCUTOFF;
                    // No download or flag change happens in these modes.
                    break;
            }
        }
        #endregion

        #region IView
        /// <summary>
        /// Host-driven teardown; same cleanup as PrepareToRelease but without closing the ActiveX.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Guarded by _blnDisposed, so calling it after PrepareToRelease does no second
            // unregister.
            Cleanup();
            // Always reports OK, even when cleanup logged an error.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding needs no action here; the host owns visibility.
        /// </summary>
        ViewResult IView.Hide()
        {
            // Always reports OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the item manager for each registered item; the handle is turned into its tag
        /// and the matching handler runs on the UI thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every exception is logged and OK is still returned, so a failing handler never
            // reports an error to the item manager.
            try
            {
                // VALUE_UPDATE notifications are ignored; only other state infos lead to the
                // dispatch below.
                if (lStateInfo == (int)StateInfo.VALUE_UPDATE)
                    return ViewResult.OK;

                // Find out which SVD was updated so that the proper function(s) can be called.
                string strItemTag;
                // Zero is a default that GetUIntEx overwrites for the release items.
                uint lValue = 0;
                // The handle is only valid at runtime, so the tag is looked up on each call rather
                // than stored.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemTag);

                // Tags not listed here, such as the dummy registration item, fall through with no
                // action.
                switch (strItemTag)
                {
                    // Both release items carry a flag; a nonzero value, for example 1, converts to
                    // true and closes this invocation's ActiveX.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Set from the release item value read below.
                        bool isLastControl;
                        // The value is read from the item manager for this handle.
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref lValue, false);
                        // Convert.ToBoolean on a uint is true for any nonzero value.
                        isLastControl = Convert.ToBoolean(lValue, _objCurrentCulture);
                        // Only a true flag closes the ActiveX.
                        if(isLastControl)
                            _objSvItems.CloseActivex(_strInvokeID);
                        // Release items never reach the UI handlers below.
                        break;
                    // Transmitter type changes enable or disable the whole output group.
                    case "PhysicalBlockFEB_transmType":
                        // Notifications may arrive off the UI thread; BeginInvoke queues the
                        // handler there without waiting for it.
                        if (InvokeRequired)
                        {
                            // The handler is wrapped in a MethodInvoker for BeginInvoke.
                            MethodInvoker miTransmType = TransmitterTypeChanged;
                            // The handler runs later on the UI thread; this call does not block.
                            BeginInvoke(miTransmType);
                        }
                        else
                        {
                            // Already on the UI thread, so the handler runs directly.
                            TransmitterTypeChanged();
                        }
                        // End of the transmitter type case.
                        break;
                    // A mode change switches which of the three combos is visible.
                    case "Coordinator_digitalOut1Mode":
                        // Same thread marshalling as for the transmitter type.
                        if (InvokeRequired)
                        {
                            // The handler is wrapped in a MethodInvoker for BeginInvoke.
                            MethodInvoker mi = Do1ModeChanged;
                            // The handler runs later on the UI thread.
                            BeginInvoke(mi);
                        }
                        else
                        {
                            // Already on the UI thread, so the handler runs directly.
                            Do1ModeChanged();
                        }
                        // End of the mode case.
                        break;
                    // A DensiMass state change recomputes the masks for all three combos.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        // Same marshalling pattern as above.
                        if (InvokeRequired)
                        {
                            // The handler is wrapped in a MethodInvoker for BeginInvoke.
                            MethodInvoker miDensiMASS = DensiMassOnOffChanged;
                            // The handler runs later on the UI thread.
                            BeginInvoke(miDensiMASS);
                        }
                        else
                        {
                            // Already on the UI thread, so the handler runs directly.
                            DensiMassOnOffChanged();
                        }
                        // End of the DensiMass case.
                        break;
                    // A batch flow change only recomputes the logic combo mask.
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        // Same marshalling pattern as above.
                        if (InvokeRequired)
                        {
                            // The handler is wrapped in a MethodInvoker for BeginInvoke.
                            MethodInvoker miBatchFlow = BatchFlowOnOffChanged;
                            // The handler runs later on the UI thread.
                            BeginInvoke(miBatchFlow);
                        }
                        else
                        {
                            // Already on the UI thread, so the handler runs directly.
                            BatchFlowOnOffChanged();
                        }
                        // End of the batch flow case.
                        break;
                }
                // OK is returned for handled and unknown tags alike.
                return ViewResult.OK;
            }
            catch (NullReferenceException Ex)
            {
                // A null item manager or item set ends up here and is only logged.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // OK is still returned after the logged error.
                return ViewResult.OK;
            }
            catch (Exception Ex)
            {
                // Any other exception is also logged and answered with OK.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // The item manager never sees an error from this view.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This method is called from host once the control is instantiated
        /// and passes a manager reference to the user control. In addition 
        /// the view handle is available. This handle is used to register this 
        /// instance with properties inside the manager. During registration 
        /// each property needs 
        ///  - the  view handle to determine the proper view,
        ///  - a static, predifend FDT Item Tag for determining the right property
        ///  - an ItemHandle that is only valid during the application runtime
        ///  and must not be stored!!!
        /// </summary>
        /// <param name="lViewHandle">view handle to register with appletitemmanager </param>
        /// <param name="clsAppletItemManager">AppletitemManger object</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Every registration below is attempted even if an earlier one fails; the overall
            // result is FAIL if any of them failed.
            try
            {
                // Replaces any earlier manager so that later lookups use the one given for this
                // view handle.
                _objAppManager = clsAppletItemManager;
                // Starts true and is cleared by each failed registration below.
                bool blnRegisterState = true;
                // Receives each registration's handle; it is overwritten by every call and not
                // kept, since handles must not be stored.
                int lItemHandle = -1;

                //create svitem
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is constructed over the new item set and not kept in a
                // field here.
                new DTGSequenceManager(_objSvItems);
                // The always-view must already be set by Init; if it is null this throws, and the
                // NullReferenceException catch returns FAIL before any item is registered.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The control item handler registers the designer combos with the same manager, so
                // their modified state is available to NextClickedinEasySetup.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Register DCI objects
                if (_objSvItems.RegisterFDTItems() == false)
                    return ViewResult.FAIL;

                //Register the SVD's to FDT manager
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease",
                    false, lViewHandle, ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // A failed registration is logged and marks the result as failed, but the
                    // remaining items are still registered.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object &&private&&PreparetoRelease");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                //Register the SVD's to FDT manager
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm",
                    false, lViewHandle, ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // Logged like the first release item; the remaining registrations go on.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object &&private&&PreparetoReleaseComm");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                //Register the SVD's to FDT manager
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType",
                    true, lViewHandle, ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // This is the only item registered with true as the second argument; the
                    // others pass false.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                // Needed so that mode changes reach Do1ModeChanged through NotifyChanged.
                if (_objAppManager
                        .fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle,
                        ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // Without this item the visible combo would not follow mode changes.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object Coordinator_digitalOut1Mode");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                // Needed so that DensiMass changes reach DensiMassOnOffChanged.
                if (_objAppManager
                        .fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle,
                        ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // Without this item the option masks would not follow DensiMass changes.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object PrimaryCalcs_DensiMassEnabledState");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                // Needed so that batch flow changes reach BatchFlowOnOffChanged.
                if (_objAppManager
                        .fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle,
                         ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // Without this item the logic mask would not follow batch flow changes.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object PrimaryCalcs_BatchFlowEnabledState");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                // This item has no case in NotifyChanged, so its notifications are ignored.
                if (_objAppManager
                        .fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle,
                        ref lItemHandle, (int)CycleTime.On_Change, 0) != GeneralCodes.NO_ERROR)
                {
                    // Logged like the other items.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR,
                        "Failed to Register SVD Object dummyobjectforregistration");
                    // The overall result becomes FAIL.
                    blnRegisterState = false;
                }

                // Applies the option masks once, even when a registration above failed.
                DensiMassOnOffChanged();

                // refresh the UI
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)RefreshUI);
                else
                {
                    // Already on the UI thread, so the caption is loaded directly.
                    RefreshUI();
                }
                // The culture handler is subscribed even when registration failed; Cleanup removes
                // it again.
                RegisterEvent();
                // FAIL here means at least one item did not register, even though the masks,
                // caption and culture handler are already set.
                return blnRegisterState ? ViewResult.OK : ViewResult.FAIL;
            }
            catch (NullReferenceException Ex)
            {
                // A null always-view or manager ends up here and is reported as FAIL.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // FAIL tells the host the view could not be set up.
                return ViewResult.FAIL;
            }
            catch (Exception Ex)
            {
                // Any other exception is also logged and reported as FAIL.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, Ex.Message + Ex.StackTrace);
                // FAIL is returned for every exception type.
                return ViewResult.FAIL;
            }
        }

        /// <summary>
        /// Showing needs no action here; the host owns visibility.
        /// </summary>
        ViewResult IView.Show()
        {
            // Always reports OK.
            return ViewResult.OK;
        }
        #endregion
        #region Register Events
        /// <summary>
        /// To register for the events.
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught; a null always-view would throw
            // NullReferenceException, which SetAppletItemManagRef's catch handles.
            try
            {
                // Cleanup removes this handler with the same method reference.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                // The failure is only logged, and the page then does not follow culture changes.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Rebuilds the culture used for value conversions, then reloads the caption on the UI
        /// thread.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Runs on the event's thread before marshalling, so conversions after this point use
            // the new culture.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // The caption reload is moved onto the UI thread when needed.
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)RefreshUI);
            else
            {
                // Already on the UI thread, so the caption is reloaded directly.
                RefreshUI();
            }
        }
        #endregion Register Events

        /// <summary>
        /// Enable and Disable the Control
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect state item value is converted to Int16 with the current culture, then
            // cast to ConnectState.
            ConnectState objConnectState = (ConnectState)Convert.ToInt16
                (_objSvItems.GetItemCurrentValue(DTMConstants.DTM_CONNECT_SVITEM_ST), _objCurrentCulture);

            // Only OnLine counts as connected; every other state disables the control.
            bool blnIschecked = objConnectState == ConnectState.OnLine;

            // Enabling or disabling the whole user control affects all of its child controls.
            Enabled = blnIschecked;
        }

        /// <summary>
        /// Runs on the UI thread through NotifyChanged when the transmitter type changes.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Enabling first means a transmitter that recovers from the failed state gets the
            // group back.
            grpOutputValue.Enabled = true;

            // Only FailedTransmitter disables the group; every other type leaves it enabled.
            if (_objAlwaysView.TransmitterTypeValue ==
                AlwaysView.TransmitterType.FailedTransmitter)
            {
                // The group is disabled only for a failed transmitter.
                grpOutputValue.Enabled = false;
            }
        }

        /// <summary>
        /// All three combos sit at the same position in the group box, so exactly one is shown per
        /// mode and the others are hidden.
        /// </summary>
        private void Do1ModeChanged()
        {
            // The mode is read fresh through DTMHelper rather than taken from the notification.
            DigitalOut1Mode digOut1Mode = 
                (DigitalOut1Mode)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);

            // Hiding all three first ensures a previous mode's combo does not stay visible.
            cboDO1FrequencyOutputValue.Visible = false;
            // Hidden until the on/off case shows it.
            cboDO1OutputValueLogic.Visible = false;
            // Hidden until the pulse case shows it.
            cboDO1PulseOutputValue.Visible = false;

            // An unlisted mode value leaves all three combos hidden.
            switch (digOut1Mode)
            {
                // Pulse mode shows the pulse combo; its enabled state is not changed here.
                case DigitalOut1Mode.PulseMode:
                    // The pulse combo is the one shown in this mode.
                    cboDO1PulseOutputValue.Visible = true;
                    break;
                // Frequency mode shows the frequency combo and re-enables it, undoing the disable
                // from off mode.
                case DigitalOut1Mode.FrequencyMode:
                    // The frequency combo is the one shown in this mode.
                    cboDO1FrequencyOutputValue.Visible = true;
                    // Re-enabled in case off mode disabled it.
                    cboDO1FrequencyOutputValue.Enabled = true;
                    break;
                // On/off mode shows the logic combo.
                case DigitalOut1Mode.ON_OFF:
                    // The logic combo is the one shown in this mode.
                    cboDO1OutputValueLogic.Visible = true;
                    break;
                // Off mode still shows the frequency combo, but disabled so no value can be
                // picked.
                case DigitalOut1Mode.Off:
                    // Shown rather than hidden so the group is not empty.
                    cboDO1FrequencyOutputValue.Visible = true;
                    // Disabled because no output value applies in off mode.
                    cboDO1FrequencyOutputValue.Enabled = false;
                    // End of the off case.
                    break;                
            }
        }

        /// <summary>
        /// Builds one flag per option position for the frequency (11), pulse (6) and logic (6)
        /// combos from the DensiMass and batch flow states, then writes them as enable states for
        /// the three combos.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // Both states are read fresh so the masks match the device's current values.
            uint densiMass =
                (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            // The logic mask also depends on the batch flow state.
            uint batch =
                (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            // All-enabled defaults; every branch below replaces them, so these values are never
            // written as they stand.
            int[] freqOV = new int[] {1,1,1,1,1,1,1,1,1,1,1};
            // All-enabled default for the pulse combo.
            int[] pulseOV= new int[] { 1, 1, 1, 1, 1, 1 };
            // All-enabled default for the logic combo.
            int[] logicOV= new int[] { 1, 1, 1, 1, 1,1 };

            // DensiMass off disables frequency positions 5 to 10 and pulse positions 3 to 5. Logic
            // position 5 is off as well, and position 4 follows batch flow.
            if(densiMass == 0)
            {
                // Frequency mask with DensiMass off.
                freqOV = new int[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                // Pulse mask with DensiMass off.
                pulseOV = new int[] { 1, 1, 1, 0, 0, 0 };
                // Example: DensiMass 0 and batch 1 give logic {1,1,1,1,1,0}, so position 4 is on
                // and position 5 off.
                if(batch == 0)
                {
                    // Batch flow off also turns off logic position 4.
                    logicOV = new int[] { 1, 1, 1, 1, 0, 0};
                }
                else
                {
                    // Batch flow on keeps logic position 4 enabled.
                    logicOV = new int[] { 1, 1, 1, 1, 1, 0 };
                }
            }
            else
            {
                // With DensiMass on, every frequency and pulse position is enabled.
                freqOV = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                // All pulse positions are enabled.
                pulseOV = new int[] { 1, 1, 1, 1, 1, 1 };                
                // Logic position 4 still follows batch flow even with DensiMass on.
                if(batch == 0)
                {
                    // Batch flow off turns off logic position 4 only.
                    logicOV = new int[] { 1, 1, 1, 1, 0, 1 };
                }
                else
                {
                    // Both states on enable every logic position.
                    logicOV = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }
            //Update enable state on All Octets
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingFreqDO1",freqOV);
            // The pulse combo's limit item gets its mask.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingPulseDO1",pulseOV);
            // This logic mask must match what BatchFlowOnOffChanged computes for the same states;
            // both methods write this item.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1",logicOV);
        }
        /// <summary>
        /// Recomputes only the logic combo mask; for any pair of states it gives the same array as
        /// DensiMassOnOffChanged, with position 4 following batch flow and position 5 following
        /// DensiMass.
        /// </summary>
        private void BatchFlowOnOffChanged()
        {
            // Both states are read fresh through DTMHelper.
            uint batch =
                (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            // DensiMass decides logic position 5.
            uint densiMass =
                (uint)DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            // Default that every branch below replaces.
            int[] logicOV = new int[] { 1, 1, 1, 1, 1, 1 };
            // Batch flow off turns off position 4.
            if(batch == 0)
            {
                // Example: batch 0 and DensiMass 0 give {1,1,1,1,0,0}.
                if(densiMass == 0)
                {
                    // Both states off turn off positions 4 and 5.
                    logicOV = new int[] { 1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    // Only batch flow off turns off position 4.
                    logicOV = new int[] { 1, 1, 1, 1, 0, 1 };
                }
            }
            else
            {
                // Batch flow on keeps position 4; DensiMass decides position 5.
                if(densiMass == 0)
                {
                    // Only DensiMass off turns off position 5.
                    logicOV = new int[] { 1, 1, 1, 1, 1, 0 };
                }
                else
                {
                    // Both states on enable every position.
                    logicOV = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }
            // Only the logic limit item is written; the frequency and pulse masks stay as
            // DensiMassOnOffChanged last set them.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1",logicOV);
        }
        /// <summary>
        /// Starts the output value sequence through the always-view and returns its status.
        /// NextClickedinEasySetup only checks for SEQUENCE_ALREADY_RUNNING.
        /// </summary>
        private GeneralCodes DownloadOutputValue()
        {
            // The flag is set before the start, so it reads 1 whatever the outcome.
            _intActiveFlag = 1;
            // The sequence is started by name through the always-view.
            GeneralCodes status = _objAlwaysView.StartSequence("EASYSETUP_OUTPUTVALUE");
            // Only non-success statuses are logged.
            if (status != GeneralCodes.NO_ERROR)
            {
                // NO_WRITE means no value changed, so no sequence was needed; it is logged as
                // info.
                if (status == GeneralCodes.NO_WRITE)
                {
                    // Logged as info, not as an error.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.INFO,
                        "There is no change in the values, Sequence is no needed!");
                }
                else if (status == GeneralCodes.SEQUENCE_ALREADY_RUNNING)
                {
                    // An already running sequence is logged as info, and the caller keeps the user
                    // on the mode page.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.INFO,
                        "Sequence is running in background, Please Wait!");
                }
                else
                {
                    // Any other failure is logged as a warning and still returned unchanged.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.WARNING, "Error in Starting Sequence");
                }
            }
            // The status is returned as received.
            return status;
        }

        /// <summary>
        /// Shows the help file from the item set for the current country code.
        /// </summary>
        private void onHelpRequested(Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        // Added for context help!
        {
            // Help can be requested before SetAppletItemManagRef or after Cleanup; both fields are
            // checked so that nothing is shown then.
            if (_objSvItems == null || _objAlwaysView == null) return;
            // The help file name comes from the item set.
            String file = _objSvItems.FetchHelpFileName();
            // The country code is converted to an integer with Convert.ToInt32 before being passed
            // to the help dialog.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), file);
        }
    }
}
