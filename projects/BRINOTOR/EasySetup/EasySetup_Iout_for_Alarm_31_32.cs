/*
 * Hosts an easy setup page, built as a Windows Forms control and registered for COM, that shows
 * one combo box bound to the object CurrentOutput_currOut1GeneralAlarmSelection and greys out its
 * group for one transmitter type. IDtmActiveXControl.Init takes the DTM, gets the always view and
 * the applet item manager from it, and registers the page. IView.SetAppletItemManagRef builds the
 * item collection, registers the private release items and the transmitter-type item, and
 * subscribes to culture changes. It reads _objAlwaysView, which only Init sets, so it relies on
 * Init having run. IView.NotifyChanged then reacts to those items, and PrepareToRelease or
 * IView.Destroy runs Cleanup to unregister and drop the shared references.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
namespace BRINOTOR.Src.EasySetup
{
    /// <summary>
    /// Easy setup page for the current output at alarm
    /// </summary>
    public sealed class EasySetup_Iout_for_Alarm_31_32 : UserControl, IView,
                                                    IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Set by Cleanup so that a second call from Destroy or PrepareToRelease skips the
        /// unregistering inside the try block.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested to open the help file.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// becomes true while launching from Easy setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// </summary>
        GARSATRO.Src.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Application Item Manager           
        /// </summary>
        IAppletItemManager _objAppManager;
        /// <summary>
        /// Debugger trace message
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Current culture
        /// </summary>
        System.Globalization.CultureInfo _objCurrentCulture;
        /// <summary>
        /// Reference for FDTManager
        /// </summary>
        IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Reference to IView
        /// </summary>
        IView _objIView;
        /// <summary>
        /// SVItemManager
        /// </summary>
        DTGSVItems _objSvItems;
        /// <summary>
        /// Tag passed with every debugger trace and debug message from this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_Iout_for_Alarm_31_32";
        /// <summary>
        /// InvokeID
        /// </summary>
        string _strInvokeID;

        /// <summary>
        /// Applied by InitControls after InitializeComponent, so the combo ends up 150 wide rather
        /// than the designer's 210.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Default constructor
        /// </summary>
        public EasySetup_Iout_for_Alarm_31_32()
        {
            // Must run before InitControls, because cmbIoutforAlarm only exists once the designer
            // code has created it.
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            InitControls();
        }

        /// <summary>
        /// Registers the UserControl 
        /// </summary>
        /// <param name="type">Type information.</param>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(System.Type type)
        {
            // Opens HKCR\CLSID\{guid} for writing. If the key is absent, OpenSubKey returns null
            // and none of the subkeys below are written.
            try
            {
                //try opening subkey for update
                Microsoft.Win32.RegistryKey rkSubKey_l =
                   Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                   "CLSID\\" + type.GUID.ToString("B"), true);

                //update
                if (rkSubKey_l != null)
                {
                    // Mark the control as safe
                    rkSubKey_l.CreateSubKey("Control");

                    // Mark as safe for scripting and initializing
                    rkSubKey_l.CreateSubKey("Implemented Categories\\" +
                       "{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Mark control as not a container
                    Microsoft.Win32.RegistryKey rkMergin = rkSubKey_l.CreateSubKey("MiscStatus");
                    // CreateSubKey can return null, so each new subkey is checked before a value
                    // is set. The MiscStatus value is written as given.
                    if (rkMergin != null)
                        rkMergin.SetValue("", "131457");

                    // TypeLib registry-key
                    Microsoft.Win32.RegistryKey rkTLID =
                       rkSubKey_l.CreateSubKey("TypeLib");
                    // Stores the assembly's type library GUID in braces format as the default
                    // value of the TypeLib subkey.
                    if (rkTLID != null)
                        rkTLID.SetValue(
                       "", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(
                       type.Assembly).ToString("B"));
                }

                // use Invariant to write CLSID, TypeLibID
                System.Globalization.CultureInfo objInv_l = System.Globalization.CultureInfo.InvariantCulture;

                // get 3rd-party control version
                System.Version verVC_l =
                   type.Assembly.GetName().Version;

                // Store Control Version in registry
                if (rkSubKey_l != null)
                {
                    Microsoft.Win32.RegistryKey rkCtrlVer =
                       rkSubKey_l.CreateSubKey("Version");
                    if (rkCtrlVer != null)
                        rkCtrlVer.SetValue(
                       "",
                       verVC_l.Major.ToString(objInv_l) + "." +
                       verVC_l.Minor.ToString(objInv_l));
                    // The key is closed only on this path. If a SecurityException is thrown
                    // earlier, the catch only logs it.
                    rkSubKey_l.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Registration without enough registry rights is logged rather than rethrown, so
                // the registration call itself does not fail.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        } // RegisterFunction

        /// <summary>
        /// Unregisters the control.
        /// </summary>
        /// <param name="type">Type information.</param>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(System.Type type)
        {
            try
            {
                // Removes the whole CLSID key tree, including the subkeys that RegisterFunction
                // created.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(
                 "CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, so
                // unregistering twice only logs this message.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        } // Unregisterfunction

        #region Methods

        #region User Methods

        /// <summary>
        /// Update the UI
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has obtained the always view, the designer texts stay in place.
            if (_objAlwaysView != null)
            {
                // The same resource string "EASYSETUP" is used for both the header label and the
                // group box caption.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpOperationMode1.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initialize the controls
        /// </summary>
        private void InitControls()
        {
           
            // Overrides the designer's ComboWidth of 210.
            cmbIoutforAlarm.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Deregister and dispose all the IView-objects
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The early return still runs the finally block. That block is guarded by
                // _objSvItems, which the first pass set to null, so repeated calls have no effect.
                if (_blnDisposed)
                    return; // has already been done

                // Releases the registration made in SetAppletItemManagRef by
                // dtgCtrlItemHandler1.Register.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                // Removes the handler that RegisterEvent added, so the always view holds no
                // reference to this control after cleanup.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= new EventHandler<GARSATRO.Src.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                _objAlwaysView = null;

                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // Only NullReferenceException is caught here. The finally block still unregisters
                // the view.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so the view is always unregistered from the
                // applet item manager and the item collection is disposed whenever one exists.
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

        #endregion

        #region IView and IResource implementation

        #region Implementation IContextHelp

        /// <summary>
        /// Get ContextHelpID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Returns a fixed help context number for this page.
            get
            {
                return 1045;
            }
        }

        #endregion

        #region Implementation Jigfdt.Fdt100.IDtmActiveXControl



        /// <summary>
        /// Initialize the control
        /// </summary>
        /// <param name="invokeId">The invoke Id. FDT frame is responsible for calling this method; a unique ID is assigned per EDD instance.</param>
        /// <param name="functionCall">The function call.</param>
        /// <param name="dtm">The dtm.</param>
        /// <returns></returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // Returns false on every failure path, including exceptions, which are traced rather
            // than passed to the frame.
            try
            {
                // Without a DTM there is no manager to register with.
                if (dtm == null)
                    return false;

                // Uses an as cast, so a DTM that does not implement IFDTManagerCallback leaves the
                // reference null. blnResult_l then stays false, and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Stays false unless InvokeSVAppletRegisterView succeeds.
                bool blnResult_l = false;

                // The fetched object is cast directly to both interfaces, so an object of another
                // type throws InvalidCastException, which the general catch turns into false.
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objView_l =
                       (IDTMStartAlwaysCallback)_objFDTManagerRef.FetchStartAlwaysView();

                    _objAlwaysView =
                       (GARSATRO.Src.IAlwaysView)objView_l;
                }

                // A field rather than a local is needed, because InvokeSVAppletRegisterView and
                // fncStartFormbyRef take the view by ref.
                _objIView = this;

                // Register this with SVManger
                if (_objFDTManagerRef != null)
                    blnResult_l =
                       _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView,
                       invokeId, functionCall);

                // Stops before the applet item manager is fetched if registration with the SV
                // manager failed or no manager was found.
                if (!blnResult_l)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                // Safe from null only because blnResult_l can be true only when _objFDTManagerRef
                // was not null.
                _objAppManager =
                   _objFDTManagerRef.FetchAppletItemmanager();

                // The string must match this class's full name, namespace included; it identifies
                // the form to start.
                GeneralCodes objEnum_l =
                  _objAppManager.fncStartFormbyRef(ref _objIView,              
                   "BRINOTOR.Src.EasySetup.EasySetup_Iout_for_Alarm_31_32"); //[dtm_name].[ns].[form_name]

                if (objEnum_l != GeneralCodes.NoError)
                    return false;

                // Kept for CloseActivex, which PrepareToRelease and NotifyChanged call later.
                _strInvokeID = invokeId;
                // Publishes the item collection and the manager to the static DTMHelper, which
                // TransmitterTypeChanged reads. _objSvItems is assigned only in
                // SetAppletItemManagRef, so it is null here unless that method ran before this
                // line.
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                return true;
            }
            catch (NullReferenceException ex)
            {
                // Any exception makes Init return false after it is traced.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Releases this instance.
        /// </summary>
        /// <returns></returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the hosting control only when IsLaunchedFromEasySetUp has marked the page and
            // the item collection exists.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null)
                _objSvItems.CloseActivex(_strInvokeID);
            // Cleanup runs on every release, and the method reports success regardless.
            Cleanup();
            return true;
        }

        #endregion

        #region Implementation IResource

        /// <summary>
        /// Get the Text from the given resourceId
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null rather than throwing until Init has set the always view.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }


        /// <summary>
        /// Set the value b'cos its launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value passed in is ignored.
            set
            {

            }
        }

        /// <summary>
        /// Event for Auditrail Changes
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit trail change to the FDT manager that Init stored.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Update state
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }



        /// <summary>
        /// Get the icon from the given resourceId
        /// </summary>
        /// <param name="resourceId">ResourceId </param>
        /// <returns>the given Icon or null</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Like the text lookup, returns null until the always view is available, then casts
            // the loaded resource to Icon.
            if (_objAlwaysView == null)
                return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get the image from the given resourceId
        /// </summary>
        /// <param name="resourceId">ResourceId </param>
        /// <returns>the given Image or null</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null before Init, otherwise casts the loaded resource to Image.
            if (_objAlwaysView == null)
                return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Marks the control as launched from Easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read only by PrepareToRelease to decide whether to call CloseActivex.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// On next button click
        /// </summary>
        /// <param name="nextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always reports index 11 as the next page and that this page is not the last. isError
            // is left unchanged.
            nextControlIndex = 11;
            IsLastControl = false;
        }

        #endregion

        #region Implementation of IView
        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease. The _blnDisposed flag and the null checks keep
            // a second call from unregistering twice.
            Cleanup();
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no action from this page.
            return ViewResult.VR_OK;
        }

        /// <summary>
        /// Notify
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every exception is traced and then reported as VR_OK, so a failure here does not
            // reach the caller as an error.
            try
            {
                // A zero state carries no change, so the item's value is not read.
                if (lStateInfo == 0)
                    return ViewResult.VR_OK;

                // Until SetAppletItemManagRef has built the collection, handles cannot be resolved
                // and VR_NOK is returned.
                if(_objSvItems == null)
                    return ViewResult.VR_NOK;

                DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if(objSVItem==null)
                    return ViewResult.VR_NOK;

                // Read once before the switch. Only the release cases use it.
                object objShadowValue_lobj = _objSvItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    // Both release items share one handler, so a true value on either closes the
                    // hosting control.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        #region PreparetoRelease

                        // Converts with the culture taken from the always view's country code.
                        // _objCurrentCulture is null until SetAppletItemManagRef sets it.
                        bool bCloseActivex_lbool = Convert.ToBoolean(objShadowValue_lobj, _objCurrentCulture);

                        if (bCloseActivex_lbool)
                            _objSvItems.CloseActivex(_strInvokeID);

                        #endregion
                        break;

                    case "PhysicalBlockFEB_transmType":
                        #region PhysicalBlockFEB_transmType

                        // Notifications can arrive off the UI thread. BeginInvoke queues the
                        // update on the control's thread without waiting for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker del = new MethodInvoker(TransmitterTypeChanged);
                            BeginInvoke(del);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        #endregion
                        break;
                    // Other registered items, such as dummyobjectforregistration, need no action
                    // and still return VR_OK.
                    default:
                        break;
                }

                return ViewResult.VR_OK;
            }
            catch(NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.VR_OK;
            }
            catch(Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.VR_OK;
            }

        }

        /// <summary>
        /// Set AppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each registration below that fails only clears blRet_lb, so the later ones are still
            // attempted. Only a RegisterFDTItems failure or an exception ends the method early.
            try
            {
            

                   // Replaces any manager that Init stored, with the one supplied by this call.
                   _objAppManager = clsAppletItemManager;

                    // Collects failures from the separate registrations below into a single
                    // result.
                    bool blRet_lb = true;
                    // The handle returned by the registrations is written here but not read
                    // afterwards. Both registrations reuse it.
                    int lHandleadded_l = -1;
            

                    // The item collection is bound to the view handle given here, and every item
                    // lookup in NotifyChanged goes through it.
                    _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                    // Built from the new collection and held only in this local.
                    DTGSequenceManager _objSequenceMgr = new DTGSequenceManager(_objSvItems);

                

                

                    // Throws NullReferenceException if Init has not set _objAlwaysView; the catch
                    // then returns VR_NOK.
                    _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
                
                // Undone by dtgCtrlItemHandler1.UnRegister in Cleanup.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // Stops with VR_NOK before any of the private items or the view registrations are
                // made.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.VR_NOK;

                // Boolean item that NotifyChanged watches; true makes it call CloseActivex.
                if (_objSvItems.Register(DataTypeId.Boolean,
                    "&&private&&PreparetoRelease", false,
                    DTGSVItemType.PrepareToRelease) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoRelease");
                    blRet_lb = false;
                }
                // Second release item, handled the same way as the first in NotifyChanged.
                if (_objSvItems.Register(DataTypeId.Boolean,
                   "&&private&&PreparetoReleaseComm", false,
                   DTGSVItemType.PrepareToRelease) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register &&private&&PreparetoReleaseComm");
                    blRet_lb = false;
                }

                // to show/hide control depending on selected sensing head type
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType",
                    true, lViewHandle, ref lHandleadded_l, 100,
                    (short)0) != GeneralCodes.NoError)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object PhysicalBlockFEB_transmType");
                    blRet_lb = false;
                }

                // To reload the GUI when onlineparameterize is switched from Online to offline & vice versa
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration",
                    false, lViewHandle, ref lHandleadded_l, 100,
                    (short)0) != GeneralCodes.NoError)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register SVD Object dummyobjectforregistration");
                    blRet_lb = false;
                }
               
                // Captions are loaded on the UI thread, queued through BeginInvoke when this call
                // arrives on another thread.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(RefreshUI));
                else
                    RefreshUI();

                // Subscribes to culture changes only after the collection and culture are set up.
                // Cleanup removes the subscription.
                RegisterEvent();
            

                    // Reports VR_NOK if any registration above failed, even though the remaining
                    // setup has already run.
                    if (!blRet_lb)
                        return ViewResult.VR_NOK;

                    return ViewResult.VR_OK;
               
                
            }
            catch (NullReferenceException ex)
            {
                // A missing always view or applet item manager ends up here.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.VR_NOK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.VR_NOK;
            }
        }
 

        /// <summary>
        /// Show
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Showing needs no action from this page.
            return ViewResult.VR_OK;
        }
        #endregion

        #endregion

        #region Event handlers

        /// <summary>
        /// Register for the events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Needs _objAlwaysView. A NullReferenceException here is not caught locally and
                // reaches the catches in SetAppletItemManagRef.
                _objAlwaysView.OnCultureChanged += new EventHandler<GARSATRO.Src.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);

            }
            catch (System.Threading.ThreadAbortException)
            {
                // Only a thread abort is caught and logged. The runtime raises that exception
                // again at the end of the catch.
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "RegisterEvent for culture change failed");
            }

        }


        /// <summary>
        /// Handler for the culture changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(Object sender, GARSATRO.Src.CultureArgsEventArgs ca)
        {
            // Rebuilt on each change so later value conversions in NotifyChanged use the new
            // culture.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

            // The event may be raised off the UI thread, so the caption refresh is marshalled the
            // same way as in SetAppletItemManagRef.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Function to Enbale or Disable GUI elements based on Connect State variable
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private Connect item, converts it to Int16 with the current culture, and
            // casts the result to ConnectState.
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"),
                _objCurrentCulture);
            // Only the OfflineConnected state enables the page. Every other state disables it,
            // together with all child controls.
            if (connectState == ConnectState.OfflineConnected)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }

        }

        #endregion
        /// <summary>
        /// Enables the easy setup group box unless the selected sensing head type is 4
        /// </summary>
        private void TransmitterTypeChanged()
        {

            // Reads the value through the static DTMHelper, which Init filled with the item
            // collection and manager.
            uint uiPhysicalBlockType = (uint)DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", true);                     
            // Enabled first so the group becomes usable again when the value moves away from 4.
            grpOperationMode1.Enabled = true;
            // Example: a value of 3 leaves the group enabled. A value of 4 disables it, including
            // cmbIoutforAlarm.
            if (uiPhysicalBlockType == 4)
            {               
                grpOperationMode1.Enabled = false;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose rather than from a
            // finalizer. Cleanup is separate and is not called here.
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
            this.cmbIoutforAlarm = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(791, 493);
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
            this.panel2.Size = new System.Drawing.Size(791, 25);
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
            this.panel1.Size = new System.Drawing.Size(791, 693);
            this.panel1.TabIndex = 1;
            // 
            // grpOperationMode1
            // 
            this.grpOperationMode1.Controls.Add(this.cmbIoutforAlarm);
            this.grpOperationMode1.Location = new System.Drawing.Point(13, 12);
            this.grpOperationMode1.Name = "grpOperationMode1";
            this.grpOperationMode1.Size = new System.Drawing.Size(749, 73);
            this.grpOperationMode1.TabIndex = 3;
            this.grpOperationMode1.TabStop = false;
            this.grpOperationMode1.Text = "Easy Setup";
            // 
            // cmbIoutforAlarm
            // 
            this.cmbIoutforAlarm.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIoutforAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbIoutforAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbIoutforAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbIoutforAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbIoutforAlarm.CaptionLabel = "Cur.Out at Alarm";
            this.cmbIoutforAlarm.CaptionUnit = null;
            this.cmbIoutforAlarm.ComboWidth = 210;
            this.cmbIoutforAlarm.CycleTimeCombo = 0;
            this.cmbIoutforAlarm.DataSource = null;
            this.cmbIoutforAlarm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbIoutforAlarm.DropDownHeight = 106;
            this.cmbIoutforAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIoutforAlarm.DropDownWidth = 100;
            this.cmbIoutforAlarm.Editable = true;
            this.cmbIoutforAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbIoutforAlarm.FormatInfo = null;
            this.cmbIoutforAlarm.FormattingEnabled = true;
            this.cmbIoutforAlarm.IntegralHeight = true;
            this.cmbIoutforAlarm.ItemHeight = 13;
            this.cmbIoutforAlarm.LabelTextId = "CurrOutAtAlarm";
            this.cmbIoutforAlarm.LeftCombo = 130;
            this.cmbIoutforAlarm.LeftLabel = 0;
            this.cmbIoutforAlarm.LeftUnit = 346;
            this.cmbIoutforAlarm.Location = new System.Drawing.Point(12, 33);
            this.cmbIoutforAlarm.Margin = new System.Windows.Forms.Padding(0);
            this.cmbIoutforAlarm.MaxDropDownItems = 8;
            this.cmbIoutforAlarm.MaxLength = 0;
            this.cmbIoutforAlarm.Name = "cmbIoutforAlarm";
            this.cmbIoutforAlarm.ObjectNameCombo = "CurrentOutput_currOut1GeneralAlarmSelection";
            this.cmbIoutforAlarm.ObjectNameUnit = "";
            this.cmbIoutforAlarm.RegisterStatusCombo = false;
            this.cmbIoutforAlarm.RegisterStatusUnit = false;
            this.cmbIoutforAlarm.SelectedIndex = -1;
            this.cmbIoutforAlarm.SelectedItem = null;
            this.cmbIoutforAlarm.SelectedValue = null;
            this.cmbIoutforAlarm.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Information;
            this.cmbIoutforAlarm.ShowIcon = true;
            this.cmbIoutforAlarm.Size = new System.Drawing.Size(340, 21);
            this.cmbIoutforAlarm.Sorted = false;
            this.cmbIoutforAlarm.SuppressResize = true;
            this.cmbIoutforAlarm.TabIndex = 11;
            this.cmbIoutforAlarm.Tag = "1";
            this.cmbIoutforAlarm.ToolTipIcon = null;
            this.cmbIoutforAlarm.ToolTipText = "";
            this.cmbIoutforAlarm.UnitTextId = "";
            this.cmbIoutforAlarm.VisibleLabel = true;
            this.cmbIoutforAlarm.VisibleUnit = false;
            this.cmbIoutforAlarm.WidthLabel = 100;
            this.cmbIoutforAlarm.WidthUnit = 30;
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
            // EasySetup_Iout_for_Alarm_31_32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetup_Iout_for_Alarm_31_32";
            this.Size = new System.Drawing.Size(791, 493);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOperationMode1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Two-row layout: a fixed 29-pixel header row holding panel2 and a second row holding
        /// panel1.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Text set from the "EASYSETUP" resource by RefreshUI. It is empty until then.
        /// </summary>
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper that is registered with the applet item manager in SetAppletItemManagRef
        /// and unregistered in Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// Its caption comes from RefreshUI, and TransmitterTypeChanged enables or disables it.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOperationMode1;
        /// <summary>
        /// Bound in the designer to CurrentOutput_currOut1GeneralAlarmSelection. Its width is reset
        /// to 150 in InitControls.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbIoutforAlarm;
        /// <summary>
        /// InitializeComponent does not assign it, so it stays null unless set elsewhere, and
        /// Dispose skips disposing it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Handles F1 help for the page, registered in the constructor.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help cannot be shown before the item collection and the always view exist, so the
            // request is ignored until then.
            if (_objSvItems == null || _objAlwaysView == null) return;
            String helpFileName = _objSvItems.FetchHelpFileName();
            // The same country code value that builds the CultureInfo is converted to an integer
            // here and passed with the help file name.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }
    }
}
