/*
 * Hosts a system zero adjustment page as an ActiveX view, driving the device through the
 * always-view object and the applet item manager. The host calls Init first, which fetches the
 * always view, registers this control as a view and starts the form; SetAppletItemManagRef then
 * builds the SV item set and subscribes to always-view events. Start forces the "StartUserAdjust"
 * sequence and disables both buttons. AdjustSetValueCompleted then forces "READPROGRESSTIMER",
 * ProgressBarReadCompleted registers the progress timer item, and NotifyChanged feeds that item
 * into the bar until it reaches 100. Destroy and PrepareToRelease both end in Cleanup, which
 * unsubscribes and releases the shared references.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using GARSATRO.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security;

namespace BRINOTOR.Src.EasySetup
{
    public sealed partial class EasySetupSystemZero : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {

        /// <summary>
        /// Created in the constructor and used only by onHelpRequested to open the help file.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        private bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also closes the
        /// ActiveX through _objSvItems using the stored invoke id.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Source of resource strings, icons, images, the country code, sequences and events; null
        /// before Init and after Cleanup, so the resource getters return null then.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef; while it is null, NotifyChanged returns ViewError and
        /// help requests are ignored.
        /// </summary>
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_SystemZero";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Stored only after Init succeeds, so PrepareToRelease closes the same ActiveX instance
        /// that was opened.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// View handle from SetAppletItemManagRef, reused when the progress timer item is
        /// registered.
        /// </summary>
        private int _intViewHandle;
        private GeneralCodes enmRetCode;



        private  const int           COMBO_WIDTH                = 150;


        public EasySetupSystemZero()
        {
            // Must run before anything touches the designer controls.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            InitControls();
        }


        #region Register Dtm
        /// <summary>
        /// COM registration hook: under HKCR\CLSID\{type GUID} it adds the Control key, the
        /// implemented category, MiscStatus, the TypeLib GUID and a Version key. If the CLSID key
        /// does not exist, nothing is written.
        /// </summary>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Open the CLSID\{guid} key for write access
                var k = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (k != null)
                {
                    k.CreateSubKey("Control");
                    k.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var ctrlKey = k.CreateSubKey("MiscStatus");
                    // An empty value name writes the key's default value.
                    if (ctrlKey != null) ctrlKey.SetValue("", "131457");
                    var tlKey = k.CreateSubKey("TypeLib");
                    if (tlKey != null) tlKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // Calculate the programmatic ID from the type's name and version #
                var tv = CultureInfo.InvariantCulture;
                var ver = type.Assembly.GetName().Version;
                if (k != null)
                {
                    var ctrlKey = k.CreateSubKey("Version");
                    if (ctrlKey != null)
                        ctrlKey.SetValue("", ver.Major.ToString(tv) + "." + ver.Minor.ToString(tv));
                    k.Close();
                }
            }
            catch (SecurityException)
            {
                // Report that the caller has insufficient access rights
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Deletes the whole CLSID subtree; an ArgumentException means the key was absent and is
        /// logged, not rethrown.
        /// </summary>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                // Report that the caller has insufficient access rights
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

            catch (ArgumentException)
            {
                // this  means there is no keys to delete
                DebugTrace.LogError("Parameterize", " no such registry key ");

            }
        }

        #endregion


        #region public functions

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help page number; it does not depend on state.
                return 1045;// Return the SmartHelp Page Number
            }
        }

        /// <summary>
        /// The order of steps matters: the always view and view registration must succeed before
        /// the applet item manager is fetched and the form is started. Any step that fails returns
        /// false.
        /// </summary>
        bool IDtmActiveXControl.Init(
            string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm fails immediately, before any field is assigned.
                if (dtm == null) return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var retVal = false;

                if (_objFDTManagerRef != null)
                {
                    var tempObjStartAlways = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)tempObjStartAlways;
                }

                //Register the View Pointer           
                _objIView = this;

                // If dtm is not an IFDTManagerCallback, retVal stays false and the method returns
                // at the next check, so the later calls on _objFDTManagerRef only run when it is
                // set.
                if (_objFDTManagerRef != null)
                    retVal = _objFDTManagerRef.InvokeSVAppletRegisterView(
                        ref _objIView, invokeId, functionCall);

                if (!retVal)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // The form is started by its fully qualified type name, so renaming or moving the
                // class would have to update this string.
                var enmRetVal = _objAppManager.fncStartFormbyRef(
                    ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupSystemZero");

                if (enmRetVal != GeneralCodes.OK)
                    return false;

                _strInvokeID = invokeId;
                // Publishes the current _objSvItems to DTMHelper; the field itself is assigned in
                // SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }

            catch (NullReferenceException ex)
            {
                // Null references are logged with their stack trace and turned into a false
                // result, like every other exception.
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
            // The ActiveX is closed only for Easy Setup launches, and before Cleanup clears
            // _objSvItems.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null while the always view is unset instead of throwing.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                //Not Used
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Expects Init to have set _objFDTManagerRef and Cleanup not to have run yet.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName,
                                                                changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Marks this control as the last one and leaves the other ref arguments unchanged.
            IsLastControl = true;
        }

        ViewResult IView.Destroy()
        {
            Cleanup();

            return ViewResult.ViewOk;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.ViewOk;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state with bit 16 set is acknowledged without doing anything.
                if ((lStateInfo & 16) != 0) // to prevent duplicate hIT_UPDATE messages
                    return ViewResult.ViewOk;

                if (_objSvItems == null)
                    return ViewResult.ViewError;

                var objDTGSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null)
                    return ViewResult.ViewError;

                var objCurrentValue = _objSvItems.GetItemCurrentValue(objDTGSVItem);
                int progressvalue = 0;
               

                // Only the progress timer item is handled; any other item returns ViewOk with no
                // effect.
                switch (objDTGSVItem.ItemName)
                {
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":  
                        // Reads the value as an unsigned integer into progressvalue, which stays 0
                        // if the read fails.
                        enmRetCode = _objAppManager.GetUInt(lAppletItemHandle, ref progressvalue, true);
                        if (enmRetCode != GeneralCodes.OK)
                        {
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the value for FrontendCalcs_QmSystemZeroAdjustResults_progressTimer");
                        }
                        else if (progressvalue >= 100)//To Stop progress Bar reading
                        {
                            // Unregistering stops further notifications for the timer once
                            // progress reaches 100; the results are then uploaded and both buttons
                            // are re-enabled.
                            _objSvItems.UnRegister(objDTGSVItem, true);
                            if (_objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.OK)
                            {
                                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");
                            }

                            btnAutoAdjust.Enabled = true;
                            btnWritesystemZero.Enabled = true;
                            
                        }
                        // Runs for every outcome of the read, so a failed read shows 0 on the bar.
                        barControlSysZeroAdj2.Value = progressvalue;
                        break;                 
                }
                return ViewResult.ViewOk;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Exceptions are logged but reported to the host as ViewOk.
                return ViewResult.ViewOk;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ViewOk;
            }
        }

        /// <summary>
        /// Called by the host after Init. It relies on _objAlwaysView, so a null always view raises
        /// a NullReferenceException, which is logged and returned as ViewError.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var blnIsCtrlItemHandlerRegisted = true;
                _intViewHandle = lViewHandle;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Both handlers and the culture handler added by RegisterEvent are removed again
                // in Cleanup.
                _objAlwaysView.AdjustSetValueCompleted += _objAlwaysView_AdjustSetValueCompleted;
                _objAlwaysView.ProgressBarReadCompleted += _objAlwaysView_ProgressBarReadCompleted;

                // Resets the bar, whose designer value is 264.
                barControlSysZeroAdj2.Value = 0;

                // Marshals the label refresh onto the UI thread when called from another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                RegisterEvent();

                if (!blnIsCtrlItemHandlerRegisted)
                    return ViewResult.ViewError;

                return ViewResult.ViewOk;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ViewError;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.ViewError;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.ViewOk;
        }
        #endregion


        #region private functions
        /// <summary>
        /// refresh UI
        /// </summary>
        private void RefreshUI()
        {
            // Returns without changes once Cleanup has cleared the always view.
            if (_objAlwaysView == null) return;
            lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
        }

        /// <summary>
        /// initialization
        /// </summary>
        private void InitControls()
        {
        }

        /// <summary>
        /// clean up
        /// </summary>
        private void Cleanup()
        {
            // The try part runs once, guarded by _blnDisposed: it unregisters the item handler and
            // unsubscribes all three always-view events before dropping the references.
            try
            {
                if (_blnDisposed) return;
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();

                if (_objAlwaysView != null)
                {
                    _objAlwaysView.AdjustSetValueCompleted -= _objAlwaysView_AdjustSetValueCompleted;
                    _objAlwaysView.ProgressBarReadCompleted -= _objAlwaysView_ProgressBarReadCompleted;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even on repeated calls, but acts only while _objSvItems is set: it
                // unregisters the view from the applet item manager before disposing the items,
                // then clears both fields.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /// <summary>
        /// registers events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Subscribes to culture changes; the handler is removed in Cleanup.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }
        /// <summary>
        /// sets culture
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture from the country code, then refreshes the label on the UI
            // thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }


        /// <summary>
        /// Second step of the auto adjust chain: once set values are adjusted, the progress timer
        /// read is forced.
        /// </summary>
        private void _objAlwaysView_AdjustSetValueCompleted(object sender, CustomEventArgs e)
        {
            _objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {
            // Third step: registering the timer as an always SV item makes its updates arrive
            // through NotifyChanged.
            _objSvItems.Register(DataTypeId.BOOLEAN, "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, 3, DTGSVItemType.AlwaysSv);

        }


        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            // If the sequence cannot be forced, the buttons stay enabled. Otherwise they stay
            // disabled until NotifyChanged sees progress of 100 or more.
            if (_objAlwaysView.ForceSequence("StartUserAdjust") != GeneralCodes.OK)
            {
                return;
            }
            else
            {
                btnAutoAdjust.Enabled = false;
                btnWritesystemZero.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The result of the sequence is not checked, and the buttons are not disabled here.
            _objAlwaysView.ForceSequence("WriteSystemZero");
        }

        #endregion

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help is ignored until both the items and the always view are available.
            if (_objSvItems == null || _objAlwaysView == null) return;
            var strHelpfile = _objSvItems.FetchHelpFileName();
            // The country code string is converted to an int to choose the help language; a value
            // that is not numeric throws here.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpfile);
        }
    }
}
