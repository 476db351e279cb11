#region USING DIRECTIVES

using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

using GARSATRO.Src;

#endregion

namespace BRINOTOR.Src.EasySetup
{ 
    /// <summary>
    /// Represents the EasySetup_PulseWidth window class
    /// </summary>
    public sealed partial class EasySetupPulseWidth : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {

        #region PRIVATE CONSTANTS


        /// <summary>
        /// This represents the name of this class/file, for debugging log purposes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_PulseWidth";

        #endregion

        #region PRIVATE MEMBER DATA

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// The current invocation id
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// The instance of _objAlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// The instance of _objAppManager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Disposing state of the object
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// The instance of _objCurrentCulture
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture;

        /// <summary> 
        /// The _objFDTManagerRef data
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// The instance of _objIView
        /// </summary>
        private IView _objIView = null;


        /// <summary>
        /// The instantiated IDlgHelp for context help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// The data layer object of this applet
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// IsLaunchedfromEasySetup data
        /// </summary>        
        private bool _blnIsLaunchedfromEasySetup = false;

        #endregion

        #region CTOR


        /// <summary>
        /// Initializes a new instance of the EasySetup_PulseWidth class.
        /// </summary>
        /// 
        public EasySetupPulseWidth()
        {

            InitializeComponent();
            // _objHelp is readonly, so it can only be assigned here.
            _objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        #endregion

        #region COM REGISTRATION

        /// <summary>
        /// Writes the COM control registration entries of this class.
        /// </summary>
        /// <param name="type">The registered type.</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened with write access and is null when the class has no CLSID
                // entry. In that case both blocks below are skipped.
                RegistryKey objClassKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (objClassKey != null)
                {
                    // The Control subkey lets the class appear as an ActiveX control to
                    // containers.
                    objClassKey.CreateSubKey("Control");
                    objClassKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey objMiscStatusKey = objClassKey.CreateSubKey("MiscStatus");
                    if (objMiscStatusKey != null) objMiscStatusKey.SetValue("", "131457");

                    RegistryKey objTypeLibKey = objClassKey.CreateSubKey("TypeLib");
                    // The "B" format writes the type library GUID in braces, matching the CLSID
                    // key name.
                    if (objTypeLibKey != null) objTypeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the version digits independent of the machine's
                // regional settings.
                System.Globalization.CultureInfo objInvariantCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;

                if (objClassKey != null)
                {
                    RegistryKey objVersionKey = objClassKey.CreateSubKey("Version");
                    if (objVersionKey != null) objVersionKey.SetValue("", objVersion.Major.ToString(objInvariantCulture) + "." + objVersion.Minor.ToString(objInvariantCulture));
                    objClassKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught; any other exception propagates to the tool
                // running the registration.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Removes the COM registration entries of this class.
        /// </summary>
        /// <param name="type">The registered type.</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, which is
                // handled below.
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

        #region PRIVATE METHODS


        /// <summary>
        /// Refreshes the ui.
        /// </summary>
        /// 
        private void RefreshUI()
        {
            // Before Init supplies _objAlwaysView, the caption is left unchanged.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");

            }
            
        }

   

        /// <summary>
        /// Cleanup all tidy up activity 
        /// </summary>
        /// 
        private void Cleanup()
        {
            
            try
            {
                // The early return still runs the finally block, so the data-layer release below
                // runs on every call. It is guarded only by _objSvItems being null, and that field
                // is nulled after the first release. This lets Cleanup be reached from both
                // PrepareToRelease and IView.Destroy without releasing twice.
                if (_blnDisposed) return;

                // release any data layer references 
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
               
                // The flag is set only after UnRegister returns. If an exception is thrown before
                // this point, the flag stays false, and a later call to Cleanup tries the release
                // again.
                _blnDisposed = true;
            }

            catch (NullReferenceException sampleException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, sampleException.Message + sampleException.StackTrace);
            }
            finally
            {
                
                if (_objSvItems != null)
                {
                    // AppletItemManager is reached through _objSvItems, so the view is
                    // unregistered before the data layer is disposed and dropped.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }

            }
        }

        /// <summary>
        /// Shows the context help of this window.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="hlpevent">The help event arguments.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (_objSvItems == null || _objAlwaysView == null) return;
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            // The help language is taken from the host's country code, converted to an integer.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        #endregion
       #region IContextHelp

        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1045;
            }

        }

        #endregion

        #region IDtmActiveXControl


        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
           
             
            try
            {
                if (dtm == null) return false;
                // When dtm does not implement IFDTManagerCallback, this is null. The view is then
                // never registered, blnRegisterView stays false, and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegisterView = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objAlwaysView;

                }

