/*
 * A Windows Forms page embedded as a COM ActiveX control in an FDT host, used to pick the unit of
 * the volume totalizer. The host calls Init, which registers the view and starts the form; the
 * framework then calls SetAppletItemManagRef, which builds the item collection, registers the
 * device items and subscribes to culture changes. Item updates arrive through NotifyChanged, which
 * shows or hides the custom-unit group and copies unit strings. Pressing Next in the setup wizard
 * commits any edit and starts a download sequence. PrepareToRelease or Destroy runs Cleanup, which
 * unregisters everything once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Font = System.Drawing.Font;
using Icon = System.Drawing.Icon;

namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Class of Easy Setup Unit Volume Totalizer.
    /// </summary>
    public sealed class EasySetupUnitVolumeTotalizer : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Help dialog created in the constructor; onHelpRequested uses it to open the help file.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Shared tracing helper used by every catch block and status log in this class.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set at the end of a successful Cleanup so that later calls from PrepareToRelease and
        /// Destroy skip the unregister steps.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// itself only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Resource, culture and sequence provider fetched in Init; null until then, and null again
        /// after Cleanup, so the resource getters return null in those states.
        /// </summary>
        private GARSATRO.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture built from the host's country code; NotifyChanged uses it to convert
        /// prepare-to-release values to bool.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Set from the IDtm passed to Init; null when that object does not implement
        /// IFDTManagerCallback.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView because the registration and start calls take it by ref,
        /// which needs a variable rather than the this expression.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; NotifyChanged fails while it is null,
        /// and Cleanup disposes it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Component name attached to every trace message from this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitVolumeTotalizer";
        /// <summary>
        /// Invoke id from a successful Init; passed to CloseActivex so the framework knows which
        /// instance to unload.
        /// </summary>
        private string _strInvokeID;
        // to follow hp566 windows layout
        private const int COMBO_WIDTH = 150;
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Set to 1 each time DownloadUnitVolumeTotalizer starts a sequence.
        /// </summary>
        private int _intActiveFlag;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupUnitVolumeTotalizer()
        {
            // Must run before InitControls, because the combo box it adjusts is created here.
            InitializeComponent();
            // Keeping one help instance lets each F1 press reuse it.
            _objHelp = new DlgHelp();
            //subscribe event for F1 help
            HelpRequested += onHelpRequested;                                                                                    
            // Initialization of controls.
            InitControls();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// COM Register Function for Active X Control.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration of the assembly and adds the keys a host needs to treat
            // this class as an ActiveX control under its CLSID.
            try
            {
                // Opened writable so subkeys can be added; returns null when the CLSID key does
                // not exist yet, and then nothing is written.
                var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + Convert.ToString(type.GUID.ToString("B")), true);

                if (key != null)
                {
                    // Required for the control to be sited in a container
                    key.CreateSubKey("Control");

                    // Required for ClsId of control
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Required for status information
                    Microsoft.Win32.RegistryKey newSubKey = key.CreateSubKey("MiscStatus");
                    // The default value of MiscStatus is written only when CreateSubKey returned a
                    // key.
                    if (newSubKey != null) newSubKey.SetValue("", "131457");

                    // Required since the control is a type library
                    newSubKey = key.CreateSubKey("TypeLib");
                    // Points the control at the type library of its own assembly, written in
                    // braced "B" GUID form.
                    if (newSubKey != null) newSubKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the version digits free of locale formatting.
                var s = System.Globalization.CultureInfo.InvariantCulture;
                var ver = type.Assembly.GetName().Version;
                // This second check on the same key keeps the Version write and the Close call off
                // the path where the CLSID key was missing.
                if (key != null)
                {
                    var subkey = key.CreateSubKey("Version");
                    // A character added to a string is concatenated as text, so the dot joins the
                    // two numbers.
                    if (subkey != null) subkey.SetValue("", ver.Major.ToString(s) + '.' + ver.Minor.ToString(s));

                    //Close key
                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Registry writes without administrator rights raise SecurityException; it is
                // logged and registration goes on without these keys.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// End Register COM object.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID subtree, which includes every subkey RegisterFunction
            // created.
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent; that case is
                // caught below, so unregistering twice does not fail.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + Convert.ToString(type.GUID.ToString("B")));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // A CLSID key that is already gone is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// Invokes when culture is changed.
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has set the provider, the group and header keep their designer text.
            if (_objAlwaysView != null)
            {
                // The group box and the header label both show the same "EASYSETUP" resource
                // string.
                grpUnitVolumeTotalizer.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initialization of controls.
        /// </summary>
        private void InitControls()
        {
            // Replaces the designer width of 226 with 150.
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Clean up all the variables.
        /// </summary>
        private void Cleanup()
        {
            // The finally block runs on every path, including the early return below, so the item
            // collection is always released when it still exists.
            try
            {
                //Return if already disposed
                if (_blnDisposed)
                    return;
                //Unregisters the item sent from DtmAppManager
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                //Unregisters the DTM from FDT    
                _objFDTManagerRef = null;
                //Clear start always references
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                // The culture handler is detached before the reference is dropped; otherwise the
                // provider would keep calling into a released control.
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Reached only when no exception occurred, so a failure above leaves the flag
                // false and a later call tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException nEx)
            {
                // A NullReferenceException during teardown is logged, not rethrown.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
            }
            finally
            {
                //Unregister the view with the framework so that an unloaded DTM does not get notified
                if (_objSvItems != null)
                {
                    // The view is unregistered before the collection is disposed, because the
                    // unregister call goes through the collection's manager.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion Private Methods

        #region IContextHelp

        /// <summary>
        /// Fixed context help id that this page reports to the host.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1045;
            }
        }

        #endregion IContextHelp

        #region IDtmActiveXControl

        /// <summary>
        /// Initializes the active element
        /// called by the framework
        /// </summary>
        /// <param name="invokeId">This is unique ID generated for every Invoke</param>
        /// <param name="functionCall">GUID string</param>
        /// <param name="dtm">Implements the IDTM interface in the FDT</param>
        /// <returns>bool Status</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false on every failure path, including exceptions, so the host never sees an
            // exception from this method.
            try
            {
                // Without a DTM there is nothing to register against.
                if (dtm == null)
                {
                    return false;
                }

                // get our FDTManagerCallback interface, so we can register the UI, get a reference
                // to the app item manager later and establish connection to the DTM
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Stays false when the DTM is not an IFDTManagerCallback, so the check below then
                // returns before any manager call.
                var blnReturnState = false;

                if (_objFDTManagerRef != null)
                {
                    // The provider is taken before registration, because SetAppletItemManagRef,
                    // called once the view is registered, reads its country code.
                    var objStandAloneManager = _objFDTManagerRef.FetchStartAlwaysView();
                    // This direct cast throws InvalidCastException when the object is another
                    // type; the general catch below turns that into false.
                    _objAlwaysView = (GARSATRO.Src.IAlwaysView)objStandAloneManager;
                }

                // Assigned here because the registration and start calls below take it by ref.
                _objIView = this;
                //Register
                if (_objFDTManagerRef != null)
                    blnReturnState = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                // An unregistered view cannot receive items, so the method stops here.
                if (!blnReturnState)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // let's ask the FDT for a reference to the IApplicationItemManager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Stored in DTMHelper so the static helpers used in UnitTotalizerQvChanged can
                // read and write device items.
                DTMHelper.AppletItemManager = _objAppManager;

                // Start Form by Reference
                var enumStatus = (GeneralCodes)_objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupUnitVolumeTotalizer");
                // Check StartForm return value
                if (enumStatus != GeneralCodes.OK)
                    return false;
                // Stored only after the form started with OK; PrepareToRelease and NotifyChanged
                // later pass it to CloseActivex.
                _strInvokeID = invokeId;
                // Publishes whatever collection exists at this point; _objSvItems is assigned only
                // in SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                // Both catch blocks log the message and stack trace and report failure.
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The framework can only unload the activeX upon a succesfull return of PrepareToRelease. 
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // AppletItemManager call CloseActivex
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            //Clean Up
            Cleanup();
            // Always returns true, so the framework may unload the control even when Cleanup
            // logged an error.
            return true;
        }
        #endregion IDtmActiveXControl

        #region IResource

        /// <summary>
        /// Returns a text from a resource).
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Resource text comes from the host provider; null is returned until Init has set it.
            if (_objAlwaysView != null)
                return _objAlwaysView.LoadResString(resourceId);
            // Callers must handle null, which is returned before Init and after Cleanup.
            return null;
        }

        /// <summary>
        /// Property Sets true for MDI and false for non MDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI { set { } }

        /// <summary>
        /// To handle audit trial functionality
        /// </summary>
        /// <param name="parameterName">ParameterName</param>
        /// <param name="changedFrom">ChangedFrom</param>
        /// <param name="changedTo">ChangedTo</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // To update the Audit Trial database
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// To update the dataflags
        /// </summary>
        /// <param name="objectName">ObjectName</param>
        /// <param name="parameterState">IDataState</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        /// <summary>
        /// Returns the icon for the resource id.
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The icon, like the image below, is cast from the provider's return value; without a
            // provider the result is null.
            if (_objAlwaysView != null)
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
            return null;
        }

        /// <summary>
        /// Returns the image for the resource id.
        /// </summary>
        /// <param name="resourceId">resource id</param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same pattern as the icon lookup, with a cast to Image.
            if (_objAlwaysView != null)
                return (Image)_objAlwaysView.LoadResImage(resourceId);
            return null;
        }

        /// <summary>
        /// This function is used by lan screen to find whether they are launched from easy setup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only sets the flag, which is never cleared, so it affects only the next
            // PrepareToRelease.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// This function is for integrated pulldowns/next operations.
        /// </summary>
        /// <param name="nextControlIndex">Next Control Index.(not used for newly created controls)</param>
        /// <param name="IsLastControl">Last Control</param>
        /// <param name="isError">Error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // isError is left as passed in. A changed unit is committed and downloaded through this
            // page's sequence first.
            if (dtgCtrlItemHandler1.ControlDataModifiedStatus() == DataState.Changed && dtgCtrlItemHandler1.CommitDataChanges())
                DownloadUnitVolumeTotalizer();
            // These outputs are the same whether or not anything was committed or downloaded.
            nextControlIndex = 5;
            IsLastControl = false;
        }

        #endregion IResource

        #region IView

        /// <summary>
        /// The framework calls this method when the control is destroyed.
        /// The control can do its final cleanup here.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag makes the second call do
            // nothing beyond the finally check.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hide and Show need no work here and always report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// Notify Changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every exception is logged and reported as OK, so the framework never sees a failure
            // caused by this handler throwing.
            try
            {
                //Check the State
                if (lStateInfo.Equals((int)StateInfo.None))
                    return ViewResult.OK;
                //Check whether itemsCollection is null or not
                if (_objSvItems == null)
                    return ViewResult.Fail;
                //Fetch the DTM item from the ItemCollection
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                // A handle not found in the collection is reported as Fail.
                if (objItem == null)
                    return ViewResult.Fail;
                // The current value is read once and used only by the prepare-to-release cases.
                var objItemValue = _objSvItems.GetItemCurrentValue(objItem);
                // Names not handled below fall through the switch and return OK.
                switch (objItem.ItemName)
                {
                    // Both prepare-to-release items are treated the same way.
                    case ConstSavDtmAlw.StrPrivatePrepareToReleaseComm:
                    case ConstSavDtmAlw.StrPrivatePrepareToRelease:
                        // A value that cannot be converted to bool throws, and the general catch
                        // still returns OK.
                        var blnPreparetoreleaseComm = Convert.ToBoolean(objItemValue, _objCurrentCulture);
                        // framework wants us to unload the activeX
                        if (blnPreparetoreleaseComm)
                            _objSvItems.CloseActivex(_strInvokeID);
                        // No close happens when the value converts to false.
                        break;
                    // The unit code item is the one the unit combo box is bound to in
                    // InitializeComponent.
                    case ConstEasySetup.StrTotalizerTotQvUnitCode:
                        // NotifyChanged can arrive on a thread other than the UI thread, and
                        // control properties may only be changed on the thread that created them.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodUpdate = UnitTotalizerQvChanged;
                            // BeginInvoke queues the update and returns at once, so the framework
                            // callback is not blocked by the UI.
                            BeginInvoke(methodUpdate);
                        }
                        else
                            this.UnitTotalizerQvChanged();
                        break;
                    // When the custom unit string changes, the copy is refreshed only while the
                    // programmable unit is selected.
                    case ConstEasySetup.StrUnitsOfMeasureVolumeCustomStrg:
                        {
                            // The unit code is read through DTMHelper and not from objItem,
                            // because objItem here is the string item.
                            var unsigned16SelectedValue = (uint)DTMHelper.GetUIntObjectValue(ConstEasySetup.StrTotalizerTotQvUnitCode, false);
                            //Here 1521 indicate that ItemValue 'Prog. Unit' which when selected visible prog unit grid
                            if (unsigned16SelectedValue == (int)CommonConstants.ProgUnitVolumeFlowTotalizerEnum.ProgUnit)
                            {
                                this.UpdateCustomUnitStringForTotalizerQv();
                            }
                        }
                        break;
                }
                // OK is returned both for handled names and for names the switch ignores.
                return ViewResult.OK;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                // Both catch blocks return OK, unlike SetAppletItemManagRef, whose catches return
                // Fail.
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Set AppletItemManager Reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must run after Init has set _objAlwaysView; otherwise reading the country code
            // throws NullReferenceException, which is logged and answered with Fail.
            try
            {
                // Becomes false when any single Register call fails, but registration goes on so
                // that every failure is logged.
                var blnIsRegisterSucessful = true;
                // Create DTG Items Collection
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Built on the collection; no reference to it is kept here.
                new DTGSequenceManager(_objSvItems);
                //Create CultureInfo
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                //Registers with DTM through Device Manager
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //Register all the SV Items 
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Fail;
                //Register all the SV Items from SAV DTM
                if (_objSvItems.Register(DataTypeId.UnsignedMco8, ConstSavDtmAlw.StrPrivatePrepareToRelease, false, DTGSVItemType.NotVisible) == null)
                {
                    // Each failed registration is logged by item name.
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstSavDtmAlw.StrPrivatePrepareToRelease);
                    blnIsRegisterSucessful = false;
                }
                if (_objSvItems.Register(DataTypeId.UnsignedMco8, ConstSavDtmAlw.StrPrivatePrepareToReleaseComm, false, DTGSVItemType.NotVisible) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstSavDtmAlw.StrPrivatePrepareToReleaseComm);
                    blnIsRegisterSucessful = false;
                }
                // The unit code is registered as a 16-bit unsigned item, matching the uint read in
                // UnitTotalizerQvChanged.
                if (_objSvItems.Register(DataTypeId.UnsignedMco16, ConstEasySetup.StrTotalizerTotQvUnitCode, false, DTGSVItemType.NotVisible) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstEasySetup.StrTotalizerTotQvUnitCode);
                    blnIsRegisterSucessful = false;
                }
                // Registers the custom unit string so changes to it reach NotifyChanged.
                if (_objSvItems.Register(DataTypeId.Utf8String, ConstEasySetup.StrUnitsOfMeasureVolumeCustomStrg, false, DTGSVItemType.NotVisible) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstEasySetup.StrUnitsOfMeasureVolumeCustomStrg);
                    blnIsRegisterSucessful = false;
                }
                if (_objSvItems.Register(DataTypeId.UnsignedMco16, ConstSavDtmAlw.StrCoordinatorOutputMappingPulseDo1, false, DTGSVItemType.NotVisible) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstSavDtmAlw.StrCoordinatorOutputMappingPulseDo1);
                    blnIsRegisterSucessful = false;
                }

                // Registered alongside the others, with the same 16-bit type.
                if (_objSvItems.Register(DataTypeId.UnsignedMco16, ConstSavDtmAlw.StrDummyObject, false, DTGSVItemType.NotVisible) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register " + ConstSavDtmAlw.StrDummyObject);
                    blnIsRegisterSucessful = false;
                }


                //Update the UI with the latested values
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();
                //To update the Culture Changes
                RegisterEvent();

                // The UI refresh and culture subscription above still happen when a registration
                // failed; only the return value reports it.
                if (!blnIsRegisterSucessful)
                    return ViewResult.Fail;

                // OK only when the collection and all six items registered.
                return ViewResult.OK;
            }
            catch (NullReferenceException nEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nEx.Message + nEx.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// Show
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView

        #region Events

        /// <summary>
        /// Register event to update culture changes in Windows
        /// </summary>
        private void RegisterEvent()
        {
            // The matching unsubscribe is in Cleanup.
            try
            {
                // Subscribe the culture changed event
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;

            }
            catch (System.Threading.ThreadAbortException)
            {
                // Only ThreadAbortException is caught here; any other exception goes up to the
                // catch blocks in SetAppletItemManagRef.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }
        }

        /// <summary>
        /// Event called if the language/culture changes
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="ca">Culture</param>
        private void objAlwaysView_OnCultureChanged(object sender, GARSATRO.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt on the calling thread, and only the UI refresh is moved to
            // the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // FDT provides ways to Update Culture Change
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }
        #endregion Events

        #region Functions

        /// <summary>
        /// Unit Totalizer Qv Changed
        /// </summary>
        private void UnitTotalizerQvChanged()
        {
            // Reads the current unit code from the device item through DTMHelper.
            var unsigned16SelectedValue = (uint)DTMHelper.GetUIntObjectValue(ConstEasySetup.StrTotalizerTotQvUnitCode, false);
            //Here 1521 indicate that ItemValue 'Prog. Unit' which when selected visible prog unit grid
            if (unsigned16SelectedValue == (int)CommonConstants.ProgUnitVolumeFlowTotalizerEnum.ProgUnit)
            {
                // The custom group sits at y 50 with height 79, ending at 129, so the outer group
                // returns to its designer height of 145 to contain it.
                grpProgUnitVolTotalizer.Visible = true;
                grpUnitVolumeTotalizer.Size = new Size(752, 145);
                // Copies the device's custom unit string so the displayed unit matches the name
                // the user entered.
                this.UpdateCustomUnitStringForTotalizerQv();
            }
            else
            {
                // Hiding the custom group leaves only the combo at y 19, height 21, so 57 is tall
                // enough for it.
                grpProgUnitVolTotalizer.Visible = false;
                grpUnitVolumeTotalizer.Size = new Size(752,57);
                // For a standard unit, the combo's displayed text becomes the totalizer's custom
                // unit string.
                DTMHelper.UpdateStringSVDObject(ConstEasySetup.StrCustomUnitVolumeTotalizer, cboUnitVolumeTotalizer.Text);
            }
            // Sets the static flag on AlwaysView after either branch.
            GARSATRO.Src.AlwaysView.enumtxt = true;
        }
        /// <summary>
        /// Copies the device's custom volume unit string into the custom totalizer unit item;
        /// called when the programmable unit is selected or its string changes.
        /// </summary>
        private void UpdateCustomUnitStringForTotalizerQv()
        {
            var strcustomUnit = DTMHelper.GetStringObjectValue(ConstEasySetup.StrUnitsOfMeasureVolumeCustomStrg, false);
            DTMHelper.UpdateStringSVDObject(ConstEasySetup.StrCustomUnitVolumeTotalizer, strcustomUnit);
        }
        /// <summary>
        /// Common method check the status and return the status and clear all the flags
        /// </summary>  
        private GeneralCodes DownloadUnitVolumeTotalizer()
        {
            // Marks that a download sequence was requested.
            _intActiveFlag = 1;

            //Start the Parameterize Commit
            var enmStatus = _objAlwaysView.StartSequence(ConstEasySetup.StrEasySetupVolumetotalizerUnit);
            // OK needs no log; other statuses are sorted only for logging and handed back to the
            // caller.
            if (enmStatus != GeneralCodes.OK)
            {
                // This status is treated as informational and logged as such.
                if (enmStatus == GeneralCodes.SavDownloadSToBeDoe)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");

                }
                else if (enmStatus == GeneralCodes.SavSeqIsRunning)//(uint)(-2142633983)
                {
                    // A sequence already running is logged as information, not as an error.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    // Any other status is logged as a warning.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warn, "Error in Starting Sequence");
                }
            }
            // The only caller, NextClickedinEasySetup, ignores this value.
            return enmStatus;
        }

        #endregion Functions

        #region Components

        /// <summary>
        /// Two-row layout: a fixed header row and a content row that fills the rest.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Header text set by RefreshUI.
        /// </summary>
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden item handler: registered in SetAppletItemManagRef, used for commit checks on
        /// Next, and unregistered in Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUnitVolumeTotalizer;
        /// <summary>
        /// Shown only while the programmable unit is selected; it holds the unit name and factor
        /// fields.
        /// </summary>
        private System.Windows.Forms.GroupBox grpProgUnitVolTotalizer;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitNameVolTot;
        /// <summary>
        /// Bound to the unit code item; its width is changed to 150 by InitControls.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitVolumeTotalizer;

        /// <summary>
        /// Designer Support Routines
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases only the designer container; the FDT registrations are released by Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Initialize Components
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitVolumeTotalizer = new System.Windows.Forms.GroupBox();
            grpProgUnitVolTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameVolTot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitVolumeTotalizer = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitVolumeTotalizer.SuspendLayout();
            this.grpProgUnitVolTotalizer.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpUnitVolumeTotalizer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitVolumeTotalizer
            // 
            this.grpUnitVolumeTotalizer.Controls.Add(grpProgUnitVolTotalizer);
            this.grpUnitVolumeTotalizer.Controls.Add(this.cboUnitVolumeTotalizer);
            this.grpUnitVolumeTotalizer.Location = new System.Drawing.Point(14, 12);
            this.grpUnitVolumeTotalizer.Name = "grpUnitVolumeTotalizer";
            this.grpUnitVolumeTotalizer.Size = new System.Drawing.Size(752, 145);
            this.grpUnitVolumeTotalizer.TabIndex = 16;
            this.grpUnitVolumeTotalizer.TabStop = false;
            this.grpUnitVolumeTotalizer.Text = "Easy Setup";
            // 
            // grpProgUnitVolTotalizer
            //
            grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitFactorVolTot);
            grpProgUnitVolTotalizer.Controls.Add(this.txtProgUnitNameVolTot);
            grpProgUnitVolTotalizer.Location = new System.Drawing.Point(11, 50);
            grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            grpProgUnitVolTotalizer.Size = new System.Drawing.Size(731, 79);
            grpProgUnitVolTotalizer.TabIndex = 35;
            grpProgUnitVolTotalizer.TabStop = false;
            grpProgUnitVolTotalizer.Text = "Prog. Unit Volume Totalizer(custom)";
            // 
            // txtProgUnitFactorVolTot
            // 
            this.txtProgUnitFactorVolTot.AcceptsReturn = false;
            this.txtProgUnitFactorVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorVolTot.AutoSize = true;
            this.txtProgUnitFactorVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorVolTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorVolTot.CaptionUnit = "";
            this.txtProgUnitFactorVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorVolTot.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorVolTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorVolTot.HideSelection = true;
            this.txtProgUnitFactorVolTot.LabelTextId = "CUST_TOT_QV_UNIT_FACTOR";
            this.txtProgUnitFactorVolTot.LeftLabel = 0;
            this.txtProgUnitFactorVolTot.LeftText = 165;
            this.txtProgUnitFactorVolTot.LeftUnit = 311;
            this.txtProgUnitFactorVolTot.Lines = new string[0];
            this.txtProgUnitFactorVolTot.Location = new System.Drawing.Point(4, 47);
            this.txtProgUnitFactorVolTot.MaxLength = 32767;
            this.txtProgUnitFactorVolTot.MaxLimt = "";
            this.txtProgUnitFactorVolTot.MinLimt = "";
            this.txtProgUnitFactorVolTot.Multiline = false;
            this.txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            this.txtProgUnitFactorVolTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_volumeConversionFactor";
            this.txtProgUnitFactorVolTot.ObjectNameUnit = "";
            this.txtProgUnitFactorVolTot.PasswordChar = '\0';
            this.txtProgUnitFactorVolTot.ReadOnly = false;
            this.txtProgUnitFactorVolTot.RegisterStatusText = false;
            this.txtProgUnitFactorVolTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RebootPreparation;
            this.txtProgUnitFactorVolTot.SetPrecision = 2;
            this.txtProgUnitFactorVolTot.ShowIcon = true;
            this.txtProgUnitFactorVolTot.Size = new System.Drawing.Size(316, 20);
            this.txtProgUnitFactorVolTot.SuppressResize = true;
            this.txtProgUnitFactorVolTot.TabIndex = 16;
            this.txtProgUnitFactorVolTot.Tag = "1";
            this.txtProgUnitFactorVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitFactorVolTot.TextWidth = 140;
            this.txtProgUnitFactorVolTot.ToolTipIcon = null;
            this.txtProgUnitFactorVolTot.ToolTipText = "";
            this.txtProgUnitFactorVolTot.UnitTextId = "";
            this.txtProgUnitFactorVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorVolTot.VisibleLabel = true;
            this.txtProgUnitFactorVolTot.VisibleUnit = true;
            this.txtProgUnitFactorVolTot.WidthLabel = 135;
            this.txtProgUnitFactorVolTot.WidthUnit = 5;
            this.txtProgUnitFactorVolTot.WordWrap = true;
            // 
            // txtProgUnitNameVolTot
            // 
            this.txtProgUnitNameVolTot.AcceptsReturn = false;
            this.txtProgUnitNameVolTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameVolTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameVolTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameVolTot.AutoSize = true;
            this.txtProgUnitNameVolTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameVolTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameVolTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameVolTot.CaptionUnit = "";
            this.txtProgUnitNameVolTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameVolTot.CycleTimeText = ((short)(0));
            this.txtProgUnitNameVolTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameVolTot.HideSelection = true;
            this.txtProgUnitNameVolTot.LabelTextId = "CUST_TOT_QV_UNIT_NAME";
            this.txtProgUnitNameVolTot.LeftLabel = 0;
            this.txtProgUnitNameVolTot.LeftText = 165;
            this.txtProgUnitNameVolTot.LeftUnit = 311;
            this.txtProgUnitNameVolTot.Lines = new string[0];
            this.txtProgUnitNameVolTot.Location = new System.Drawing.Point(4, 21);
            this.txtProgUnitNameVolTot.MaxLength = 32767;
            this.txtProgUnitNameVolTot.MaxLimt = "";
            this.txtProgUnitNameVolTot.MinLimt = "";
            this.txtProgUnitNameVolTot.Multiline = false;
            this.txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            this.txtProgUnitNameVolTot.ObjectNameDispVal = "";
            this.txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            this.txtProgUnitNameVolTot.ObjectNameUnit = "";
            this.txtProgUnitNameVolTot.PasswordChar = '\0';
            this.txtProgUnitNameVolTot.ReadOnly = false;
            this.txtProgUnitNameVolTot.RegisterStatusText = false;
            this.txtProgUnitNameVolTot.RegisterStatusUnit = false;
            this.txtProgUnitNameVolTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameVolTot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.RebootPreparation;
            this.txtProgUnitNameVolTot.SetPrecision = 2;
            this.txtProgUnitNameVolTot.ShowIcon = true;
            this.txtProgUnitNameVolTot.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameVolTot.SuppressResize = true;
            this.txtProgUnitNameVolTot.TabIndex = 15;
            this.txtProgUnitNameVolTot.Tag = "1";
            this.txtProgUnitNameVolTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameVolTot.TextWidth = 140;
            this.txtProgUnitNameVolTot.ToolTipIcon = null;
            this.txtProgUnitNameVolTot.ToolTipText = "";
            this.txtProgUnitNameVolTot.UnitTextId = "";
            this.txtProgUnitNameVolTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameVolTot.VisibleLabel = true;
            this.txtProgUnitNameVolTot.VisibleUnit = true;
            this.txtProgUnitNameVolTot.WidthLabel = 135;
            this.txtProgUnitNameVolTot.WidthUnit = 5;
            this.txtProgUnitNameVolTot.WordWrap = true;
            // 
            // cboUnitVolumeTotalizer
            // 
            this.cboUnitVolumeTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitVolumeTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitVolumeTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitVolumeTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitVolumeTotalizer.CaptionLabel = "Unit Vol. Totalizer";
            this.cboUnitVolumeTotalizer.CaptionUnit = null;
            this.cboUnitVolumeTotalizer.ComboWidth = 226;
            this.cboUnitVolumeTotalizer.CycleTimeCombo = 0;
            this.cboUnitVolumeTotalizer.DataSource = null;
            this.cboUnitVolumeTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitVolumeTotalizer.DropDownHeight = 106;
            this.cboUnitVolumeTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitVolumeTotalizer.DropDownWidth = 100;
            this.cboUnitVolumeTotalizer.Editable = true;
            this.cboUnitVolumeTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitVolumeTotalizer.FormatInfo = null;
            this.cboUnitVolumeTotalizer.FormattingEnabled = true;
            this.cboUnitVolumeTotalizer.IntegralHeight = true;
            this.cboUnitVolumeTotalizer.ItemHeight = 13;
            this.cboUnitVolumeTotalizer.LabelTextId = "Unit Vol. Totalizer";
            this.cboUnitVolumeTotalizer.LeftCombo = 165;
            this.cboUnitVolumeTotalizer.LeftLabel = 0;
            this.cboUnitVolumeTotalizer.LeftUnit = 397;
            this.cboUnitVolumeTotalizer.Location = new System.Drawing.Point(11, 19);
            this.cboUnitVolumeTotalizer.MaxDropDownItems = 8;
            this.cboUnitVolumeTotalizer.MaxLength = 0;
            this.cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            this.cboUnitVolumeTotalizer.ObjectNameCombo = BRINOTOR.Src.EasySetup.ConstEasySetup.StrTotalizerTotQvUnitCode;
            this.cboUnitVolumeTotalizer.ObjectNameUnit = "";
            this.cboUnitVolumeTotalizer.RegisterStatusCombo = false;
            this.cboUnitVolumeTotalizer.RegisterStatusUnit = false;
            this.cboUnitVolumeTotalizer.SelectedIndex = -1;
            this.cboUnitVolumeTotalizer.SelectedItem = null;
            this.cboUnitVolumeTotalizer.SelectedValue = null;
            this.cboUnitVolumeTotalizer.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.RebootPreparation;
            this.cboUnitVolumeTotalizer.ShowIcon = true;
            this.cboUnitVolumeTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitVolumeTotalizer.Sorted = false;
            this.cboUnitVolumeTotalizer.SuppressResize = true;
            this.cboUnitVolumeTotalizer.TabIndex = 34;
            this.cboUnitVolumeTotalizer.Tag = "1";
            this.cboUnitVolumeTotalizer.ToolTipIcon = null;
            this.cboUnitVolumeTotalizer.ToolTipText = "";
            this.cboUnitVolumeTotalizer.UnitTextId = "";
            this.cboUnitVolumeTotalizer.VisibleLabel = true;
            this.cboUnitVolumeTotalizer.VisibleUnit = true;
            this.cboUnitVolumeTotalizer.WidthLabel = 135;
            this.cboUnitVolumeTotalizer.WidthUnit = 15;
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
            // EasySetupUnitVolumeTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitVolumeTotalizer";
            this.Size = new System.Drawing.Size(788, 714);

            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitVolumeTotalizer.ResumeLayout(false);
            grpProgUnitVolTotalizer.ResumeLayout(false);
            grpProgUnitVolTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// F1 does nothing until SetAppletItemManagRef has built the collection and Init has
        /// supplied the provider.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            string pdfFileName = string.Empty;

            // The help file name comes from the item collection.
            pdfFileName = _objSvItems.FetchHelpFileName();
           //Pass this as argument to pdfview from AlwaysView i.e. is not null. 
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), pdfFileName);
    }

        #endregion Components
    }
}
