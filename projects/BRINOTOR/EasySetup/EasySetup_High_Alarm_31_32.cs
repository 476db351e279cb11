/*
 * Hosts a single editable current-output alarm setting as an ActiveX page inside an FDT frame
 * application. Init takes the always view and manager callback from the dtm, registers this view
 * and asks the applet item manager to start the form. SetAppletItemManagRef, which receives that
 * manager, builds the item wrapper, binds the field handler, registers two private release items,
 * loads captions and subscribes to culture changes. NotifyChanged closes the ActiveX when either
 * private item turns true. PrepareToRelease and Destroy both end in Cleanup, which unregisters
 * handlers and events once and releases the item wrapper in its finally block.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Drawing;
using Microsoft.Win32;
using GARSATRO.Src;
namespace BRINOTOR.Src.EasySetup
{

    public sealed partial class EasySetup_High_Alarm_31_32 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Declaration
        #region Public
        /// <summary>
        /// Reports a fixed context-help id for this page; it does not depend on any state.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1045; }
        }
        #endregion
        #region Private
        /// <summary>
        /// Shared debugger helper used for every trace and debug message in this class.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set by Cleanup so that a second call skips unregistering the handler and the culture
        /// event.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX only
        /// when it is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always view's country code and used to convert item values in
        /// NotifyChanged.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as IView because the registration and start calls take it by ref.
        /// </summary>
        private IView _objIView;
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_High_Alarm_31_32";
        /// <summary>
        /// Stored only after Init fully succeeds, and passed to CloseActivex when the page closes.
        /// </summary>
        private string _strInvokeID;
        #endregion
        #endregion
        #region Constructor
        public EasySetup_High_Alarm_31_32()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            // Subscribed in the constructor, but onHelpRequested does nothing until items and the
            // always view exist.
            HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion

        #region COM Designer Specified Methods
        /// <summary>
        /// This function will be called when . dtm registred
        /// </summary>
        /// <param name="type"></param>
        /// <remarks></remarks>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs at COM registration and adds subkeys under HKCR\CLSID\{guid}; the "B" format
            // gives the braced GUID form. If the class key is absent nothing is written. Only
            // SecurityException is caught, so other failures reach the caller.
            try
            {
                const string STR_CONTROL = "Control";
                const string STR_IMPLCATEGORIES = "Implemented Categories";
                const string STR_TYPELIB = "TypeLib";
                const string STR_VERSION = "Version";
                const string STR_MISCSTATUS = "MiscStatus";
                RegistryKey objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objKey != null)
                {
                    objKey.CreateSubKey(STR_CONTROL);
                    objKey.CreateSubKey(STR_IMPLCATEGORIES + "\\" + "{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey objMisscKey = objKey.CreateSubKey(STR_MISCSTATUS);
                    if (objMisscKey != null)
                        objMisscKey.SetValue("", "131457");
                    RegistryKey objTypeLibKey = objKey.CreateSubKey(STR_TYPELIB);
                    if (objTypeLibKey != null)
                        objTypeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                CultureInfo objUSCulture = CultureInfo.InvariantCulture;

                Version objVer = type.Assembly.GetName().Version;
                if (objKey != null)
                {
                    RegistryKey objTypeLibKey = objKey.CreateSubKey(STR_VERSION);
                    if (objTypeLibKey != null)
                        objTypeLibKey.SetValue("", objVer.Major.ToString(objUSCulture) + "." + objVer.Minor.ToString(objUSCulture));
                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }
        /// <summary>
        /// This function will be called when . dtm unregistred
        /// </summary>
        /// <param name="type"></param>
        /// <remarks></remarks>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree; a missing key raises ArgumentException, which
                // is logged rather than thrown.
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
        #region UI Methods
        /// <summary>
        /// RefreshUI :Refresh the UI from server
        /// </summary>
        private void RefreshUI()
        {
            // Before Init sets the always view this does nothing. Afterwards the header label and
            // the group caption both take the same resource string.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpOperationMode1.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        #endregion


        #region Internal Procedures

        /// <summary>
        /// Function that handles the Unregistering of the events
        /// registered during the Initialize()
        /// </summary>

        private void Cleanup()
        {

            try
            {
                // Returning here still runs the finally block, so the item wrapper is released
                // even on a repeated call.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
            }
            finally
            {
                // The view is unregistered from the manager before the wrapper is disposed, and
                // both references are cleared so later calls skip this block.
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

        #region IDtmActiveXControl Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            try
            {
                // A null dtm fails Init before any field is set.
                if (dtm == null) return false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegResult = false;
                if (_objFDTManagerRef != null)
                {
                    var objAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    // A returned object that is not an IAlwaysView throws InvalidCastException,
                    // which the general catch turns into false.
                    _objAlwaysView = (IAlwaysView)objAlwaysView;

                }
                _objIView = this;

                if (_objFDTManagerRef != null)
                    blnRegResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRegResult)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Reached only after registration succeeded, so the manager callback is non-null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The full type name tells the manager which form to start. Any result other than
                // NO_ERROR fails Init, and the invoke id is then not stored.
                GeneralCodes res = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetup_High_Alarm_31_32");
                if (res != GeneralCodes.NO_ERROR)
                    return false;
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nullrefex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullrefex.Message + nullrefex.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                return false;
            }
        }
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX only for easy-setup launches that still have items, then runs
            // Cleanup.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup(); // call your own internal cleanup
            return true;
        }
        #endregion

        string IResource.GetTextFromResource(string resourceId)
        {
            // Resource lookups return null until Init has obtained the always view.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is accepted and ignored.
            set { /*No definition*/}
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event to the manager callback that Init stored.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Reports index 13 as the next page and says this page is not the last. isError is
            // left as the caller passed it.
            nextControlIndex = 13;
            IsLastControl = false;
        }

        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both call Cleanup; the disposed flag makes the second
            // call skip unregistering.
            Cleanup();
            return ViewResult.NoError;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.NoError;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state is ignored before any item lookup.
                if (lStateInfo == 0)
                    return ViewResult.NoError;

                if (_objSvItems == null)
                    return ViewResult.Error;

                var item = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (item == null)
                    return ViewResult.Error;
                var objTemp = _objSvItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both private items take the same path. The value is converted with the
                        // current culture, so a nonzero Integer16 value such as 1 gives true and
                        // closes the ActiveX for the stored invoke id.
                        var result = Convert.ToBoolean(objTemp, _objCurrentCulture);
                        if (result) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }

                return ViewResult.NoError;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.NoError;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, exp.Message + exp.StackTrace);
                return ViewResult.NoError;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                // Starts true and is set false when either private registration fails. The UI
                // refresh and event subscription still run before Error is returned.
                bool regRegfailed = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // Needs the always view from Init; if it is null, the NullReferenceException catch
                // returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Binds the field handler to the manager so the item fields on this page can be
                // served.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // On failure this returns before the private items, captions or culture event are
                // set up.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Error;
                // Registers the private release items as Integer16 inputs, so NotifyChanged can be
                // told of changes to them.
                if (_objSvItems.Register(DataTypeId.Integer16,
                    "&&private&&PreparetoRelease", false, DTGSVItemType.Input) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register &&private&&PreparetoRelease");
                    regRegfailed = false;
                }
                if (_objSvItems.Register(DataTypeId.Integer16,
                    "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Input) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                                 "Failed to Register &&private&&PreparetoReleaseComm");
                    regRegfailed = false;
                }
                // BeginInvoke runs RefreshUI on the control's UI thread when this call arrives
                // from another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                RegisterEvent();
                if (!regRegfailed)
                    return ViewResult.Error;
                return ViewResult.NoError;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                             exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error,
                                            exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.NoError;
        }
        /// <summary>
        /// RegisterEvent: subscribes to culture changes
        /// </summary>
        private void RegisterEvent()
        {
            try
            {

                // Cleanup removes this subscription. Only ThreadAbortException is caught here, so
                // other exceptions go to the caller.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// objAlwaysView_OnCultureChanged:
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="ca">CultureArgsEventArgs</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so later conversions use the new country
            // code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        /// <summary>
        /// Handles Help ( F1 ) Button in Title bar is pressed
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help needs both the item wrapper for the file name and the always view for the
            // country code.
            if (_objSvItems == null || _objAlwaysView == null) return;
            string strName = _objSvItems.FetchHelpFileName();
            // The country code string is converted to an integer and passed as the language for
            // the help file.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strName);
        }
    }
}