                // The view is passed by ref to the host calls below, so it must be held in a field
                // that starts out as this instance.
                _objIView = this;

                if (_objFDTManagerRef != null)
                    blnRegisterView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref  _objIView, invokeId, functionCall);

                if (!blnRegisterView)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Returning since not registered.");
                    return false;
                }

                // This is reached only after registration succeeded, which needs a non-null
                // _objFDTManagerRef.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The string is this class's namespace-qualified name, so it must be kept in step
                // if the class is renamed or moved.
                GeneralCodes objRes = _objAppManager.fncStartFormbyRef(ref _objIView, "BRINOTOR.Src.EasySetup.EasySetupPulseWidth");

                
                if (objRes != GeneralCodes.SUCCESS)
                {
                    return false;
                }
                    

                // The invoke id is stored only on success. CloseActivex later uses it to close
                // this control.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException sampleException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, sampleException.Message + sampleException.StackTrace);
                return false;

            }

            catch (Exception theException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, theException.Message + theException.StackTrace);
                return false;
            }


        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex is called only when IsLaunchedFromEasySetUp has set the flag; otherwise
            // only Cleanup runs.
            if (_blnIsLaunchedfromEasySetup && _objSvItems != null) _objSvItems.CloseActivex(_strInvokeID);
            // Added cleanup here
            Cleanup();
            return true;
        }


        #endregion
        #region IResource

        string IResource.GetTextFromResource(string resourceId)
        {
            // This returns null until Init has supplied _objAlwaysView; the icon and image lookups
            // below behave the same way.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // Always Try to implement this property if Wizard has Apply Button
            // if we do not implement this MDI can catch ESC keys even at Ok State
            // Esc will result in performing a Cancel operation.
            // If I set this property means IApplet wont catch the ESC keys 
            // only the corresponding Window can catch Esc keys and Applet will perform a cancel operation

            set { }
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
                                         string changedTo)
        {
          
                _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);

        }

        /// <summary>
        /// Updates the parameter data state.
        /// </summary>
        /// <param name="objectName">The objectname</param>
        /// <param name="parameterState">State of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // Methods is not implemented。
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <exclude/>
        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resourceID</param>
        /// <returns>Image from resource</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null) return null;
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref Int32 nextControlIndex, ref Boolean IsLastControl, ref Boolean isError)
        {
            // isError is not assigned, so the caller's value stands.
            nextControlIndex = 9; //next control in the easysetup flow
            IsLastControl = false;
        }
        #endregion

        #region IView

        /// <summary>
        /// Destroys the view.
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Destroy()
        {
            // Call Cleanup and return success
            Cleanup();
            return ViewResult.okay;
        }

        /// <summary>
        /// Hide the user interface.
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Hide()
        {
            // There is no reason to implement this method unless your client
            // is capable of embedding your DTM in a docked tool window.

            return ViewResult.okay;
        }

        /// <summary>
        /// Notify of the changed.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">if set to <c>true</c> [shadow value].</param>
        /// <param name="lStateInfo">State of the Info</param>
        /// <param name="lUserlong">User long</param>
        /// <returns>View result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, Int32 lUserlong)
        {
            
            try
            {
                // A zero state is accepted before the data-layer check, so it returns okay even
                // before SetAppletItemManagRef has run.
                if (lStateInfo == 0)
                    return ViewResult.okay;

                // Until SetAppletItemManagRef creates the data layer, every other notification
                // returns nok.
                if (_objSvItems == null) return ViewResult.nok;

                DTGSVItem changedItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (changedItem == null) return ViewResult.nok;

                object objValue = _objSvItems.GetItemCurrentValue(changedItem);
                
                   switch (changedItem.ItemName)
                    {
                        case "&&private&&PreparetoReleaseComm":
                        case "&&private&&PreparetoRelease":

                            // will be called on receiving Comm. of PREPARERELEASE from applet server, called when SAV is about to terminate the applet
                            bool blnValueStatus1 = Convert.ToBoolean(objValue, _objCurrentCulture);
                            // Only true closes the control; a false value is ignored.
                            if (blnValueStatus1) // need to close
                            {
                                _objSvItems.CloseActivex(_strInvokeID); // will in turn invoke PrepareToRerelase() of IDtmActiveXControl
                            }
                            break;
                        case "Coordinator_digitalOut1Mode":
                           
                            // Notifications may arrive off the UI thread. BeginInvoke queues the
                            // update and returns at once, so this method reports okay before the
                            // group box changes.
                            if (this.InvokeRequired)
                            {

                                MethodInvoker del = new MethodInvoker(DigitalOutputMode1Changed);
                                   BeginInvoke(del);

                            }
                            else
                            {
                                DigitalOutputMode1Changed();
                            }
                            break;
                    }
           
                return ViewResult.okay;

            }
            catch (NullReferenceException sampleException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, sampleException.Message + sampleException.StackTrace);
                // Exceptions are logged but okay is still returned, so the host never sees a
                // failure from this notification.
                return ViewResult.okay;
            }

            catch (Exception theException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, theException.Message + theException.StackTrace);
                return ViewResult.okay;
            }

            
        }

        /// <summary>
        /// Initializes the View with the references and passes the current state as def.
        /// </summary>
        /// <param name="lViewHandle">The view handle.</param>
        /// <param name="clsAppletItemManager">The applet item manager.</param>
        /// <returns>
        /// View result
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
            _objAppManager = clsAppletItemManager;
                bool  blnRetStatus = true;

            // register view to receive information on data objects
               int intRetValue = -1;

            // Be sure to create the DTGSVItems Layer as its used for most operations
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // Create the Helper for DTGCtrlItemHandler
            DTGSequenceManager objSeqManager = new DTGSequenceManager(_objSvItems);


            // load the current language Culture Info.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);


            // register the DTGCtrlItemHandler here,
            dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // register framework objects

            if (_objSvItems.RegisterFDTItems() == false) return ViewResult.nok;

            // register database objects used by the view, all of the required items must be registered,

            if (_objSvItems.Register(DataTypeId.T_BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoRelease");
                    blnRetStatus = false;
                }

            if (_objSvItems.Register(DataTypeId.T_BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register &&private&&PreparetoReleaseComm");
                    blnRetStatus = false;
                }
				
			  if (_objSvItems.Register(DataTypeId.T_UNSIGNED16, "Coordinator_digitalOut1Mode", false, DTGSVItemType.STATEVIEW) == null)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register Coordinator_digitalOut1Mode");
                    blnRetStatus = false;
                }
            // Register As a SVD Object
            if (clsAppletItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intRetValue, 100, 0) != GeneralCodes.SUCCESS)
                {
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to Register SVD Object dummyobjectforregistration");
                        blnRetStatus = false;
                }

               // Refresh the user interface, like the language independent strings
            if (this.InvokeRequired == true)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();


            // Each call adds another handler, so calling this method twice raises the culture
            // handler twice per change.
            RegisterEvent();

            if (blnRetStatus == false) return ViewResult.nok;
            return ViewResult.okay;
        }

            catch (NullReferenceException sampleException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, sampleException.Message + sampleException.StackTrace);
                return ViewResult.nok;
            }

            catch (Exception theException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, theException.Message + theException.StackTrace);
                return ViewResult.nok;              
           
        }
                        }
        /// <summary>
        /// Display the user interface.
        /// </summary>
        /// <returns>View result</returns>
        ViewResult IView.Show()
        {
            // There is no reason to implement this method unless your client
            // is capable of embedding your DTM in a docked tool window.

            return ViewResult.okay;
        }

        #endregion
        #region RegisterEvents

        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here; other exceptions reach the catch
                // blocks of SetAppletItemManagRef.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "RegisterEvent for culture change failed");
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the country code because NotifyChanged and the
            // connect-state read use it for value conversion.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

            if (this.InvokeRequired == true)
                BeginInvoke(new MethodInvoker(RefreshUI));
            else
                RefreshUI();
        }

        #endregion

        #region INCOMING EVENTS


        /// <summary>
        /// Enables the window based on the Connect status.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState conditionConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            // Only Online sets Enabled; any other state leaves Enabled as it was.
            if (conditionConnectState == ConnectState.Online)
            {
                Enabled = (true);

            }

        }
        /// <summary>
        /// Transmitters the type changed.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The group is enabled by default and disabled only for the Mag180 transmitter type.
            grpPulseWidth.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.Mag180)
            {
                grpPulseWidth.Enabled = false;
            }
        }
        /// <summary>
        /// Triggerd when the outut mode changes
        /// </summary>
		private void DigitalOutputMode1Changed()
        {
                // The mode is read fresh through DTMHelper; the value fetched above is not used
                // for this item.
                uint ClosedPosition = (uint)DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
               

                // Disabling first means every mode value other than 2 leaves the group disabled.
                grpPulseWidth.Enabled = false;

                if (ClosedPosition == 2)
                {
                    grpPulseWidth.Enabled = true;
                }




            
        }

        #endregion INCOMING EVENTS        

        #region Disposal


        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The data layer is not released here; that is left to Cleanup, reached through
            // PrepareToRelease or IView.Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
