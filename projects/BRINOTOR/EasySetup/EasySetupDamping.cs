/*
 * Hosts a damping entry screen as a WinForms user control that an FDT frame loads as an ActiveX
 * control, with one text field bound to the FrontendCalcs_DampingMass object. The constructor
 * builds the controls and hooks help. Init then gets the always-view from the DTM, registers this
 * view and starts the form by reference. SetAppletItemManagRef receives the view handle and item
 * manager, builds the DTGSVItems collection, registers bound controls and named state items, sets
 * the culture, refreshes captions and hooks culture changes. NotifyChanged closes the control when
 * a private release item turns true, and PrepareToRelease or Destroy run Cleanup, which
 * unregisters and drops the shared references once.
 */
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;

using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Easy Setup
    /// </summary>
    public sealed class EasySetupDamping : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region 'File Level Member Vars

        /// <summary>
        /// Source tag passed with every debug and trace message this control writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Easy_Setup_Damping";      
        /// <summary>
        /// Set at the end of Cleanup's main body so that later calls return early.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also closes the
        /// ActiveX through the item collection before cleanup.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Obtained in Init from the FDT manager; it supplies resource strings, icons, images, the
        /// country code and the culture-change event.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Rebuilt from the always-view country code in SetAppletItemManagRef and on every culture
        /// change; used when converting item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private IFDTManagerCallback _objFDTManagerRef;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Holds this control as IView so it can be passed by ref to the registration and
        /// form-start calls, which may replace it.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null by Cleanup; NotifyChanged and help
        /// both check it before use.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Stored only after Init fully succeeds; later passed to CloseActivex to close this
        /// instance.
        /// </summary>
        private string _strInvokeID;
        private const int COMBO_WIDTH = 150;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper that is registered against the item manager in SetAppletItemManagRef and
        /// unregistered in Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUpperFrequency;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDamping;
        private System.Windows.Forms.Label lblUnitForMin;
        private System.ComponentModel.IContainer components = null;
        #endregion


        /// <summary>
        /// Initializes a new instance of EasySetupDamping class.
        /// </summary>
        public EasySetupDamping()
        {
            // Creates all child controls first, including the handler and text field that later
            // registration code uses; _objHelp is readonly, so it can only be assigned here.
            InitializeComponent();

            // Initialize help variable
            _objHelp = new DlgHelp();
            // Set up the delegate to be executed when HelpRequested event has been occured.
            HelpRequested += onHelpRequested;
        }


        /// <summary>
        /// Register View as ControlItem and Edd can also get the ProgID.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration and decorates the existing CLSID key, opened writable
            // in braces format; if that key is absent, nothing is written. Only SecurityException
            // is caught, so any other failure propagates to the registering tool.
            try
            {
                RegistryKey rkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (rkey != null)
                {
                    rkey.CreateSubKey("Control");
                    // Adds a Control marker subkey and one Implemented Categories entry under the
                    // class key.
                    rkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey mkey = rkey.CreateSubKey("MiscStatus");
                    // Writes the fixed MiscStatus string as the default value of that subkey.
                    if (mkey != null) mkey.SetValue("", "131457");

                    RegistryKey tkey = rkey.CreateSubKey("TypeLib");
                    // The TypeLib default value is the assembly's type library GUID, also in
                    // braces format.
                    if (tkey != null) tkey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo culture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (rkey != null)
                {
                    RegistryKey vkey = rkey.CreateSubKey("Version");
                    if (vkey != null) vkey.SetValue("", version.Major.ToString(culture) + "." + version.Minor.ToString(culture));
                    rkey.Close();
                }
            }

            catch (System.Security.SecurityException)
            {
                // The error is logged and not rethrown, so registration finishes without the extra
                // keys.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }


        /// <summary>
        /// Unregister the view class while uninstalling.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree; DeleteSubKeyTree throws ArgumentException when
                // the key does not exist, which the second catch turns into a log entry.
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

     
        #region 'Methods

        #region 'Method - RefreshUI

        /// <summary>
        /// Sets the header label and the group caption to the same EASYSETUP resource text; it does
        /// nothing until Init has obtained the always-view, and it touches controls, so callers
        /// marshal it to the UI thread.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpUpperFrequency.Text = _objAlwaysView.LoadResString("EASYSETUP");

            }
        }

        #endregion

        #region 'Method - CleanUp
        /// <summary>
        /// Called to release resources, unregister event and reset all references.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The return still runs the finally block, but by then _objSvItems is already
                // null, so a second call does nothing.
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
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, nullexp.Message + nullexp.StackTrace);
            }
            finally
            {
                // Placed in finally so the view is unregistered and the items are disposed even
                // when the try body throws; the view is unregistered from the manager before the
                // collection is disposed.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }
        #endregion

        #endregion

        #region 'Properties

        #region 'Property - ContextHelpID

        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed context help ID, returned regardless of state.
                return 1045;
            }
        }
        #endregion
        #endregion

        #region 'IDtmActiveXControl Implementation 
        #region 'Method - Init

        /// <summary>
        /// Returns false when dtm is null, when it is not an IFDTManagerCallback (registration is
        /// then never attempted), when registration fails, or when the form start does not return
        /// GC_OK; any exception is logged and also yields false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blRegistered = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objDTMStartAlwaysCallBack = _objFDTManagerRef.FetchStartAlwaysView();

                    // A direct cast, so a callback that is not an IAlwaysView raises
                    // InvalidCastException, which the general catch turns into false.
                    _objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallBack;

                }


                _objIView = this;

                if (_objFDTManagerRef != null)
                    blRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blRegistered)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Returning since not registered.");
                    return false;
                }

                // Reached only when registration succeeded, which requires _objFDTManagerRef to be
                // non-null.
                _objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The form is identified by this type's full name as a string, so it must be kept
                // in step with the namespace and class name.
                GeneralCodes genCode = _objAppItemManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupDamping");

                if (genCode != GeneralCodes.GC_OK)
                    return false;

                _strInvokeID = invokeId;

                // Publishes the current item collection and item manager on the static DTMHelper
                // for other code to use.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppItemManager;

                return true;

            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, nullexp.Message + nullexp.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return false;
            }
        }
        #endregion

        #region 'Method - PrepareToRelease

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX only when the control was launched from Easy Setup and items
            // exist; it then always cleans up and reports true.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;

        }
        #endregion
        #endregion

        #region 'IView Implementation

        /* IFDTManagerCallback is a very important interface used to interact between the EDD-INstance from Olesupport and the DTM
         * for example using saving, opening new window, updating FDT objects and bus browser etc */

        #region 'IResource

        #region 'Method - GetTextFromResource

        string IResource.GetTextFromResource(string resourceId)
        {
            // Text from ini file as per language
            return (_objAlwaysView == null) ? null : _objAlwaysView.LoadResString(resourceId);
        }
        #endregion

        #region 'Implementation - IsLaunchedfromMDI

        /// <summary>
        /// The setter ignores its value; this view keeps no MDI state.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set { } }
        #endregion

        #region 'Method - PerformAuditTrailVariableEvent

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit-trail change straight to the FDT manager reference taken in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        #endregion

        #region 'Method - UpdateParameterDataState

        /// <summary>
        /// Data-state updates are not handled by this view.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion
        #region 'Method - GetIconFromResource

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The loaded resource is cast to Icon; without an always-view the result is null.
            return (_objAlwaysView == null) ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        #endregion

        #region 'Method - GetImageFromResource

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        #endregion

        #region 'Method - IsLaunchedFromEasySetUp

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only sets the flag; nothing in this class clears it.
            _blnIsLaunchedfromEasySetup = true;
        }
        #endregion


        #region 'Method - NextClicked
        /// <summary>
        /// This method will be executed when wizard's next button is pushed.
        /// </summary>
        /// <param name="nextControlIndex">Return the desired next control's index.</param>
        /// <param name="IsLastControl">Returns whether current control is last or not.</param>
        /// <param name="isError">Returns whether error occured or not.</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always reports next index 10 and not-last; isError is left as the caller passed it.
            nextControlIndex = 10; 
            IsLastControl = false;
        }
        #endregion
        #endregion
        #region 'Method - Destroy

        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease both call Cleanup, and its disposed flag makes the
            // second call harmless.
            Cleanup();
            return ViewResult.OK;
        }
        #endregion

        #region 'Method - Hide

        /// <summary>
        /// Show and Hide do no work and always report OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region 'Method - NotifyChanged

        /// <summary>
        /// A state info of 0 returns OK without reading the item; otherwise the item is looked up
        /// by handle, and only the two private release items act. Errors are logged but still
        /// return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (lStateInfo == 0)
                    return ViewResult.OK;

                if (_objSvItems == null)
                    return ViewResult.BAD;

                DTGSVItem objChangedItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objChangedItem == null)
                    return ViewResult.BAD;


                object objValue = _objSvItems.GetItemCurrentValue(objChangedItem);

                switch (objChangedItem.ItemName)
                {

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The item value is converted with the current culture, so a stored true
                        // closes this instance using the invoke ID kept by Init; other items are
                        // ignored.
                        bool blnCloseApplet = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnCloseApplet)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;

                }
                return ViewResult.OK;

            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, nullexp.Message + nullexp.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.OK;
            }
        }
        #endregion

        #region 'Method - SetAppletItemManagRef

        /// <summary>
        /// The steps depend on each other: the item collection must exist before library items and
        /// named items are registered, and the culture needs the always-view from Init.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppItemManager = clsAppletItemManager;
                bool binitStatus = true;
                const int lGroupHandle = -1;
                // Ties the new item collection to this view handle and the given manager.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                new DTGSequenceManager(_objSvItems);
                
             

                #region 'Enum Culturecode

                // Needs _objAlwaysView from Init; if it is null, the NullReferenceException catch
                // returns BAD.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                #endregion


                #region 'Control Item Handling

                // Registers the designer controls with the item manager, with this control as
                // their owner.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);


                #endregion
                #region 'Lib Items

                bool blibregstatus = _objSvItems.RegisterFDTItems();
              
                // A library registration failure returns BAD at once, before any named items, UI
                // refresh or event hookup.
                if (!blibregstatus)  return ViewResult.BAD;

                #endregion

                #region 'Register the change event for the items in Easy Set up
                #region '&&private&&PreparetoRelease

                // Each failed Register logs and clears binitStatus but continues, so all five
                // items are attempted; BAD is returned only at the end.
                if (_objSvItems.Register(DataTypeId.DATATYPE_BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoRelease");
                    binitStatus = false;
                }


                if (_objSvItems.Register(DataTypeId.DATATYPE_BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoReleaseComm");
                    binitStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.DATATYPE_INTEGER16, "PhysicalBlockFEB_transmType", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register PhysicalBlockFEB_transmType");
                    binitStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.DATATYPE_INTEGER16, "Coordinator_digitalOut1Mode", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register Coordinator_digitalOut1Mode");
                    binitStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.DATATYPE_INTEGER16, "dummyobjectforregistration", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register dummyobjectforregistration");
                    binitStatus = false;
                }
                #endregion

                #endregion
                #region 'Update UI
               // This call may arrive off the UI thread, so BeginInvoke queues RefreshUI
               // asynchronously instead of touching controls here.
               if (InvokeRequired)
                   BeginInvoke(new MethodInvoker(RefreshUI));
               else
                   RefreshUI();

                #endregion

                #region 'Register the Events
                // The culture handler is hooked even when an item registration failed, and Cleanup
                // later removes it.
                RegisterEvent();
                #endregion
                if (!binitStatus)
                    return ViewResult.BAD;

                return ViewResult.OK;
            }
            catch (NullReferenceException nullexp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, nullexp.Message + nullexp.StackTrace);
                return ViewResult.BAD;
            }
            catch (Exception exp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exp.Message + exp.StackTrace);
                return ViewResult.BAD;
            }
        }

        #endregion

        #region 'Method - Show

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #endregion

        #region Events

         #region 'Event - RegisterEvent
        /// <summary>
        /// This is the main function  from which we register all the events raised by the DTM.\n
        /// This function simply registers events by += that is Event add operator.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here; a NullReferenceException propagates to
                // the caller's catch.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "RegisterEvent for culture change failed");
            }
        }
        #endregion


        /// <summary>
        /// Rebuilds the culture from the new country code, then refreshes the captions on the UI
        /// thread.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            // Update UI
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }


        #region 'Method - EnableDisableGUIBasedOnConnectState

        /// <summary>
        /// EnableDisableGUIBasedOnConnectState
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private Connect item as Int16 in the current culture and casts it to
            // ConnectState; only CONNECTED_DOWNLOAD_COMPLETED enables the control, and any other
            // state disables it.
            ConnectState eConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            if (eConnectState == ConnectState.CONNECTED_DOWNLOAD_COMPLETED)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        #endregion

        #endregion
        #region Helper Functions

        /// <summary>
        /// Releases only the designer components; item and event cleanup runs separately through
        /// Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out a one-column table with a 29-pixel header row that holds the title label and a
        /// scrollable body that holds the group box; txtDamping is bound to
        /// FrontendCalcs_DampingMass with precision 2, and the control item handler sits hidden
        /// outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUpperFrequency = new System.Windows.Forms.GroupBox();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUpperFrequency.SuspendLayout();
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUpperFrequency);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUpperFrequency
            // 
            this.grpUpperFrequency.Controls.Add(this.lblUnitForMin);
            this.grpUpperFrequency.Controls.Add(this.txtDamping);
            this.grpUpperFrequency.Location = new System.Drawing.Point(23, 13);
            this.grpUpperFrequency.Name = "grpUpperFrequency";
            this.grpUpperFrequency.Size = new System.Drawing.Size(707, 79);
            this.grpUpperFrequency.TabIndex = 4;
            this.grpUpperFrequency.TabStop = false;
            this.grpUpperFrequency.Text = "Easy Setup";
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(11, 51);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(96, 13);
            this.lblUnitForMin.TabIndex = 28;
            this.lblUnitForMin.Text = " Range 0.04...60.0";
            // 
            // txtDamping
            // 
            this.txtDamping.AcceptsReturn = false;
            this.txtDamping.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping.AutoSize = true;
            this.txtDamping.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping.CaptionLabel = "Damping";
            this.txtDamping.CaptionUnit = "s";
            this.txtDamping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping.CycleTimeText = ((short)(0));
            this.txtDamping.CycleTimeUnit = ((short)(0));
            this.txtDamping.HideSelection = true;
            this.txtDamping.LabelTextId = "DAMPING";
            this.txtDamping.LeftLabel = ((short)(0));
            this.txtDamping.LeftText = ((short)(105));
            this.txtDamping.LeftUnit = ((short)(251));
            this.txtDamping.Lines = new string[0];
            this.txtDamping.Location = new System.Drawing.Point(13, 26);
            this.txtDamping.MaxLength = 32767;
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Multiline = false;
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameDispVal = "";
            this.txtDamping.ObjectNameText = "FrontendCalcs_DampingMass";
            this.txtDamping.ObjectNameUnit = "";
            this.txtDamping.PasswordChar = '\0';
            this.txtDamping.ReadOnly = false;
            this.txtDamping.RegisterStatusText = false;
            this.txtDamping.RegisterStatusUnit = false;
            this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.USER;
            this.txtDamping.SetPrecision = ((short)(2));
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(282, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 27;
            this.txtDamping.Tag = "1";
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 140;
            this.txtDamping.ToolTipIcon = null;
            this.txtDamping.ToolTipText = "";
            this.txtDamping.UnitTextId = "s";
            this.txtDamping.UseSystemPasswordChar = false;
            this.txtDamping.VisibleLabel = true;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 75;
            this.txtDamping.WidthUnit = 30;
            this.txtDamping.WordWrap = true;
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
            // EasySetupDamping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDamping";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUpperFrequency.ResumeLayout(false);
            this.grpUpperFrequency.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion

        #region "OnHelpRequested"

        /// <summary>
        /// Shows help only after both the item collection and the always-view exist; the country
        /// code is converted to Int32 and passed with the help file name from the items.
        /// </summary>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            string helpfilename = _objSvItems.FetchHelpFileName();

            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpfilename);
        }
        #endregion
    }
}
