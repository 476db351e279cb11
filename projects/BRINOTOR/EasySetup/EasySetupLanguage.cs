/*
 * Hosts a single language combo box inside a group box as an ActiveX view within an FDT frame.
 * Init registers the control as a view with the FDT manager and starts it through the applet item
 * manager. SetAppletItemManagRef then builds the item collection, registers the items it watches,
 * refreshes the captions and subscribes to culture changes. NotifyChanged reacts to those items:
 * either release flag closes the ActiveX, and a transmitter type change re-evaluates whether the
 * language group is enabled. Destroy and PrepareToRelease both end in Cleanup, which undoes the
 * registrations. Any work that touches controls is queued with BeginInvoke when the caller is not
 * on the UI thread.
 */
namespace BRINOTOR.Src.EasySetup
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Threading;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using GARSATRO.Src;
    using Microsoft.Win32;
    
    #region Public Class EasySetupLanguage

    /// <summary>
    /// This class is the GUI for Easy Setup window
    /// </summary>
    public sealed class EasySetupLanguage : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Handle for help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        #region Member functions

        /// <summary>
        /// Gets the context help identifier.
        /// </summary>
        /// <value>The context help identifier.</value>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The value is a constant and does not depend on any state of the control.
                return 1045;
            }
        }

        /// <summary>
        /// Init - Initializes the Graphical user interface
        /// </summary>
        /// <param name="invokeId">invokeId</param>
        /// <param name="functionCall">functionCall</param>
        /// <param name="dtm">Object referance</param>
        /// <returns>True if Success, False if Failure</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // A null frame object fails at once, before any field is touched.
                if (dtm == null)
                {
                    return false;
                }

                // The as-cast leaves the reference null when the object does not implement the
                // callback interface. functionstatus then stays false, and the method returns
                // false below. The always view fetched here is what the resource methods,
                // RefreshUI and SetAppletItemManagRef read later.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool functionstatus = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback idtm;
                    idtm = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = idtm as IAlwaysView;
                }

                // The registration call takes the view by ref, so it is kept in a field rather
                // than passing this directly.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    functionstatus = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                // functionstatus can only be true when the manager reference is non-null, so the
                // calls after this check do not repeat the null test.
                if (!functionstatus)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Returning since not registered.");
                    return false;
                }

                _objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The form is started by its fully qualified type name, so this string must track
                // the namespace and class name if either is renamed.
                GeneralCodes fncStartFormStatus = _objAppItemManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupLanguage");
                if (fncStartFormStatus != GeneralCodes.OK)
                {
                    return false;
                }

                // The invoke id is stored only on success. CloseActivex later uses it in
                // NotifyChanged and PrepareToRelease.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException exp)
            {
                // Both catch blocks log the stack trace and report failure instead of letting the
                // exception reach the frame.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// PrepareToRelease
        /// </summary>
        /// <returns>True if Success, False if Failure</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX is closed only when IResource.IsLaunchedFromEasySetUp was called earlier
            // and the items still exist. Cleanup runs in every case, and the method always reports
            // success.
            if(_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        /// <summary>
        /// GetTextFromResource - Reads a text from the application resource
        /// </summary>
        /// <returns>Returns the string from resource id (reads from ApplicationResource)</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // The always view is null before Init fetches it and again after Cleanup clears it, so
            // resource lookups return null outside that window.
            if (_objAlwaysView == null)
            {
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// IsLaunchedfromMDI
        /// </summary>
        /// <value>Setting the value to the boolean whether the applet lauched from MDI or EDD</value>
        bool IResource.IsLaunchedfromMDI
        {
            // The value assigned here is discarded and nothing is stored.
            set
            {
            }
        }

        ///<summary>
        /// This method forwards an audit trail variable event to the FDT manager
        /// <param name="parameterName">Parameter name</param>
        /// <param name="changedFrom">changedFrom</param>
        /// <param name="changedTo">changedTo</param>
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName,string changedFrom, string changedTo)
        {
            // There is no null check here. Before Init or after Cleanup the manager reference is
            // null, and the resulting NullReferenceException reaches the caller.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);            
        }

        /// <summary>
        /// UpdateParameterDataState
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName,DataState parameterState)
        {
        }

        /// <summary>
        /// GetIconFromResource - Reads an icon from the application resource
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The as-cast yields null when the loaded resource is not an Icon. The image getter
            // below uses a direct cast and throws instead.
            return _objAlwaysView.LoadResIcon(resourceId) as Icon;
        }

        /// <summary>
        /// GetImageFromResource - Reads an image from the application resource
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        /// <returns>Returns the Image from resource id (reads from ApplicationResource)</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// IsLaunchedFromEasySetUp
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // The flag is only ever set to true. Nothing in this class resets it, so it stays set
            // for the life of the control.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // This always answers with control index 2 and "not last", and it leaves isError as
            // the caller passed it.
            nextControlIndex = 2;
            IsLastControl = false;
        }

        /// <summary>
        /// Destroy - Performs DestroyViewing Action
        /// </summary>
        /// <returns>Returns the result after destroying the application</returns>
        ViewResult IView.Destroy()
        {
            // Destroy shares Cleanup with PrepareToRelease. The second of the two calls finds the
            // work already done.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide - Performs HideViewing Action
        /// </summary>
        /// <returns> Returns the boolean after hiding application</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>IView
        /// NotifyChanged.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle</param>
        /// <param name="bShadowValue">shadowValue</param>
        /// <param name="lStateInfo">State Information</param>
        /// <param name="lUserlong">UserLong</param>
        /// <returns>OK or ERROR</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state info means there is nothing to react to, so the item is not read at
                // all.
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.ERROR;
                }

                // The item is resolved from the handle the manager passes. An unknown handle is
                // reported as ERROR.
                DTGSVItem svItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (svItem == null)
                {
                    return ViewResult.ERROR;
                }

                object value = _objSvItems.GetItemCurrentValue(svItem);
                switch (svItem.ItemName)
                {
                    // Both release flags are handled alike. The current value is converted with
                    // the culture set in SetAppletItemManagRef, and a true value closes the
                    // ActiveX for the stored invoke id.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            bool val = Convert.ToBoolean(value, _objCurrentCulture);
                            if (val)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }

                            break;
                        }

                    case "PhysicalBlockFEB_transmType":
                        {
                            // Notifications can arrive on a non-UI thread. BeginInvoke only queues
                            // the update, so OK is returned before TransmitterTypeChanged has run.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker TransmitterTypeChangedDelegate = new MethodInvoker(TransmitterTypeChanged);
                                this.BeginInvoke(TransmitterTypeChangedDelegate);
                            }
                            else
                            {
                                TransmitterTypeChanged();
                            }

                            break;
                        }
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException exp)
            {
                // Exceptions are logged but still reported as OK here, whereas
                // SetAppletItemManagRef reports ERROR for the same failures.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager"> Applet Item Manager</param>
        /// <returns>OK or ERROR</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppItemManager = clsAppletItemManager;
                bool blnIsOk = true;
                // The item collection is bound to this manager and view handle. NotifyChanged,
                // help and Cleanup all go through it afterwards.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager objDTGSequenceManager = new DTGSequenceManager(_objSvItems);
                // This needs the always view fetched in Init. If that view is null, the
                // NullReferenceException lands in the catch below and the method returns ERROR.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The hidden item handler is registered against the same manager, and Cleanup
                // unregisters it.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //Register all the SVAPI ITEMS
                if (!_objSvItems.RegisterFDTItems())
                {
                    // A failure here returns before any UI refresh or culture subscription takes
                    // place.
                    return ViewResult.ERROR;
                }

                // Individual registration failures are only recorded, so the remaining items still
                // get registered. ERROR is reported at the end, after the UI refresh and event
                // subscription have run.
                if (_objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoRelease", false, DTGSVItemType.FDTUSR) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoRelease");
                    blnIsOk = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.FDTUSR) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnIsOk = false;
                }

                // These item names must match the case labels in NotifyChanged exactly, or changes
                // to them are silently ignored.
                if (_objSvItems.Register(DataTypeId.INT16, "PhysicalBlockFEB_transmType", false, DTGSVItemType.FDTUSR) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register PhysicalBlockFEB_transmType");
                    blnIsOk = false;
                }

                // Dummy variable registered to query the last update state
                if (_objSvItems.Register(DataTypeId.INT16, "dummyobjectforregistration", false, DTGSVItemType.FDTUSR) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register dummyobjectforregistration");
                    blnIsOk = false;
                }

                // Captions are refreshed first and the transmitter-dependent enable state second.
                // Both go through BeginInvoke when the call is off the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)RefreshUI);
                }
                else
                {
                    RefreshUI();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)TransmitterTypeChanged);
                }
                else
                {
                    TransmitterTypeChanged();
                }
                // Each call adds a culture-change subscription, while Cleanup removes only one.
                RegisterEvent();

                if (!blnIsOk)
                {
                    return ViewResult.ERROR;
                }
                else
                {
                    return ViewResult.OK;
                }
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Show - Performs ShowViewing Action
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Handle for Debugging
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Private functions

        /// <summary>
        /// Registers the control for COM
        /// </summary>
        /// <param name="type">type of registry</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The CLSID key is opened writable. If it does not exist, nothing is written and
                // the method ends quietly.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey keyMiscStatus = key.CreateSubKey("MiscStatus");
                    if (keyMiscStatus != null)
                    {
                        // The empty name writes the key's default value, and the same is done for
                        // TypeLib and Version below.
                        keyMiscStatus.SetValue(string.Empty, "131457");
                    }

                    RegistryKey keyTypeLib = key.CreateSubKey("TypeLib");
                    if (keyTypeLib != null)
                    {
                        keyTypeLib.SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo inv = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey keyVersion = key.CreateSubKey("Version");
                    if (keyVersion != null)
                    {
                        keyVersion.SetValue(string.Empty, ver.Major.ToString(inv) + "." + ver.Minor.ToString(inv));
                    }

                    key.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters the control from COM
        /// </summary>
        /// <param name="type">type of registry</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // The whole CLSID subtree is removed. When it is absent, DeleteSubKeyTree throws
                // ArgumentException, which is only logged.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// RefreshUI
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                // The window label and the group caption both use the same resource id.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpLanguage.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// InitControls
        /// </summary>
        private void InitControls()
        {
            // This runs after InitializeComponent in the constructor, so 150 replaces the
            // designer's width of 239.
            this.cboLanguage.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Cleanup  SVAPItems and attached events
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // After the first run this returns early. The finally block still executes, but
                // _objSvItems is already null by then, so nothing repeats.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objAlwaysView != null)
                {
                    // A fresh delegate unsubscribes correctly because delegates compare equal by
                    // target and method.
                    _objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
            }
            finally
            {
                // The finally block runs after a normal exit, an early return or a caught
                // exception. The view is unregistered from the manager before the items are
                // disposed, and the manager references are then dropped.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }

        /// <summary>
        /// RegisterEvent  
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here. A null always view throws
                // NullReferenceException out to SetAppletItemManagRef, which reports ERROR.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// This method raises an event culture changed to refresh UI
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is renewed before the captions are reloaded, so later Convert calls use
            // the new country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)RefreshUI);
            }
            else
            {
                RefreshUI();
            }
        }
        /// <summary>
        /// Enable Disable GUI based on the connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connectState == ConnectState.ONLINE)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the language group based on the transmitter type
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The group is re-enabled first so that switching away from a dynamic transmitter
            // restores it. Every type other than Dynamic leaves it enabled.
            grpLanguage.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == GARSATRO.Src.AlwaysView.TransmitterType.Dynamic)
            {
                //Incase Dynamic tranmitter, language setting is disabled.
                grpLanguage.Enabled = false;
            }
        }

        /// <summary>
        /// Method - Dispose
        /// </summary>
        /// <param name="disposing">Varaible for disposing</param>
        protected override void Dispose(bool disposing)
        {
            // This only frees designer components. Item and view unregistration happen only
            // through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Help Request for this applet
        /// </summary>
        /// <param name="sender">HelpEventArgs sender argument</param>
        /// <param name="hlpevent">Help event argument</param>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help requests are ignored before SetAppletItemManagRef has built the items and after
            // Cleanup has cleared them.
            if (_objSvItems == null || _objAlwaysView == null) return;
            //Show Help
            string strfilepath = _objSvItems.FetchHelpFileName();
            // The country code is converted to an integer and passed along with the help file name
            // from the item collection.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strfilepath);
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Always view interface Variable
        /// </summary>
        private IAlwaysView _objAlwaysView = null;

        /// <summary>
        /// Boolean Variable to know whether the activex has been disposed
        /// </summary>
        private bool _blnDisposed = false;

        /// <summary>
        /// Boolean Variable to know whether the applet has been launched from EasySetup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;
        /// <summary>
        /// Object of DTGSVItems
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Name of the component for debugging purpose
        /// </summary>
        private const string STR_COMPONENT_NAME = "Easy_Setup";
        /// <summary>
        /// Applet Item Manager
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Culture Variable
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// FDT Callback instance
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// IView interface variable.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Invoke ID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Combo box width setting
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The handler is invisible. It is registered in SetAppletItemManagRef, then unregistered
        /// and set to null in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpLanguage;
        private DTGLblCmbUnit cboLanguage;

        /// <summary>
        /// Constructor - EasySetupLanguage
        /// to intialise the Easy Setup GUI
        /// </summary>
        public EasySetupLanguage()
        {
            // The designer layout must exist before InitControls adjusts the combo width. The help
            // handler is attached here so F1 works as soon as items are available.
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
            InitControls();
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
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpLanguage.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(772, 491);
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
            this.panel2.Size = new System.Drawing.Size(772, 25);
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
            this.panel1.Controls.Add(this.grpLanguage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 693);
            this.panel1.TabIndex = 1;
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.cboLanguage);
            this.grpLanguage.Location = new System.Drawing.Point(13, 12);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(730, 68);
            this.grpLanguage.TabIndex = 3;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Easy Setup";
            // 
            // cboLanguage
            // 
            this.cboLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLanguage.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLanguage.CaptionLabel = "Language";
            this.cboLanguage.CaptionUnit = null;
            this.cboLanguage.ComboWidth = 239;
            this.cboLanguage.CycleTimeCombo = 0;
            this.cboLanguage.DataSource = null;
            this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLanguage.DropDownHeight = 106;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.DropDownWidth = 100;
            this.cboLanguage.Editable = true;
            this.cboLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLanguage.FormatInfo = null;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.IntegralHeight = true;
            this.cboLanguage.ItemHeight = 13;
            this.cboLanguage.LabelTextId = "LANGUAGE";
            this.cboLanguage.LeftCombo = 105;
            this.cboLanguage.LeftLabel = 0;
            this.cboLanguage.LeftUnit = 350;
            this.cboLanguage.Location = new System.Drawing.Point(16, 26);
            this.cboLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cboLanguage.MaxDropDownItems = 8;
            this.cboLanguage.MaxLength = 0;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.ObjectNameCombo = "HMI_language";
            this.cboLanguage.ObjectNameUnit = "";
            this.cboLanguage.RegisterStatusCombo = false;
            this.cboLanguage.RegisterStatusUnit = false;
            this.cboLanguage.SelectedIndex = -1;
            this.cboLanguage.SelectedItem = null;
            this.cboLanguage.SelectedValue = null;
            this.cboLanguage.SetIcon = ComboParameterIcon.None;
            this.cboLanguage.ShowIcon = true;
            this.cboLanguage.Size = new System.Drawing.Size(345, 21);
            this.cboLanguage.Sorted = false;
            this.cboLanguage.SuppressResize = true;
            this.cboLanguage.TabIndex = 7;
            this.cboLanguage.Tag = "1";
            this.cboLanguage.ToolTipIcon = null;
            this.cboLanguage.ToolTipText = "";
            this.cboLanguage.UnitTextId = "";
            this.cboLanguage.VisibleLabel = true;
            this.cboLanguage.VisibleUnit = false;
            this.cboLanguage.WidthLabel = 75;
            this.cboLanguage.WidthUnit = 35;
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
            // EasySetupLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupLanguage";
            this.Size = new System.Drawing.Size(772, 491);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }

    #endregion Public Class EasySetupLanguage
}
