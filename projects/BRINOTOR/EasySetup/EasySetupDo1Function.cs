/*
 * A WinForms user control, exposed to COM as an ActiveX view, that shows one combo box bound to
 * the "Coordinator_digitalOut1Mode" item as a page of an easy-setup sequence. Init takes the DTM,
 * fetches its always-view and applet item manager, registers this control as a view and starts the
 * form. SetAppletItemManagRef builds the item collection for a view handle, registers the items
 * this page needs and subscribes to culture changes. NotifyChanged reacts to release requests and
 * transmitter-type changes, NextClickedinEasySetup chooses the next page from the mode value, and
 * PrepareToRelease or Destroy run Cleanup to unregister and drop references.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Jigfdt.Fdt100;

namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Class defining Easysetup Do1 Function.
    /// </summary>
    public sealed class EasySetupDo1Function : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Variables

        /// <summary>
        /// Shared debugger instance; every catch block writes its trace through it, tagged with
        /// STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// _blnDisposed makes the first half of Cleanup run once; _blnIsLaunchedfromEasySetup is
        /// set only by IResource.IsLaunchedFromEasySetUp and decides whether PrepareToRelease
        /// closes the ActiveX.
        /// </summary>
        private bool _blnDisposed, _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Set in Init from the DTM's start-always view; it supplies the country code, resource
        /// strings, icons and images, the transmitter type and the culture-change event.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// First taken from the callback in Init, then replaced by the manager passed to
        /// SetAppletItemManagRef.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always-view's country code and used when converting item values to bool
        /// or short.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// The DTM cast in Init; used for view registration and audit-trail forwarding, and cleared
        /// by Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as IView so it can be passed by ref to the registration and
        /// start-form calls.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null by Cleanup, so callers check it
        /// for null before use.
        /// </summary>
        private DTGSVItems _objSvItems;
        private const string STR_COMPONENT_NAME = "EasySetup_DO1Function";

        /// <summary>
        /// Stored only after Init succeeds and later passed to CloseActivex.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Applied in InitControls, so it overrides the combo width of 210 that the designer sets;
        /// also used as the drop-down width.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden handler, registered with the manager in SetAppletItemManagRef and unregistered in
        /// Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpFunction;
        private DTGLblCmbUnit cboDO1Function;
        private IContainer components = null;

        #endregion

        #region Constructors/Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDo1Function()
        {
            // InitializeComponent must run first because InitControls reads cboDO1Function, which
            // it creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(onHelpRequested);
            InitControls();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Does nothing until both the item collection and the always-view exist; otherwise it
        /// shows help using the help file name from the items and the country code converted to
        /// int.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            string strHelpFile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFile);
        }

        /// <summary>
        /// Registers or unregisters the control as a class factory
        /// for the type specified in type. 
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration: it opens the class's CLSID key for writing and adds
            // the ActiveX subkeys and values. If the key does not exist, nothing is written. A
            // SecurityException (no admin rights) is logged rather than thrown; other exceptions
            // propagate.
            try
            {
                Microsoft.Win32.RegistryKey objCLSIDKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (null != objCLSIDKey)
                {
                    //  Part 1
                    objCLSIDKey.CreateSubKey("Control");
                    objCLSIDKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey objEditFlags = objCLSIDKey.CreateSubKey("MiscStatus");
                    if (null != objEditFlags) objEditFlags.SetValue("", "131457");
                    Microsoft.Win32.RegistryKey objTypeLib = objCLSIDKey.CreateSubKey("TypeLib");
                    if (null != objTypeLib) objTypeLib.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                //  Part 2
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                System.Version assemblyVersion = type.Assembly.GetName().Version;
                if (null != objCLSIDKey)
                {
                    Microsoft.Win32.RegistryKey objVersion = objCLSIDKey.CreateSubKey("Version");
                    if (null != objVersion) objVersion.SetValue("", assemblyVersion.Major.ToString(invariantCulture) + "." + assemblyVersion.Minor.ToString(invariantCulture));
                    // The key is closed only on this path, after the Version subkey is written.
                    objCLSIDKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters the control as a class factory
        /// for the type specified in type. 
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree for the type; a missing key raises
            // ArgumentException, which is logged rather than rethrown, as is a SecurityException.
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException )
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// Refreshes the UI, to reflect a change.
        /// </summary>
        private void RefreshUI()
        {
            // Sets the header label to the "EASYSETUP" resource text; it is a no-op before Init
            // sets the always-view. Callers marshal it to the UI thread.
            if (null != _objAlwaysView)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initialize all the controls
        /// </summary>
        private void InitControls()
        {
            cboDO1Function.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Cleans up internal references - de registration etc.
        /// </summary>
        private void Cleanup()
        {
            // The try part runs once, guarded by _blnDisposed: it unregisters the handler,
            // detaches the culture handler and clears references. The finally part runs even if
            // the try throws, and because it nulls _objSvItems it also acts only once.
            try
            {
                if (!_blnDisposed)
                {
                    //Cleanup the InstanceHandle and Guidcollection on the fdtmanagercallback.
                    if (null != dtgCtrlItemHandler1)
                        dtgCtrlItemHandler1.UnRegister();
	                _objFDTManagerRef = null;
                    // The handler is detached before the reference is dropped; otherwise the
                    // always-view's event would still hold this control and could call RefreshUI
                    // after release.
                    if (null != _objAlwaysView) _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView = null;
                    dtgCtrlItemHandler1 = null;
                    _blnDisposed = true;
                }
            }
            catch (NullReferenceException nrEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nrEx.Message + nrEx.StackTrace);
            }
            finally
            {                
                if (null != _objSvItems)
                {
                    // The view is unregistered from the manager before the item collection is
                    // disposed, since the manager is reached through that collection.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        #region IContextHelp Members

        /// <summary>
        /// Fixed context-help ID for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1045; }
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false when dtm is null, when it is not an IFDTManagerCallback, when view
        /// registration or form start fails, or on any exception (logged). _strInvokeID is stored
        /// only on the success path.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (null == dtm)
                    return false;
                
                // "as" yields null for other DTM types; rslt then stays false and Init returns
                // false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool rslt = false;
                if (null != _objFDTManagerRef)
                {
                    IDTMStartAlwaysCallback objView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objView;
                }
                _objIView = this;
                if (null != _objFDTManagerRef)
                    rslt = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (!rslt)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Reaching here means the registration succeeded, so _objFDTManagerRef is not
                // null.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                //For DTM Helper access
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Starts the form by passing this view and the fully qualified name of this class;
                // any code other than OK makes Init fail.
                GeneralCodes fnRetValue = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupDo1Function");
                if (GeneralCodes.OK != fnRetValue)
                    return false;

                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nrEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nrEx.Message + nrEx.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Function called when Easysetup is closed
        /// </summary>
        /// <returns>always true</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX only when the page came from easy setup and items exist, then
            // cleans up; the method always reports true.
            if(_blnIsLaunchedfromEasySetup && _objSvItems != null)
            _objSvItems.CloseActivex(_strInvokeID); 
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Each resource lookup returns null until Init has set the always-view.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (null == _objAlwaysView) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event to the FDT callback, so Init must have succeeded first.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Interface binding to update the parameter state.
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (null == _objAlwaysView) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (null == _objAlwaysView) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }



        /// <summary>
        /// Afterwards, PrepareToRelease also closes the ActiveX with the stored invoke ID.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Chooses the next easy-setup page from the current mode: 0 or 1 go to index 9, 3 to 8, 2
        /// to 6; for example, mode 3 sets nextControlIndex to 8. Any other value leaves
        /// nextControlIndex as the caller passed it. IsLastControl is always set to false, and
        /// isError is never changed.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            uint val = (uint)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            if (val == 0 || val == 1)
            {
                nextControlIndex = 9;
            }
            else if (val == 3)
            {
                nextControlIndex = 8;

            }
            else if (val == 2)
            {
                nextControlIndex = 6;

            }
            IsLastControl = false;
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Additional calls that need to be made as part of IView interface for FDT 1.2
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag and the null check on the
            // items keep a second call from unregistering again.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show perform no work and report success.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// A zero lStateInfo is ignored with OK. An unknown handle or missing collection returns
        /// FAILED. Only the release items and the transmitter type are acted on, and exceptions are
        /// logged but still return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (0 == lStateInfo) return ViewResult.OK;
                if (null == _objSvItems) return ViewResult.FAILED;
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (null == objItem) return ViewResult.FAILED;
                object objCurrentVaue = _objSvItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    //According to FDT 1.2, preparetorelease can be cancelled or positive or even can be shut down completely!
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either release item closes the ActiveX when its value converts to true.
                        bool blnPreparetoRelease = Convert.ToBoolean(objCurrentVaue, _objCurrentCulture);
                        if (blnPreparetoRelease)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // The notification may arrive off the UI thread, so the enable update is
                        // queued with BeginInvoke instead of touching controls directly.
                        if (InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                        else
                            TransmitterTypeChanged();
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nrEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nrEx.Message + nrEx.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Creates the item collection for lViewHandle and builds the culture from the always-view,
        /// so Init must already have set it. Without it a NullReferenceException is logged and
        /// FAILED is returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool rslt = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager objSeqMan = new DTGSequenceManager(_objSvItems);

                //Fetch the current culture as per the country cod fetched from the devicemanager
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // If the FDT items fail to register, it returns at once, before the private items
                // are registered and before the culture subscription.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.FAILED;

                //For DTM Helper access
                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                //Register for private 
                if (null == _objSvItems.Register(DataTypeId.Unsigned8, "&&private&&PreparetoRelease", false, DTGSVItemType.SVITEM_READWRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    rslt = false;
                }

                //Register for the private parameter.
                if (null == _objSvItems.Register(DataTypeId.Unsigned8, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVITEM_READWRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    rslt = false;
                }
                //Register for the parameters needed for logic.
                if (null == _objSvItems.Register(DataTypeId.Unsigned16, "PhysicalBlockFEB_transmType", false, DTGSVItemType.SVITEM_READWRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register PhysicalBlockFEB_transmType");
                    rslt = false;
                }
                if (null == _objSvItems.Register(DataTypeId.Unsigned16, "Coordinator_digitalOut1Mode", false, DTGSVItemType.SVITEM_READWRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register Coordinator_digitalOut1Mode");
                    rslt = false;
                }


                //For registering the object dummyobjectforregistration
                if (null == _objSvItems.Register(DataTypeId.Unsigned16, "dummyobjectforregistration", false, DTGSVItemType.SVITEM_READWRITE))
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register dummyobjectforregistration");
                    rslt = false;
                }
                // Queues RefreshUI on the UI thread when the caller is on another thread.
                if (InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // Each successful call past RegisterFDTItems adds one culture-change subscription.
                RegisterEvent();
                if (!rslt) return ViewResult.FAILED;
                return ViewResult.OK;
            }
            catch (NullReferenceException nrEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nrEx.Message + nrEx.StackTrace);
                return ViewResult.FAILED;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, e.Message + e.StackTrace);
                return ViewResult.FAILED;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        /// <summary>
        /// Only ThreadAbortException is caught here; other exceptions reach the caller's catch and
        /// make SetAppletItemManagRef return FAILED.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }
        /// <summary>
        /// Rebuilds the conversion culture from the new country code, then refreshes the header on
        /// the UI thread.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, GARSATRO.Src.CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        #region Private Methods

        /// <summary>
        /// This function update's the UI according to the connected device if it is supported by the current version of DTM
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the connection-state item, converts it to short using the current culture and
            // enables the whole control only when the state is online.
            ConnectState constate = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(DTMConstants.DTM_CONNECT_SVITEM_ST), _objCurrentCulture);
            if (constate == ConnectState.ConnectStateOnline)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        /// <summary>
        /// Setting View and Edit according to transmitter Type
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Enables the group first, then disables it only when the transmitter type is None.
            grpFunction.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.None)
                grpFunction.Enabled = false;
        }


        /// <summary>
        /// To replace the uncessary Resources when Easysetup is Disposed
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; Cleanup is run separately through
            // PrepareToRelease or Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: a one-column table with a fixed 29-pixel header row holding the title
        /// label and a scrolling body holding the group and combo. The handler control is added but
        /// kept invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpFunction = new System.Windows.Forms.GroupBox();
            this.cboDO1Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpFunction.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpFunction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpFunction
            // 
            this.grpFunction.Controls.Add(this.cboDO1Function);
            this.grpFunction.Location = new System.Drawing.Point(13, 12);
            this.grpFunction.Name = "grpFunction";
            this.grpFunction.Size = new System.Drawing.Size(721, 71);
            this.grpFunction.TabIndex = 7;
            this.grpFunction.TabStop = false;
            this.grpFunction.Text = "Dig.Out 41/42";
            // 
            // cboDO1Function
            // 
            this.cboDO1Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1Function.CaptionLabel = "Dig.Out 41/42 Mode";
            this.cboDO1Function.CaptionUnit = null;
            this.cboDO1Function.ComboWidth = 210;
            this.cboDO1Function.CycleTimeCombo = 0;
            this.cboDO1Function.DataSource = null;
            this.cboDO1Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1Function.DropDownHeight = 106;
            this.cboDO1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1Function.DropDownWidth = COMBO_WIDTH;
            this.cboDO1Function.Editable = true;
            this.cboDO1Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1Function.FormatInfo = null;
            this.cboDO1Function.FormattingEnabled = true;
            this.cboDO1Function.IntegralHeight = true;
            this.cboDO1Function.ItemHeight = 13;
            this.cboDO1Function.LabelTextId = "Dig.Out 41/42 Mode";
            this.cboDO1Function.LeftCombo = 141;
            this.cboDO1Function.LeftLabel = 0;
            this.cboDO1Function.LeftUnit = 357;
            this.cboDO1Function.Location = new System.Drawing.Point(8, 28);
            this.cboDO1Function.MaxDropDownItems = 8;
            this.cboDO1Function.MaxLength = 0;
            this.cboDO1Function.Name = "cboDO1Function";
            this.cboDO1Function.ObjectNameCombo = "Coordinator_digitalOut1Mode";
            this.cboDO1Function.ObjectNameUnit = "";
            this.cboDO1Function.RegisterStatusCombo = false;
            this.cboDO1Function.RegisterStatusUnit = false;
            this.cboDO1Function.SelectedIndex = -1;
            this.cboDO1Function.SelectedItem = null;
            this.cboDO1Function.SelectedValue = null;
            this.cboDO1Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboDO1Function.ShowIcon = true;
            this.cboDO1Function.Size = new System.Drawing.Size(379, 21);
            this.cboDO1Function.Sorted = false;
            this.cboDO1Function.SuppressResize = true;
            this.cboDO1Function.TabIndex = 1;
            this.cboDO1Function.ToolTipIcon = null;
            this.cboDO1Function.ToolTipText = "";
            this.cboDO1Function.UnitTextId = "";
            this.cboDO1Function.VisibleLabel = true;
            this.cboDO1Function.VisibleUnit = true;
            this.cboDO1Function.WidthLabel = 111;
            this.cboDO1Function.WidthUnit = 22;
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
            // EasySetupDo1Function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpFunction.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }    
}
