/*
 * A WinForms user control, exposed through COM as an ActiveX control, that a DTM host embeds as
 * one easy-setup page showing a single low-alarm current field. The host first calls Init, which
 * gets the always-view callback, registers this view with the FDT manager, fetches the applet item
 * manager and starts the form by reference. SetAppletItemManagRef then builds the SV item
 * collection, reads the culture, registers the hidden control handler, the FDT items and two
 * private release flags, refreshes the labels and subscribes to culture changes. NotifyChanged
 * closes the ActiveX when either release flag turns true. PrepareToRelease and Destroy both call
 * Cleanup to unregister and drop the shared references.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace BRINOTOR.Src.EasySetup
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using DRAVEVIO.DTM500.Library;
    using GARSATRO.Src;
    using Jigfdt.Fdt100;

    /// <summary>
    /// User control for parametrization
    /// </summary>
    public sealed class EasySetup_Low_Alarm_31_32 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "class variables declaration"

        /// <summary>
        /// The objHelp 
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Shared debugger helper from GetInstance; every catch block in this class reports through
        /// it with the component name and Severity.High.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Local variable for disposing
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// The blnisLaunchedFromEasySetup 
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// IAlwaysView interface object
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// DTG Applet item manager interface
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// The current culture object
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// IFDTManagerCallback interace object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// IView interface object
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Sv items collections
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Component name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_Low_Alarm_31_32";

        /// <summary>
        /// The strInvokeid 
        /// </summary>
        private string _strInvokeID;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper control; SetAppletItemManagRef registers it with the applet item manager,
        /// and Cleanup unregisters it and sets this field to null.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpOperationMode1;
        /// <summary>
        /// Configured only in InitializeComponent: ObjectNameText names the parameter it shows,
        /// SetPrecision is 2 and LabelTextId supplies the caption resource; no other code in this
        /// class touches it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowAlarm;
        private System.Windows.Forms.Label lblUnitForMin;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region "Public methods"

        /// <summary>
        /// Constructor for EasySetup1
        /// </summary>
        public EasySetup_Low_Alarm_31_32()
        {
            // Must run first so the designer fields exist before the help handler or any interface
            // call uses them.
            this.InitializeComponent();
            this._objHelp = new DlgHelp();
            // The handler does nothing until both SV items and the always view exist, so pressing
            // F1 before setup is harmless.
            this.HelpRequested += this.OnHelpRequested;
            
        }

        /// <summary>
        /// Function to register the parameterization DLL to registery while activex is packed as iDTM
        /// </summary>
        /// <param name="type">Type of the DLL</param>
        [ComRegisterFunctionAttribute]
        [ComVisible(false)]
        static void RegisterFunction(System.Type type)
        {
            // Runs on COM registration and adds the subkeys that mark this class as an ActiveX
            // control under its CLSID; only SecurityException is caught, so any other failure
            // propagates to the registering tool.
            try
            {
                // "B" formats the GUID with braces. The key is opened writable, and if the CLSID
                // key does not exist yet the result is null and no subkeys are written.
                Microsoft.Win32.RegistryKey objRegistryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (objRegistryKey != null)
                {
                    objRegistryKey.CreateSubKey("Control");
                    objRegistryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey objRegistrySubKey = objRegistryKey.CreateSubKey("MiscStatus");

                    if (objRegistrySubKey != null)
                        objRegistrySubKey.SetValue("", "131457");
                    objRegistrySubKey = objRegistryKey.CreateSubKey("TypeLib");

                    // The TypeLib default value is the assembly's type library GUID, also in brace
                    // form.
                    if (objRegistrySubKey != null)
                        objRegistrySubKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo invariantInfo = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;

                if (objRegistryKey != null)
                {
                    Microsoft.Win32.RegistryKey objRegistrySubKey = objRegistryKey.CreateSubKey("Version");

                    if (objRegistrySubKey != null)
                        objRegistrySubKey.SetValue("", objVersion.Major.ToString(invariantInfo) + "." + objVersion.Minor.ToString(invariantInfo));
                    // The key opened at the top is closed only here, inside the non-null branch.
                    objRegistryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Function to remove the parameterization DLL from registery while activex is removed as iDTM
        /// </summary>
        /// <param name="type">Type of the active x</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        static void Unregisterfunction(System.Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree. An ArgumentException, raised when the key is
                // absent, is logged rather than thrown.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region "Private methods"

        /// <summary>
        /// To update the labels on the culture change event
        /// </summary>
        private void RefreshUI()
        {
            // Skipped until Init has obtained the always view. The window title and the group
            // caption load the same resource ID. Callers marshal this onto the UI thread with
            // BeginInvoke when needed.
            if (this._objAlwaysView != null)
            {
                this.lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
                this.grpOperationMode1.Text = this._objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// To clean up all the local variables 
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The early return still runs the finally block, but after one complete pass
                // _objSvItems is already null, so a second call does nothing.
                if (this._blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregisters the control handler before the field is nulled below; once
                    // nulled, later passes skip this call.
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (this._objAlwaysView != null)
                {
                    // Unsubscribes so the always view no longer calls the culture handler on a
                    // released control.
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }

                this._objFDTManagerRef = null;
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;

                this._blnDisposed = true;
            }
            catch (System.NullReferenceException dtgNullReferenceException)
            {
                // If a NullReferenceException stops the try block, _blnDisposed stays false, so a
                // later call repeats the cleanup.
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgNullReferenceException.Message + dtgNullReferenceException.StackTrace);
            }
            finally
            {
                // Runs even after an exception. The view is unregistered from the applet item
                // manager before the SV items are disposed, and both references are cleared.
                if (this._objSvItems != null)
                {
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                    this._objAppManager = null;
                }
            }
        }

        #endregion

        #region "IContextHelp Implementation"
        /// <summary>
        /// Gets the contextHelpID field, containing the context ID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Explicit interface implementation, so this fixed ID is reachable only through an
                // IContextHelp reference.
                return 1045;
            }
        }
        #endregion

        #region "IDtmActiveXControl Implementation"
        /// <summary>
        /// Init is used to initialize the host-procided functionality.
        /// </summary>
        /// <param name="invokeId">The invokeId, which is a unique ID of a host-provided instance. An ActiveX
        /// control should not care for the invokeID except that the ActiveX control has to pass this on to some
        /// interfaces.</param>
        /// <param name="functionCall">A string describing the function that the ActiveX must carry out. This string
        /// is passed unchanged from InvokeEditor.</param>
        /// <param name="dtm">The dtm parameter is the pointer to the interface.</param>
        /// <returns> true, if success else false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm fails at once, without changing any field.
                if (dtm == null)
                {
                    return false;
                }

                // The 'as' cast yields null when dtm does not implement IFDTManagerCallback.
                // Registration is then skipped and Init returns false at the check below.
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnIsRegisterSuccessfull = false;

                if (this._objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objDTMCallback = this._objFDTManagerRef.FetchStartAlwaysView();
                    // Direct cast: a callback that is not an IAlwaysView throws
                    // InvalidCastException, which the general catch turns into false.
                    this._objAlwaysView = (IAlwaysView)objDTMCallback;
                }

                // Register the current view with DTM
                this._objIView = this;

                if (this._objFDTManagerRef != null)
                {
                    // The view reference is passed by ref, so after this call _objIView holds
                    // whatever the manager leaves in it.
                    blnIsRegisterSuccessfull = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall);
                }

                if (!blnIsRegisterSuccessfull)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Returning since not registered.");
                    return false;
                }

                // Reached only after registration succeeds. Later failures return false and leave
                // the references set here in place.
                this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();

                // start the view/form
                GeneralCodes enmStartStatus = this._objAppManager.fncStartFormbyRef(ref this._objIView, "BRINOTOR.Src.EasySetup.EasySetup_Low_Alarm_31_32");
                // The string passed to fncStartFormbyRef equals this class's full type name.
                if (enmStartStatus != GeneralCodes.NoError)
                {
                    return false;
                }

                // The invoke ID is stored only on full success. PrepareToRelease and NotifyChanged
                // pass it to CloseActivex.
                this._strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException dtgNullReferenceException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgNullReferenceException.Message + dtgNullReferenceException.StackTrace);
                return false;
            }
            catch (Exception dtgGeneralException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgGeneralException.Message + dtgGeneralException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Before activeX can be released it will be called to perform any clean up operation
        /// </summary>
        /// <returns> true, if success else false</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex runs only when IsLaunchedFromEasySetUp has been called and SV items
            // exist. Cleanup runs in every case, and the result is always true.
            if (this._blnIsLaunchedfromEasySetup && this._objSvItems != null)
            {
                this._objSvItems.CloseActivex(this._strInvokeID);
            }

            this.Cleanup();
            return true;
        }
        #endregion

        #region "IResource Implementation"
        /// <summary>
        /// Get the resource string
        /// </summary>
        /// <param name="resourceId">String resource handle</param>
        /// <returns> String corresponding to the handle</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has set the always view, or after Cleanup has cleared it.
            if (this._objAlwaysView == null)
            {
                return null;
            }

            return this._objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Set IsLaunchedfromMDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set
            {
                // do nothing if not needed.
            }
        }

        /// <summary>
        /// Perform event when variable audit trail action should happen
        /// *</summary>
        /// <param name="parameterName">The parameter's name</param>
        /// <param name="changedFrom">The value before the change</param>
        /// <param name="changedTo">The value after the change</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // There is no null check: before Init sets the manager reference, or after Cleanup
            // clears it, this throws NullReferenceException.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Update parameter data state
        /// *</summary>
        /// <param name="objectName">Parameter name</param>
        /// <param name="parameterState">State of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Get the resource icon
        /// </summary>
        /// <param name="resourceId">string resource id</param>
        /// <returns> icon corresponding to the resource id</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            // The loaded object is cast directly, so a resource that is not an Icon throws
            // InvalidCastException.
            return (System.Drawing.Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get the resource image
        /// </summary>
        /// <param name="resourceId">string resource id</param>
        /// <returns> image corresponding to the resource id</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            // As with icons, a non-Image resource throws InvalidCastException at this cast.
            return (System.Drawing.Image)this._objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Launched from the Easy Setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // One-way flag; no code in this class resets it. PrepareToRelease reads it.
            this._blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Next button clicked in easy setup form.
        /// </summary>
        /// <param name="nextControlIndex">next control index</param>
        /// <param name="IsLastControl">Will be the last control or not</param>
        /// <param name="isError">Form has some error or not</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The page always reports next index 12 and not last, whatever the entered value;
            // isError is left as the caller passed it.
            nextControlIndex = 12;
            IsLastControl = false;
        }
        #endregion

        #region "IView Implementation"
        /// <summary>
        /// Destroy the form
        /// </summary>
        /// <returns>enumerator status</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease and always reports NoError.
            this.Cleanup();

            return ViewResult.NoError;
        }

        /// <summary>
        /// Hide the form
        /// </summary>
        /// <returns>enumerator status</returns>
        ViewResult IView.Hide()
        {
            // Hide and Show change nothing and return NoError.
            return ViewResult.NoError;
        }

        /// <summary>
        /// Any DTG item registered with handle and shadow flag will result in calling this function upon change
        /// </summary>
        /// <param name="lAppletItemHandle">handle of the item</param>
        /// <param name="bShadowValue">flag for shadow value</param>
        /// <param name="lStateInfo">State information</param>
        /// <param name="lUserlong">user defined value</param>
        /// <returns>enumerator status</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A change with state 0 is ignored before any lookup.
                if (lStateInfo == 0)
                {
                    return ViewResult.NoError;
                }

                // Before SetAppletItemManagRef creates the SV items, or after Cleanup disposes
                // them, changes are reported as NotImplemented.
                if (this._objSvItems == null)
                {
                    return ViewResult.NotImplemented;
                }

                DTGSVItem objDtgsvItem = this._objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objDtgsvItem == null)
                {
                    return ViewResult.NotImplemented;
                }

                object objValue = this._objSvItems.GetItemCurrentValue(objDtgsvItem);

                // Only the two private release flags registered in SetAppletItemManagRef are acted
                // on; every other item falls through to NoError.
                switch (objDtgsvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converts with the culture read from the always view. For example, a
                        // current value of true on either flag calls CloseActivex with the stored
                        // invoke ID.
                        var blnvalue = Convert.ToBoolean(objValue, this._objCurrentCulture);
                        if (blnvalue)
                        {
                            this._objSvItems.CloseActivex(this._strInvokeID);
                        }

                        break;
                    default:
                        break;
                }

                return ViewResult.NoError;
            }
            catch (NullReferenceException dtgNullReferenceException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgNullReferenceException.Message + dtgNullReferenceException.StackTrace);
                // Exceptions are logged, but the host still receives NoError.
                return ViewResult.NoError;
            }
            catch (Exception dtgGeneralException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgGeneralException.Message + dtgGeneralException.StackTrace);
                return ViewResult.NoError;
            }
        }

        /// <summary>
        /// Initialized all the required variables and interface objects
        /// </summary>
        /// <param name="lViewHandle"> local view handle</param>
        /// <param name="clsAppletItemManager"> Applet item manager class reference</param>
        /// <returns>enumerator status</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objAppManager = clsAppletItemManager;
                bool blnRegisterflag = true;

                // create SVItem object
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // create Sequence Manager object
                DTGSequenceManager objDtgSequenceManager = new DTGSequenceManager(this._objSvItems);

                // Depends on Init having set _objAlwaysView. If it is null, or the country code
                // gives no valid culture, the exception is caught and NoAppletItemManager is
                // returned.
                this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

                // The control handler is registered before the FDT items.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // Now Register items to dTG
                if (!this._objSvItems.RegisterFDTItems())
                {
                    // This early return skips the release flags, the UI refresh and the culture
                    // subscription.
                    return ViewResult.NoAppletItemManager;
                }

                // Both private flags are VT_BOOL system items that start false. A failed
                // registration is only logged and flagged, so setup continues and the result
                // becomes NoAppletItemManager at the end.
                var objPrepareToRelease = this._objSvItems.Register(DataTypeId.VT_BOOL, "&&private&&PreparetoRelease", false, DTGSVItemType.FDT_SYS_ITEM);
                if (objPrepareToRelease == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Failed to Register &&private&&PreparetoRelease");
                    blnRegisterflag = false;
                }

                var objPreparetoReleaseComm = this._objSvItems.Register(DataTypeId.VT_BOOL, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.FDT_SYS_ITEM);
                if (objPreparetoReleaseComm == null)
                {
                    this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnRegisterflag = false;
                }

                // Update UI
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues RefreshUI on the UI thread when the call arrives on
                    // another thread.
                    this.BeginInvoke(new MethodInvoker(this.RefreshUI));
                }
                else
                {
                    this.RefreshUI();
                }

                // Register for the culture change event
                this.RegisterEvent();

                // Reported after the UI refresh and event subscription, so a failed flag
                // registration still leaves the page usable.
                if (!blnRegisterflag)
                {
                    return ViewResult.NoAppletItemManager;
                }

                return ViewResult.NoError;
            }
            catch (NullReferenceException dtgNullReferenceException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgNullReferenceException.Message + dtgNullReferenceException.StackTrace);
                return ViewResult.NoAppletItemManager;
            }
            catch (Exception dtgGeneralException)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, dtgGeneralException.Message + dtgGeneralException.StackTrace);
                return ViewResult.NoAppletItemManager;
            }
        }

        /// <summary>
        /// Show the current form
        /// </summary>
        /// <returns>enumerator status</returns>
        ViewResult IView.Show()
        {
            return ViewResult.NoError;
        }
        #endregion

        #region Events
        /// <summary>
        /// Catches only ThreadAbortException. A null _objAlwaysView throws NullReferenceException
        /// up to the caller's catch.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                this._objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.High, "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the labels refresh, so later NotifyChanged conversions
            // use the new country code.
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.RefreshUI));
            }
            else
            {
                this.RefreshUI();
            }
        }
        #endregion

        /// <summary>
        /// Disposes only the designer components. The registrations released by Cleanup are not
        /// touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOperationMode1 = new System.Windows.Forms.GroupBox();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.txtLowAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOperationMode1.SuspendLayout();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(764, 446);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(764, 25);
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpOperationMode1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 693);
            this.panel1.TabIndex = 1;
            // 
            // grpOperationMode1
            // 
            this.grpOperationMode1.Controls.Add(this.lblUnitForMin);
            this.grpOperationMode1.Controls.Add(this.txtLowAlarm);
            this.grpOperationMode1.Location = new System.Drawing.Point(13, 12);
            this.grpOperationMode1.Name = "grpOperationMode1";
            this.grpOperationMode1.Size = new System.Drawing.Size(724, 95);
            this.grpOperationMode1.TabIndex = 3;
            this.grpOperationMode1.TabStop = false;
            this.grpOperationMode1.Text = "Easy Setup";
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(7, 60);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(114, 13);
            this.lblUnitForMin.TabIndex = 15;
            this.lblUnitForMin.Text = " Range 3.5mA...3.6mA";
            // 
            // txtLowAlarm
            // 
            this.txtLowAlarm.AcceptsReturn = false;
            this.txtLowAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowAlarm.AutoSize = true;
            this.txtLowAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowAlarm.CaptionLabel = "Low Alarm";
            this.txtLowAlarm.CaptionUnit = "mA";
            this.txtLowAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowAlarm.CycleTimeText = ((short)(0));
            this.txtLowAlarm.CycleTimeUnit = ((short)(0));
            this.txtLowAlarm.HideSelection = true;
            this.txtLowAlarm.LabelTextId = "LOW_ALARM";
            this.txtLowAlarm.LeftLabel = 0;
            this.txtLowAlarm.LeftText = 105;
            this.txtLowAlarm.LeftUnit = 268;
            this.txtLowAlarm.Lines = new string[0];
            this.txtLowAlarm.Location = new System.Drawing.Point(10, 31);
            this.txtLowAlarm.MaxLength = 32767;
            this.txtLowAlarm.MaxLimt = "";
            this.txtLowAlarm.MinLimt = "";
            this.txtLowAlarm.Multiline = false;
            this.txtLowAlarm.Name = "txtLowAlarm";
            this.txtLowAlarm.ObjectNameDispVal = "";
            this.txtLowAlarm.ObjectNameText = "CurrentOutput_currOut1_LowAlarmCurrent";
            this.txtLowAlarm.ObjectNameUnit = "";
            this.txtLowAlarm.PasswordChar = '\0';
            this.txtLowAlarm.ReadOnly = false;
            this.txtLowAlarm.RegisterStatusText = false;
            this.txtLowAlarm.RegisterStatusUnit = false;
            this.txtLowAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowAlarm.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.DATA_NOTEDITABLE;
            this.txtLowAlarm.SetPrecision = 2;
            this.txtLowAlarm.ShowIcon = true;
            this.txtLowAlarm.Size = new System.Drawing.Size(307, 20);
            this.txtLowAlarm.SuppressResize = true;
            this.txtLowAlarm.TabIndex = 5;
            this.txtLowAlarm.Tag = "1";
            this.txtLowAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowAlarm.TextWidth = 157;
            this.txtLowAlarm.ToolTipIcon = "";
            this.txtLowAlarm.ToolTipText = "3.5...3.6";
            this.txtLowAlarm.UnitTextId = "";
            this.txtLowAlarm.UseSystemPasswordChar = false;
            this.txtLowAlarm.VisibleLabel = true;
            this.txtLowAlarm.VisibleUnit = true;
            this.txtLowAlarm.WidthLabel = 75;
            this.txtLowAlarm.WidthUnit = 39;
            this.txtLowAlarm.WordWrap = true;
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
            // EasySetup_Low_Alarm_31_32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_Low_Alarm_31_32";
            this.Size = new System.Drawing.Size(764, 446);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOperationMode1.ResumeLayout(false);
            this.grpOperationMode1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Function is executed when user press F1 key on the form, shows help
        /// </summary>
        /// <param name="sender">control which has focus</param>
        /// <param name="hlpevent">Help event argument</param>
        private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help stays silent until SetAppletItemManagRef and Init have supplied both objects,
            // and again after Cleanup clears them.
            if (this._objSvItems == null || this._objAlwaysView == null) return;
            string strFileName = this._objSvItems.FetchHelpFileName();

            // The country code is converted to an int and passed to the help dialog together with
            // the help file name from the SV items.
            this._objHelp.ShowHelp(this, Convert.ToInt32(this._objAlwaysView.GetCountryCode), strFileName);
        }
    }
}
