/*
 * Acts as the always-present view of a device driver. The applet item manager reports item changes
 * to NotifyChanged, which routes them by item name to the lock, culture, user level, menu and
 * display-item handlers, and by item type to the sequence and record managers.
 * SetAppletItemManagRef must run first, because it builds the item collection and the managers
 * that every later call uses. Sequences and records are registered once the connect menu turns
 * active. SeqSequenceStateChanged then uses the current sequence and the read, write and adjust
 * flags to raise completion events and the frame callback that Do stores, and DoRecordAction
 * handles record replies.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;

using DlgForm = DRAVEVIO.DTM500.Library.Dlg;

namespace GARSATRO.Src
{
    /// <summary>
    /// class for view
    /// </summary>
    [ComVisible(true)]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        #region Fields
        /// <summary>
        /// _objDebugger is assigned with Instance of debugger variable
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Holds the feature enable words read in the PB__FEATURE__Enabled case of NotifyChanged.
        /// The whole array is replaced on each read and only element 0 is examined. The initial
        /// four-element array is just a placeholder until the first read.
        /// </summary>
        int[] intarrFeatureEnab = new int[4];
        #region PRIVATE FIELDS

        /// <summary>
        /// Source tag passed with most debug and trace messages from this class, so log lines from
        /// the view can be filtered by one name.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM GENERIC DP StartAlwaysView";

        private const double CELCIUS_COEFFICNET = 273.15;
        /// <summary>
        /// Set in NotifyChanged when a state machine item resolves to a sequence, and used as the
        /// trace source when that sequence changes state. It is cleared to an empty string when an
        /// adjust completes on idle.
        /// </summary>
        private string _currentSequenceName;
        // Name of the current record
        private string _strRecordName = null;
        IDlg objDlg;
        DTGSVItems _objSvItems;
        /// <summary>
        /// Dialog singleton taken in the constructor. It shows the record and adjust message boxes,
        /// supplies the installation root for the help file path, and is cleaned up last in
        /// DisposeInternal.
        /// </summary>
        readonly IDlg _objDlg;
        /// <summary>
        /// Mirrors the private CommunicationActive item. The interface setter writes the item only
        /// on a change, and a cancel request in Do clears both the field and the item.
        /// </summary>
        bool _blnCommunicationActive;
        /// <summary>
        /// Last FDT lock state seen by FDTLockUpdate. It is compared against each new value so that
        /// lock events fire only on a transition.
        /// </summary>
        bool _blnFDTLock;
        /// <summary>
        /// Filled by reference through MethodHelper.SetConnectState. StartSequence and
        /// ForceSequence refuse to run while it is false, and SetConnectionStateMenus adjusts the
        /// firmware menu only when it is true.
        /// </summary>
        bool _blnIsConnected;
        /// <summary>
        /// Only stored and returned through IAlwaysView.IsPartialDownloadButtonClicked. It is
        /// public, so other code can also set it directly.
        /// </summary>
        public bool _PartialDownloadButtonClicked;

        /// <summary>
        /// Set by DisposeInternal so that Dispose, Destroy and a release notification can all call
        /// it without repeating the cleanup.
        /// </summary>
        bool _blnIsDisposed;
        /// <summary>
        /// Set when a sequence enters the write state and cleared on the read state or on the
        /// following idle state, where its clearing also empties _currentSequenceName.
        /// </summary>
        bool _blnAdjustActive;
        /// <summary>
        /// Armed in the read state for most sequences and consumed on the next idle state, where it
        /// triggers exactly one StartAdjust for the current sequence.
        /// </summary>
        bool blnDoAdjust;
        /// <summary>
        /// Guards RegisterSequencesAndRecords, so repeated connect-menu notifications register
        /// sequences, records and their event handlers only once.
        /// </summary>
        bool _blnSeqRecRegistered = false;
        bool _blnTranstypeRegistered = false;
        long lRepeatCounter;
        readonly DTGDebuggerHelper _objDebugHelper;
        public static bool enumtxt = false;
        /// <summary>
        /// Item list type reported to the frame through OnItemListChanged when a variable group
        /// item changes. The constructor sets it and nothing else changes it.
        /// </summary>
        ItemListtype _enumType;
        /// <summary>
        /// Current country code, used as the culture LCID. It starts at 0, so the first country
        /// code notification with a nonzero value switches the culture and resource server.
        /// </summary>
        int _intCountrycode;
        /// <summary>
        /// DP support level. Both the EDPDPSupport property setter and the univCmdRev notification
        /// write it, and whichever writes last wins.
        /// </summary>
        int intDPSupported = 0;
        /// <summary>
        /// This field and the five handle fields below are filled as out arguments by the
        /// GetItemHandle calls in the Call...Adjust methods. Each keeps the last handle looked up
        /// for its result item.
        /// </summary>
        int intItmHdl = 0;
        int intItmEpdHdl = 0;
        int intItmtfeHdl = 0;
        int intItmgasbHdl = 0;
        int intItmNChkHdl = 0;
        int intItmFPHdl = 0;

        /// <summary>
        /// Applet item manager passed in by SetAppletItemManagRef. It gives direct handle-based
        /// reads and writes and the sequence interface used to change download record lists.
        /// DisposeInternal sets it to null.
        /// </summary>
        IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// Sequence most recently resolved from a state machine notification.
        /// SeqSequenceStateChanged compares its identifier to decide which completion event to
        /// raise, and AbortSequence and the cancel request send actions to it.
        /// </summary>
        DTGSequence _objCurrentSequence;
        /// <summary>
        /// Item collection rebuilt by SetAppletItemManagRef. Nearly every method reads or writes
        /// items through it, so calls made before that method either return early or fail.
        /// </summary>
        DTGSVItems _objDtgItems;
        /// <summary>
        /// Frame callback stored by Initialize. It is used to report item list changes and released
        /// in DisposeInternal.
        /// </summary>
        IFDTManagerCallback _objFDTManagerCallback;
        DTGMenuManager _objMenuManager;
        DTGRecordManager _objRecordManager;
        ResponseCodesReader _objResCodeReader;
        IResourceServer _objResourseServer;
        DTGSequenceManager _objSequenceManager;
        /// <summary>
        /// Holds the default SV4USER value until a user level notification arrives.
        /// SetConnectionStateMenus uses it to strip the active bit from the firmware update menu
        /// for operator and maintenance users.
        /// </summary>
        SV4USER _objUserLevel;
        /// <summary>
        /// Format provider for every numeric conversion in the view. UpdateCountryCode replaces it
        /// with the culture of the device country code, so decimal separators in the display items
        /// follow that code.
        /// </summary>
        CultureInfo _objCurrentCulture = new CultureInfo(1033); // EnUs is Default one

        #region Response code related Variables

        string strMsg1;
        string strMsg2;
        string strRecordName = null;
        bool blnSeqAbort = false;
        bool blnReadSequence = false;
        bool blnReadWriteActive = false;
        /// <summary>
        /// Reset at the start of each Do request and set when a cancel request finds a sequence
        /// manager.
        /// </summary>
        bool blnSequenceCancelRequest = false;
        /// <summary>
        /// This flag and the next one record whether the last Do request was a full download or a
        /// full upload. The two are always set as a pair, with one true and the other false.
        /// </summary>
        bool blnFullDownloadRequest = false;
        bool blnFullUploadRequest = false;
        bool blnWriteProtected = false;
        bool blnInvalidSelection = false;

        #endregion

        #endregion



        #region PUBLIC FIELDS

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor; initializes the class instance
        /// </summary>
        public AlwaysView()
        {
            // The item list type, dialog and resource server are set here. The culture field
            // already holds en-US from LCID 1033 and is replaced with one built from the same
            // culture name, so both the resources and the number formatting start in English.
            _enumType = ItemListtype.siISA5_Variables;
            _objDlg = DlgForm.GetInstance;
            _objResourseServer = new ResourceServer();
            _objResourseServer.SetCulture("en-US");
            _objCurrentCulture = new CultureInfo("en-US");
        }
        #endregion

        #region Events

        /// <summary>
        /// This Event will be called when FDT Locals Status Changed.
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Occurs when Abort called
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// USER LEVEL HAS CHANGED
        /// </summary>
        public event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// SERVICE PASSWORD STATUS
        /// </summary>
        public event EventHandler<CustomEventArgs> ServicePasswordStatus;

        /// <summary>
        /// Occurs when culture changed from FDT.
        /// </summary>		
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Raised when the StartUserAdjust sequence returns to idle after a write phase.
        /// </summary>
        public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        public event EventHandler<CustomEventArgs> EpdAdjust_Completed;

        /// <summary>
        /// Raised when StartTfeAdjust returns to idle after a write phase. The GasB, noise check
        /// and fingerprint completion events below follow the same pattern for their own Start
        /// sequences.
        /// </summary>
        public event EventHandler<CustomEventArgs> TfeAdjustCompleted;

        public event EventHandler<CustomEventArgs> GasBAdjustCompleted;

        public event EventHandler<CustomEventArgs> NoiseCheckCompleted;

        public event EventHandler<CustomEventArgs> Finger_PrintCompleted;

        public event EventHandler<CustomEventArgs> SetTimeStampCompleted;

        /// <summary>
        /// Raised when the READPROGRESSTIMER read sequence returns to idle. The other progress-bar
        /// events below are raised for their matching READ...PROGRESSTIMER sequences.
        /// </summary>
        public event EventHandler<CustomEventArgs> ProgressBarReadCompleted;

        public event EventHandler<CustomEventArgs> EpdProgressBarRead_Completed;

        public event EventHandler<CustomEventArgs> TfeProgressBarReadCompleted;

        public event EventHandler<CustomEventArgs> GasBProgressBarReadCompleted;

        public event EventHandler<CustomEventArgs> NoisechkProgBarReadCompleted;

        public event EventHandler<CustomEventArgs> FingerPrint_ProgBarReadCompleted;

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised when SEQ_OPERATEUPLOAD finishes its read phase. That sequence never arms
        /// blnDoAdjust, so no device adjust follows it.
        /// </summary>
        public event EventHandler<CustomEventArgs> OperateUploadCompleted;

        public event EventHandler<CustomEventArgs> TotalizerUploadCompleted;

        /// <summary>
        /// Raised for both the full Upload and the Parameterize_Upload sequences, so a subscriber
        /// cannot tell from the event alone which of the two completed.
        /// </summary>
        public event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;

        #endregion

        #region Events for DRAVEVIO-Drives
        /// <summary>
        /// Event to update Response Codes Configuration
        /// </summary>
        public event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
        /// <summary>
        /// The three history events are raised with null event arguments, so handlers must not read
        /// members of e.
        /// </summary>
        public event EventHandler<CustomEventArgs> HistoryWriteCompleted;
        public event EventHandler<CustomEventArgs> HistoryReadCompleted;
        public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        #endregion

        #region IAlwaysView Implementation

        /// <summary>
        /// Delegates to the menu manager, which exists only after SetAppletItemManagRef has run.
        /// </summary>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            return _objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// Uses the same resource file name as the private LoadResIcon but without its null check
        /// on the resource server.
        /// </summary>
        object IAlwaysView.LoadResIcon(string resourceId)
        {
            return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM MAG_IF-DP");
        }

        object IAlwaysView.LoadResImage(string resourceId)
        {
            return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM MAG_IF-DP");
        }

        /// <summary>
        /// Falls back in two steps. If the server returns the name itself, it is treated as
        /// untranslated and the resource file is read instead; a null result returns the name
        /// unchanged. For example, "FPADJUSTFAILED" coming back as "FPADJUSTFAILED" is looked up
        /// again through the private LoadResString.
        /// </summary>
        string IAlwaysView.LoadResString(string resourceName)
        {
            string strValue = _objResourseServer.GetString(resourceName);
            if (strValue != null && strValue.Equals(resourceName))
                return LoadResString(resourceName);
            else if (strValue == null)
                return resourceName;
            else
                return strValue;
        }

        /// <summary>
        /// Returns the last country code accepted by UpdateCountryCode, or 0 before any has
        /// arrived.
        /// </summary>
        int IAlwaysView.GetCountryCode
        {
            get { return _intCountrycode; }
        }

        bool IAlwaysView.IsConnected
        {
            get
            {
                return _blnIsConnected;
            }
        }

        bool IAlwaysView.IsPartialDownloadButtonClicked
        {
            get { return _PartialDownloadButtonClicked; }
            set { _PartialDownloadButtonClicked = value; }
        }

        /// <summary>
        /// Reads the connect menu state item fresh on each call instead of using _blnIsConnected,
        /// so it reflects the menu bits even between connection notifications.
        /// </summary>
        bool IAlwaysView.IsCommunicationSet()
        {
            // The menu state item holds bit flags; bit value 2 is the active bit, so a state of 3
            // (visible and active) counts as communication set, while 1 (visible only) does not.
            double deviceState = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentCulture.NumberFormat);
            if (((int)deviceState & 2) != 0)
                return true;
            return false;
        }

        /// <summary>
        /// Static, so every instance shares it. It is set to a fixed text each time the transmitter
        /// type item changes outside a successful download.
        /// </summary>
        public static string xmtrType = "";

        /// <summary>
        /// Several members are aliases with the same underlying value as another member, so
        /// comparisons cannot tell the aliases apart and ToString may return either name for such a
        /// value.
        /// </summary>
        public enum TransmitterType
        {
            MINT_VERSION = 0,
            NON_MINT_VERSION = 1,
            // The screens' names: the FCX1xx family runs the "..._FCX1xx_Version" sequences, as MINT_VERSION
            // does in Do; every other type has its own value.
            FCX1xx = MINT_VERSION,
            FCX100 = MINT_VERSION,
            FEX100 = 2,
            FCX400Type = 3,
            FCX4xx = FCX400Type,
            Dynamic = 4,
            DensiMass = 5,
            Mag180 = 6,
            OLD = 7,
            TXMOTHERISENSOR = 8,
            FailedTransmitter = 9,
            None = 10,
        }

        /// <summary>
        /// Bit masks for menu state item values. A state of 5, for example, is visible and checked
        /// but not active.
        /// </summary>
        public enum MenuStatusMasks
        {
            Is_visible = 0x01, Is_active = 0x02, Is_checked = 0x04,
        }
        /// <summary>
        /// Do reads this value to choose the download sequence name. It starts as NON_MINT_VERSION
        /// and is exposed read-only through TransmitterTypeValue.
        /// </summary>
        TransmitterType transmitterTypeValue = TransmitterType.NON_MINT_VERSION;
        public TransmitterType TransmitterTypeValue
        {
            get
            {
                return this.transmitterTypeValue;
            }
        }


        /// <summary>
        /// Returns GCFALSE without touching the device when the view is not connected. Otherwise it
        /// returns whatever code the item collection gives back, logging failure and success alike
        /// at critical severity.
        /// </summary>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            GeneralCodes retCode = GeneralCodes.GCFALSE;
            if (_blnIsConnected == false)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Can't Start Sequence : Device State is not connected");
                return retCode;
            }
            else
            {
                retCode = _objDtgItems.StartSequence(sequenceName);
                if (retCode != GeneralCodes.GCOK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Error in Starting Sequence " + sequenceName + retCode);
                    return retCode;

                }
                else
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Sequence Started Successfully " + sequenceName);
                    return retCode;
                }

            }
        }

        /// <summary>
        /// Follows the same connection gate and logging as StartSequence but calls ForceSequence.
        /// The log texts are identical, so the log does not show which of the two was used.
        /// </summary>
        GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
        {
            GeneralCodes retCode = GeneralCodes.GCFALSE;
            if (_blnIsConnected == false)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Can't Start Sequence : Device State is not connected");
                return retCode;
            }
            else
            {
                retCode = _objDtgItems.ForceSequence(sequenceName);
                if (retCode != GeneralCodes.GCOK)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Error in Starting Sequence " + sequenceName + retCode);
                    return retCode;

                }
                else
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Sequence Started Successfully " + sequenceName);
                    return retCode;
                }

            }
        }

        /// <summary>
        /// Forwards to the public OnCultureChanged event, so subscribers added through the
        /// interface and through the class share one invocation list.
        /// </summary>
        event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
        {
            add { OnCultureChanged += value; }
            remove { OnCultureChanged -= value; }
        }

        /// <summary>
        /// The setter writes the private item only when the value changes, which avoids an item
        /// write, and the notification it may cause, for a repeated value.
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return _blnCommunicationActive;
            }
            set
            {
                if (_blnCommunicationActive != value)
                {
                    _blnCommunicationActive = value;
                    _objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }

        }


        SV4USER IAlwaysView.UserLevel
        {
            get { return _objUserLevel; }
        }

        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return _blnFDTLock;
            }
        }

        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                return _objCurrentCulture;

            }
        }

        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                return _objResCodeReader;
            }
        }

        /// <summary>
        /// Stored only. Nothing in this class reads it.
        /// </summary>
        bool IAlwaysView.ParameterizeDownloadFinish { get; set; }
       
         /// <summary>
         /// NotifyChanged also overwrites the value behind this property when univCmdRev changes,
         /// so a value set here lasts only until the next such notification.
         /// </summary>
         int IAlwaysView.EDPDPSupport
        {
            get
            {
                return intDPSupported;
            }
            set
            {
                intDPSupported = value;
            }
        }



        IAppletItemManager IAlwaysView.GetIAppletItemManager
        {

            get
            {
                return _objAppletItemManager;
            }
        }


        #endregion

        #region IDisposable Support
        /// <summary>
        /// Releases the resources used by the view.
        /// </summary>
        public void Dispose()
        {
            // DisposeInternal does the work. Calling Dispose again, or after Destroy, does nothing
            // because of the disposed flag.
            DisposeInternal();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IDTMStartAlwaysCallback Implementation
        /// <summary>
        /// This method compares the online diagnosis dataset values with the offline device dataset values. This method can be used by a frame application in order to determine whether a DTM, connected to the device, is in offline or online mode.
        /// </summary>
        /// <param name="status">Status of the comparision of online and offline diagnosis values</param>
        /// <param name="statusinfo">Array of status information items as DatasetStatus, which is an enumeration specifying status of diagnosis.</param>
        /// <returns>true if the comparison is successful; false otherwise</returns>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref
            StatusInformation[] statusInfo)
        {
            // Reports success without comparing anything. Both ref arguments are left exactly as
            // the caller passed them.
            return true;
        }

        /// <summary>
        /// Implementation of the FetchDatasetforDiagnosisComparison from IDTMData interface
        /// </summary>
        /// <param name="dataset">Set of relevant parameters from the DTM dataset for diagnosis comparison; for example, for a HART device, these parameters could be short tag, message, descriptor and date, unique ID, secondary address, device variable information</param>
        /// <returns>true always</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            // Leaves the dataset array unchanged and reports success.
            return true; ;
        }

        /// <summary>
        /// Implementation of the FetchDatasetforSingleDataAccess from IDTMStartAlwaysCallback interface
        /// </summary>
        /// <param name="dataset">Set of Dataset Items</param>
        /// <param name="type">Single data access type</param>
        /// <returns>true</returns>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            // Leaves the dataset array unchanged and reports success for every access type.
            return true;
        }

        /// <summary>
        /// Implementation of the GetOnlineDeviceStatus from IDTMStartAlwaysCallback interface
        /// </summary>
        /// <param name="status">Reference of DeviceStatusFlag object</param>
        /// <param name="statusInfo">Array of status information items as DeviceStatus, which is an enumeration specifying status of the device.</param>
        /// <returns>true always</returns>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            // Reports success without filling the status or the status information.
            return true;
        }

        /// <summary>
        /// Implementation of the Initialize from IDTMStartAlwaysCallback interface
        /// </summary>
        /// <param name="fDtManagerCallback">FDT Manager callback</param>
        /// <returns>true</returns>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // The callback is kept both here and on the static Helper, so other classes reach the
            // same frame callback. Only the local copy is released in DisposeInternal.
            _objFDTManagerCallback = fDtManagerCallback;
            Helper.FDTManagerCallback = _objFDTManagerCallback;
            return true;
        }

        /// <summary>
        /// Implementation of the VerifyDataset from IDTMStartAlwaysCallback interface
        /// </summary>
        /// <returns>true is the SVItems for the device are read properly else false</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Returns true whether or not the item collection exists. A missing collection is only
            // logged.
            try
            {
                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                else
                    return true;
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }
            catch (OverflowException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }
            catch (InvalidCastException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Implementation of the VerifyDatasetandUpdateforSingleDataAccess from IDTMStartAlwaysCallback interface
        /// </summary>
        /// <param name="dataset">DatasetItem to be updated</param>
        /// <param name="statusInfo">Array of status information items as DatasetStatus</param>
        /// <param name="type">Data access type</param>
        /// <returns>returns true</returns>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref
    StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // A missing item collection is logged and still reported as success. The dataset and
            // status arguments are not changed on either path.
            if (_objDtgItems == null)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess");
                return true;
            }

            try
            {
                return true;
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }
            catch (OverflowException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }
            catch (InvalidCastException obEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + obEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + obEx.StackTrace);
                return false;
            }

        }

        #endregion

        #region IResource Implementation

        /// <summary>
        /// The object from LoadResIcon is cast to Icon, so a null from a missing resource server
        /// passes through as null.
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        /// <summary>
        /// Unlike IAlwaysView.LoadResString, a null from the server is returned as null. The
        /// resource file is consulted only when the server echoes the identifier back, and every
        /// lookup is traced with its result.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            var strText = _objResourseServer.GetString(resourceId);
            if (strText == resourceId)
                strText = LoadResString(resourceId);

            _objDebugger.DTGTraceMessage("String Test", Severity.elSeverityCritical, resourceId + " : " + strText);
            return strText;
        }

        /// <summary>
        /// The value set is discarded.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }


        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion

        #region Private Methodes

        /// <summary>
        /// Relays the abort from the record manager helper to subscribers of OnAbortSequence,
        /// keeping the original sender.
        /// </summary>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {

            if (OnAbortSequence != null)
                OnAbortSequence(sender, e);
        }


        #endregion

        #region IView Interface implementation

        /// <summary>
        /// Destroy the View
        /// </summary>
        /// <returns>Return Value: enmViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Runs the same cleanup as Dispose and reports success. Later calls do nothing because
            // DisposeInternal checks the disposed flag.
            DisposeInternal();
            return (ViewResult)0;
        }

        /// <summary>
        /// Hide the View
        /// </summary>
        /// <returns>enmViewResult status</returns>
        ViewResult IView.Hide()
        {
            // Nothing is hidden here. The call always reports success.
            return (ViewResult)0;
        }

        /// <summary>
        /// Notify change to View
        /// </summary>
        /// <param name="lAppletItemHandle">Item Handle</param>
        /// <param name="bShadowValue">shadow value status</param>
        /// <param name="lStateInfo">State Info</param>
        /// <param name="lUserlong">User params</param>
        /// <returns>Return Value: enmViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every path returns 0 except exceptions, which return 1 through ErrorMessage. The
            // frame therefore sees a failure only when a handler throws.
            try
            {
                // Notifications that arrive before SetAppletItemManagRef are accepted and ignored.
                if (_objDtgItems == null)
                    return (ViewResult)0;

                // Handles that the item collection does not know are ignored without logging.
                DTGSVItem objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                    return (ViewResult)0;

                // The current value is read once here, before the local-update check, and passed
                // on to the lock, country code, user level and sequence or record handlers.
                object objValue = _objDtgItems.GetItemCurrentValue(objSvItem.ItemName);

                // Changes the view wrote locally are skipped, so values written back from the
                // cases below do not trigger this handler again in a loop.
                if ((lStateInfo & (int)enmAppletItemStateInfo.siASI_LOCAL_UPDATE) != 0)
                    return (ViewResult)0;

                // Item names are matched exactly and case-sensitively, so a name differing only in
                // case falls through to the default routing by item type.
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        FDTLockUpdate(objValue);
                        break;

                    case "TAG":
                        // The helper receives the state information so it can apply its own
                        // handling of the tag for the kind of update reported.
                        MethodHelper.UpdateSVDTag(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;

                    case "&&private&&CountryCode":

                        // The country code drives both the culture and the resource server, so
                        // this notification can change the language of every later text and number
                        // format.
                        UpdateCountryCode(objValue);
                        break;

                    case "&&private_PM&&TagName":
                        MethodHelper.UpdateAppletItemTagName(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;

                    case "descriptor":
                        MethodHelper.UpdateDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;

                    case "univCmdRev":
                        // The universal command revision value is stored as the DP support level
                        // read through the EDPDPSupport property.
                        int Value = Convert.ToInt32(objValue, _objCurrentCulture.NumberFormat);
                        intDPSupported = Value;
                        break;

                    case "&&private_PM&&Descriptor":
                        MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;

                    case "&&private&&UserLevel":
                        // The user level is stored before UserLevelUpdate is raised, so handlers
                        // reading UserLevel get the new value.
                        if (_objCurrentCulture != null)
                        {
                            // The user level arrives as a numeric item value; it is read as a
                            // double and truncated to int before casting to SV4USER.
                            double objTemp = Convert.ToDouble(objValue, _objCurrentCulture);
                            _objUserLevel = (SV4USER)(int)objTemp;
                            if (UserLevelUpdate != null)
                                UserLevelUpdate(this, new CustomEventArgs());

                        }
                        break;
                    // A change to either the manufacturer id or the device type refreshes the
                    // device id display, which uses only the device type value.
                    case "mfrId":
                    case "mfrDeviceType":
                        UpdateDeviceID();
                        break;

                    case "PrimaryCalcs_HASH_BatchFlowEnabledState":
                        int rechashValueStateVal = GetUIntObjectValue("PrimaryCalcs_HASH_BatchFlowEnabledState", false);
                        // A value of 0 means batch flow is disabled; GetUIntObjectValue also
                        // returns -1 when the item cannot be read, which is treated as enabled.
                        if (rechashValueStateVal == 0)//Disable
                        {
                            // With batch flow disabled and batch mode 0,
                            // AddOrRemoveTotalizerRecords(false, false) runs. Any nonzero batch
                            // mode passes true as the second argument, but a false first argument
                            // removes the batch records either way.
                            int rechashTotBatModeVal = GetUIntObjectValue("totalizer_totBatchMode", false);
                            if (rechashTotBatModeVal == 0)
                                AddOrRemoveTotalizerRecords(false, false);
                            else
                                AddOrRemoveTotalizerRecords(false, true);
                        }
                        else //Enable
                        {
                            // With batch flow enabled and batch mode 1,
                            // AddOrRemoveTotalizerRecords(true, true) runs and all six batch
                            // records are added back to the download sequences. With batch mode 0,
                            // only the batch mode record is added back.
                            int rechashTotBatModeVal = GetUIntObjectValue("totalizer_totBatchMode", false);
                            if (rechashTotBatModeVal == 0)
                                AddOrRemoveTotalizerRecords(true, false);
                            else
                                AddOrRemoveTotalizerRecords(true, true);
                        }
                        break;

                    case "&&Menu_State&&Connect":
                        // The state is read through the applet manager rather than from objValue.
                        // A failed read returns -1, whose active bit is set, so it also leads to
                        // registration.
                        int deviceState = GetUIntObjectValue("&&Menu_State&&Connect", false);

                        // Sequences and records are registered only once the connect menu has its
                        // active bit set; RegisterSequencesAndRecords ignores later calls.
                        if ((deviceState & (int)MenuStatusMasks.Is_active) != 0)
                        {
                            RegisterSequencesAndRecords();
                        }
                        break;
                    case "&&private&&Connect":
                        // Any change of the private connect item re-reads the connection state and
                        // refreshes the menus, including the firmware menu restriction for low
                        // user levels.
                        SetConnectionStateMenus();
                        break;


                    case "FrontendCalcs_MassFlowValuesRangeInUserUnit_max":
                        // The local starts at 0 and is filled by the ref read before it is rounded
                        // and copied to the first scaling display item.
                        float FrontendCalcs_MassFlowValuesRangeInUserUnit_max = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max", ref FrontendCalcs_MassFlowValuesRangeInUserUnit_max);
                        // Limits are rounded to one decimal and formatted in the current culture
                        // before being copied into the display item, so 12.345 becomes "12.3" in
                        // English and "12,3" in German.
                        string sFrontendCalcs_MassFlowValuesRangeInUserUnit_max = System.Convert.ToString(System.Math.Round(FrontendCalcs_MassFlowValuesRangeInUserUnit_max, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_0_Dummy", sFrontendCalcs_MassFlowValuesRangeInUserUnit_max, DataType.String);
                        break;

                    // The trend maximum values in this case and the next are read but not copied
                    // to any display item.
                    case "FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend":
                        float FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend", ref FrontendCalcs_MassFlowValuesRangeInUserUnit_max_forTrend);

                        break;

                    case "FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend":
                        float FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend", ref FrontendCalcs_VolFlowValuesRangeInUserUnit_max_forTrend);
                        break;

                    case "FrontendCalcs_MassFlowValuesRangeInUserUnit_min":
                        float FrontendCalcs_MassFlowValuesRangeInUserUnit_min = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_MassFlowValuesRangeInUserUnit_min", ref FrontendCalcs_MassFlowValuesRangeInUserUnit_min);
                        string sFrontendCalcs_MassFlowValuesRangeInUserUnit_min = System.Convert.ToString(System.Math.Round(FrontendCalcs_MassFlowValuesRangeInUserUnit_min, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_1_Dummy", sFrontendCalcs_MassFlowValuesRangeInUserUnit_min, DataType.String);
                        break;
                    // Each limit writes to its own numbered display item, and the number
                    // identifies the display slot rather than the order of the cases. Volume
                    // maximum goes to slot 2, for example, while volume minimum goes to slot 11.
                    case "FrontendCalcs_VolFlowValuesRangeInUserUnit_max":
                        float FrontendCalcs_VolFlowValuesRangeInUserUnit_max = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_max", ref FrontendCalcs_VolFlowValuesRangeInUserUnit_max);
                        string sFrontendCalcs_VolFlowValuesRangeInUserUnit_max = System.Convert.ToString(System.Math.Round(FrontendCalcs_VolFlowValuesRangeInUserUnit_max, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_2_Dummy", sFrontendCalcs_VolFlowValuesRangeInUserUnit_max, DataType.String);
                        break;
                    case "CurrentOutput_currOut1_LowAlarmCurrent":
                        float CurrentOutput_currOut1_LowAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut1_LowAlarmCurrent", ref CurrentOutput_currOut1_LowAlarmCurrent);
                        string sCurrentOutput_currOut1_LowAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut1_LowAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_Dummy", sCurrentOutput_currOut1_LowAlarmCurrent, DataType.String);
                        break;
                    case "CurrentOutput_currOut1HighAlarmCurrent":
                        float CurrentOutput_currOut1HighAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut1HighAlarmCurrent", ref CurrentOutput_currOut1HighAlarmCurrent);
                        string sCurrentOutput_currOut1HighAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut1HighAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_Dummy", sCurrentOutput_currOut1HighAlarmCurrent, DataType.String);
                        break;
                    case "DigitalOutput_DO1_PulseFactor_MIN":
                        float DigitalOutput_DO1_PulseFactor_MIN = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("DigitalOutput_DO1_PulseFactor_MIN", ref DigitalOutput_DO1_PulseFactor_MIN);
                        string sDigitalOutput_DO1_PulseFactor_MIN = System.Convert.ToString(System.Math.Round(DigitalOutput_DO1_PulseFactor_MIN, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_5_Dummy", sDigitalOutput_DO1_PulseFactor_MIN, DataType.String);
                        break;
                    case "DigitalOutput_DO1_PulseWidth_MIN":
                        float DigitalOutput_DO1_PulseWidth_MIN = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("DigitalOutput_DO1_PulseWidth_MIN", ref DigitalOutput_DO1_PulseWidth_MIN);
                        string sDigitalOutput_DO1_PulseWidth_MIN = System.Convert.ToString(System.Math.Round(DigitalOutput_DO1_PulseWidth_MIN, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_6_Dummy", sDigitalOutput_DO1_PulseWidth_MIN, DataType.String);
                        break;
                    case "FrontendCalcs_QmMaxDN_value":
                        float FrontendCalcs_QmMaxDN_value = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMaxDN_value", ref FrontendCalcs_QmMaxDN_value);
                        string sFrontendCalcs_QmMaxDN_value = System.Convert.ToString(System.Math.Round(FrontendCalcs_QmMaxDN_value, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_7_Dummy", sFrontendCalcs_QmMaxDN_value, DataType.String);
                        break;
                    case "FrontendCalcs_QvMaxDN_value":
                        float FrontendCalcs_QvMaxDN_value = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QvMaxDN_value", ref FrontendCalcs_QvMaxDN_value);
                        string sFrontendCalcs_QvMaxDN_value = System.Convert.ToString(System.Math.Round(FrontendCalcs_QvMaxDN_value, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_8_Dummy", sFrontendCalcs_QvMaxDN_value, DataType.String);
                        break;
                    case "FrontendCalcs_QmMax1_value":
                        float FrontendCalcs_QmMax1_value = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMax1_value", ref FrontendCalcs_QmMax1_value);
                        string sFrontendCalcs_QmMax1_value = System.Convert.ToString(System.Math.Round(FrontendCalcs_QmMax1_value, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_9_Dummy", sFrontendCalcs_QmMax1_value, DataType.String);
                        break;
                    case "FrontendCalcs_QmMax2_value":
                        float FrontendCalcs_QmMax2_value = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_QmMax2_value", ref FrontendCalcs_QmMax2_value);
                        string sFrontendCalcs_QmMax2_value = System.Convert.ToString(System.Math.Round(FrontendCalcs_QmMax2_value, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_10_Dummy", sFrontendCalcs_QmMax2_value, DataType.String);
                        break;
                    case "FrontendCalcs_VolFlowValuesRangeInUserUnit_min":
                        float FrontendCalcs_VolFlowValuesRangeInUserUnit_min = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("FrontendCalcs_VolFlowValuesRangeInUserUnit_min", ref FrontendCalcs_VolFlowValuesRangeInUserUnit_min);
                        string sFrontendCalcs_VolFlowValuesRangeInUserUnit_min = System.Convert.ToString(System.Math.Round(FrontendCalcs_VolFlowValuesRangeInUserUnit_min, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_11_Dummy", sFrontendCalcs_VolFlowValuesRangeInUserUnit_min, DataType.String);
                        break;
                    // The second and third current outputs reuse slot numbers 3 and 4 with a
                    // suffix for the output, so the low and high alarm currents of each output
                    // stay paired.
                    case "CurrentOutput_currOut2_LowAlarmCurrent":
                        float CurrentOutput_currOut2_LowAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut2_LowAlarmCurrent", ref CurrentOutput_currOut2_LowAlarmCurrent);
                        string sCurrentOutput_currOut2_LowAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut2_LowAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_DummyCO2", sCurrentOutput_currOut2_LowAlarmCurrent, DataType.String);
                        break;
                    case "CurrentOutput_currOut2HighAlarmCurrent":
                        float CurrentOutput_currOut2HighAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut2HighAlarmCurrent", ref CurrentOutput_currOut2HighAlarmCurrent);
                        string sCurrentOutput_currOut2HighAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut2HighAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_DummyCO2", sCurrentOutput_currOut2HighAlarmCurrent, DataType.String);
                        break;
                    case "CurrentOutput_currOut3_LowAlarmCurrent":
                        float CurrentOutput_currOut3_LowAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut3_LowAlarmCurrent", ref CurrentOutput_currOut3_LowAlarmCurrent);
                        string sCurrentOutput_currOut3_LowAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut3_LowAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_3_DummyCO3", sCurrentOutput_currOut3_LowAlarmCurrent, DataType.String);
                        break;
                    case "CurrentOutput_currOut3HighAlarmCurrent":
                        float CurrentOutput_currOut3HighAlarmCurrent = 0.0f;

                        _objDtgItems.GetItemCurrentFloatValue("CurrentOutput_currOut3HighAlarmCurrent", ref CurrentOutput_currOut3HighAlarmCurrent);
                        string sCurrentOutput_currOut3HighAlarmCurrent = System.Convert.ToString(System.Math.Round(CurrentOutput_currOut3HighAlarmCurrent, 1), _objCurrentCulture.NumberFormat);
                        Helper.PutItemValue("SCALINGMA_4_DummyCO3", sCurrentOutput_currOut3HighAlarmCurrent, DataType.String);
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Download success checking
                        if ((lStateInfo & (int)enmAppletItemStateInfo.siASI_DOWNLOAD_SUCCESS) != 0)
                        {
                            // Returning here also skips the item list change check at the end of
                            // the method.
                            return (ViewResult)0;
                        }
                        // On any other update of the transmitter type, the print file item and the
                        // static transmitter text are set to fixed values.
                        _objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM MAG_IF DP Print.xml");
                        xmtrType = "FExx31 Integral";
                        break;
                    case "&&private&&PROFIBUSStatusEncoding":
                        // True is written back to the same item that raised this notification. The
                        // local-update check near the top of the method stops that write from
                        // being handled again.
                        _objDtgItems.PutItemValue("&&private&&PROFIBUSStatusEncoding", true);

                        break;
                    case "&&private&&PAModulesDefault":
                        // The default module string is written only after a successful download of
                        // this item.
                        if ((lStateInfo & (int)enmAppletItemStateInfo.siASI_DOWNLOAD_SUCCESS) > 0)
                        {
                            _objDtgItems.PutItemValue("&&private&&PAModulesDefault", "0|0|0|0|1");
                        }
                        break;
                    case "&&private&&PAModulesAreMutuallyExclusive":
                        // True is written back to the item that raised the notification, and the
                        // step is logged through the error log.
                        _objDtgItems.PutItemValue("&&private&&PAModulesAreMutuallyExclusive", true);
                        DebugTrace.LogError(COMPONENT_NAME, "In  PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE - retcode - ");

                        break;
                    case "PB__FEATURE__Enabled":
                        // Only the device value, not the offline shadow value, drives the PROFIBUS
                        // status flags.
                        if (bShadowValue)
                        {
                            // The cast expects the item value to be an int array. Any other type
                            // throws InvalidCastException, which the outer handler turns into a
                            // result of 1.
                            intarrFeatureEnab = (int[])_objDtgItems.GetItemCurrentValue("PB__FEATURE__Enabled", true);
                            //Bitwise And Comparison
                            bool bval;
                            // The current flag is read first, so the item is written only when the
                            // feature bit disagrees with it.
                            bval = Convert.ToBoolean(_objDtgItems.GetItemValue(_objDtgItems.GetItemByName("&&private&&PROFIBUSCondensedStatus")), _objCurrentCulture.NumberFormat); ;
                            // Bit 0 of the first feature word selects condensed status and bit 1
                            // selects expanded status; each private flag is written only when it
                            // differs, so a value of 3 sets both and 0 clears both.
                            if (((intarrFeatureEnab[0] & 0x1)) == 1)
                            {
                                if (bval == false)
                                    _objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                            }
                            else
                            {
                                if (bval == true)
                                    _objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", false);
                            }

                            bval = Convert.ToBoolean(_objDtgItems.GetItemValue(_objDtgItems.GetItemByName("&&private&&PROFIBUSExpandedStatus")), _objCurrentCulture.NumberFormat); ;
                            if (((intarrFeatureEnab[0] & 0x2)) == 2)
                            {
                                if (bval == false)
                                    _objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
                            }
                            else
                            {
                                if (bval == true)
                                    _objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", false);
                            }
                        }
                        break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // Both release items read the same PreparetoRelease value, so a change to
                        // the communication item disposes the view only when the frame has also
                        // set PreparetoRelease.
                        bool blnFrameTriggerRelease = Convert.ToBoolean(_objDtgItems.GetItemCurrentValue("&&private&&PreparetoRelease"), _objCurrentCulture);;
                        // Disposing here nulls the frame callback, so the item list check after
                        // the switch skips OnItemListChanged for this notification.
                        if (blnFrameTriggerRelease)
                            Dispose();
                        break;

                    default:
                        // Any item not named above is routed by type: state machine items drive
                        // sequences and recorder items drive records.
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.StateMachine:
                                if (_objSequenceManager != null)
                                {
                                    // The sequence found here becomes the current sequence used by
                                    // SeqSequenceStateChanged, AbortSequence and the cancel
                                    // request.
                                    _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                    if (_objCurrentSequence != null)
                                    {
                                        _currentSequenceName = _objCurrentSequence.Identifier;
                                        _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                            case DTGSVItemType.Recorder:
                                if (_objRecordManager != null)
                                {
                                    // Helper.CurrentRecordName is set before the event is raised,
                                    // because DoRecordAction reads it to decide how write
                                    // responses are handled.
                                    DTGRecord objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                                    if (objRecord != null)
                                    {
                                        Helper.CurrentRecordName = objRecord.Identifier;
                                        objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                        }
                        break;
                }
                // After a successful download no item list change is reported; otherwise a changed
                // variable group item tells the frame that the item list changed.
                if ((lStateInfo & (int)enmAppletItemStateInfo.siASI_DOWNLOAD_SUCCESS) == 0)
                {
                    // Only items of the variable group type report a list change, and only while
                    // the frame callback is still held.
                    if (objSvItem.GroupHandle == (int)DD_ITEM_TYPE.DD_ITEM_VAR_GROUP)
                    {
                        if (_objFDTManagerCallback != null)
                            _objFDTManagerCallback.OnItemListChanged(_enumType);
                    }
                }

                return (ViewResult)0;
            }
            catch (NullReferenceException objEx)
            {
                // Every caught exception type is handled the same way, with its message logged and
                // a result of 1. ArgumentOutOfRangeException is caught before ArgumentException
                // because it derives from it.
                return ErrorMessage(objEx.Message);
            }
            catch (InvalidCastException objEx)
            {
                return ErrorMessage(objEx.Message);
            }
            catch (OverflowException objEx)
            {
                return ErrorMessage(objEx.Message);
            }
            catch (FormatException objEx)
            {
                return ErrorMessage(objEx.Message);
            }
            catch (ArgumentOutOfRangeException objEx)
            {
                return ErrorMessage(objEx.Message);
            }
            catch (ArgumentException objEx)
            {
                return ErrorMessage(objEx.Message);
            }
            catch (Exception objEx)
            {
                return ErrorMessage(objEx.Message);
            }
        }

        /// <summary>
        /// Set the Applet Item Manager Reference for the view
        /// </summary>
        /// <param name="lViewHandle">ALWAYS_VIEW_HANDLE</param>
        /// <param name="clsAppletItemManager">Applet item Manager Reference</param>
        /// <returns>eViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds all item-dependent objects in a fixed order: the collection, then the
            // managers on that collection, then transmitter type registration, menus, private
            // items and the connect state, and finally SVD registration, the help file and the
            // print item.
            try
            {
                _objAppletItemManager = clsAppletItemManager;
                // The item collection is rebuilt for every call, so menus, records and sequences
                // below are created against the manager passed in.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                MethodHelper.AppletItemManager = clsAppletItemManager;
                // Registration, menus and connection state all depend on the item collection
                // created above.
                if (_objDtgItems == null)
                {
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to retrieve any items using DTGSVItems ");
                    _objDebugger.DTGDebugMessage("  record start alwaysview", Severity.elSeverityCritical, "!");

                    return (ViewResult)0;
                }

                // All three managers share the one item collection, so an item registered through
                // any of them is visible to the others.
                _objMenuManager = new DTGMenuManager(_objDtgItems);
                _objRecordManager = new DTGRecordManager(_objDtgItems);
                _objSequenceManager = new DTGSequenceManager(_objDtgItems);

                // The transmitter type item is registered before the menus, so its notifications
                // reach the PhysicalBlockFEB_transmType case in NotifyChanged.
                RegUnRegTransmitterType(true);
                _blnTranstypeRegistered = true;

                // Menus and private applet items are registered before the connection state is
                // read, because SetConnectionStateMenus works on the registered menus.
                MethodHelper.RegisterMenus(_objMenuManager, _objDtgItems);

                MethodHelper.RegisterPrivAppletItem(_objDtgItems);

                // The connect state must be read before the connection menus are set, since the
                // menus depend on the connected flag.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                ViewResult objReturnValue;

                bool blnSVDRegisterRet = true;
                if (!MethodHelper.RegisterIdentifySvdObjects(_objDtgItems))
                    blnSVDRegisterRet = false;

                if (!MethodHelper.RegisterDTMSvdobjects(_objDtgItems))
                    blnSVDRegisterRet = false;

                // The result is 1 when either SVD registration fails, but setup continues so the
                // help file and print item are still prepared.
                if (blnSVDRegisterRet)
                    objReturnValue = (ViewResult)0;

                else
                    objReturnValue = (ViewResult)1;

                // Helper keeps a static reference to this view, and it is set before the response
                // code reader, which also receives the view.
                Helper.AlwaysView = this;

                // The help file path is the installation root followed by the help file name from
                // the items; no separator is added between them.
                string strHelpFilePath = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();
                // The response code reader is built from the combined help file path and this
                // view.
                _objResCodeReader = new ResponseCodesReader(strHelpFilePath, this);

                // To register Print .xml path during start always init
                if (_objDtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.Variable) == null)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to Register private applet item PrintFile");

                // The result reflects only the two SVD registrations. A failed print item
                // registration is logged but does not change it.
                return objReturnValue;

            }
            catch (NullReferenceException objEx)
            {
                // On an exception the managers created so far stay in place, so the view can be
                // left partly set up while reporting 1.
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IView.SetAppletItemManagRef :" + objEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + objEx.StackTrace);

                return (ViewResult)1;
            }
            catch (Exception objEx)
            {
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IView.SetAppletItemManagRef :" + objEx.Message);
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Stack Trace :" + objEx.StackTrace);

                return (ViewResult)1;
            }
        }

        /// <summary>
        /// Display the View
        /// </summary>
        /// <returns>Return Value: enmViewResult</returns>
        ViewResult IView.Show()
        {
            // Nothing is shown here. The call always reports success.
            return (ViewResult)0;
        }
        #endregion

        #region Public method
        #endregion

        #region Private method
        /// <summary>
        /// Builds the record helper from the managers and this view and routes its abort events
        /// through recordMgr_OnAbortSequence. The managers must already exist, so this can only run
        /// after SetAppletItemManagRef.
        /// </summary>
        private void CreateComponents()
        {
            _objDebugger.DTGDebugMessage("  record satrt", Severity.elSeverityCritical, "CreateComponents!");

            var recordMgr = new RecordMgr(_objRecordManager, _objSequenceManager, this, _objAppletItemManager);
            recordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);

            recordMgr.Register();
        }

        /// <summary>
        /// Convert the int array to string
        /// </summary>
        /// <param name="value">contains int array</param>
        /// <returns>Returns the converted string</returns>
        private static string ConvertToString(IEnumerable<int> value)
        {
            // Each integer becomes one UTF-16 character, so [72, 105] gives "Hi". A value outside
            // the char range makes Convert.ToChar throw OverflowException.
            StringBuilder sb = new StringBuilder();
            foreach (int bValue in value)
            {
                sb.Append(Convert.ToChar(bValue).ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the Result Dataset for diagnosis comparison of online and offline values
        /// </summary>
        /// <param name="eDataTypeID">Data Type ID</param>
        /// <param name="svdObject">Identifier of the Object</param>
        /// <param name="bStatus">Comparision Status</param>
        /// <param name="dataset">Obtained Dataset</param>
        /// <param name="intCount">DataSet Size</param>
        /// <param name="shadow">To get shadow value or actual value</param>
        /// <param name="groupName">Transaction Group Handle Name</param>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool shadow, int groupName)
        {
            // The item is registered when it is missing or when its shadow flag differs from the
            // one requested, so the value read always matches the requested shadow setting.
            DTGSVItem objDtgsvItem = _objDtgItems.GetItemByName(svdObject);

            //Registering the parameter if it is not in DTGSVItem.
            if (objDtgsvItem == null)
                objDtgsvItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Variable);

            else if (objDtgsvItem.Shadow != shadow)
                objDtgsvItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Variable);

            if (objDtgsvItem != null)
            {
                string temp = string.Empty;
                // Buffer items are read as text through their handle, and UDINT items are read as
                // an int array and turned into characters. UDINT ignores the shadow argument and
                // always reads the device value.
                if (enmDataTypeId == DataTypeId.Buffe)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref temp, false);

                }
                else if (enmDataTypeId == DataTypeId.UDINT)
                {
                    int[] byteVal = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    temp = ConvertToString(byteVal);
                }
                else
                    temp = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow), _objCurrentCulture);

                // The caller must size dataset so that index intCount exists; intCount is advanced
                // only when a value was stored.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = temp;

                intCount++;
            }
            else
                bStatus = false;
        }

        /// <summary>
        /// Gets the Result Dataset for diagnosis comparison of online and offline values
        /// </summary>
        /// <param name="eDataTypeID">Data Type ID</param>
        /// <param name="svdObject">Identifier of the Object</param>
        /// <param name="bStatus">Comparision Status</param>
        /// <param name="dataset">Obtained Dataset</param>
        /// <param name="intCount">Dataset size</param>
        /// <param name="bRegistered">true if the dtgsvitem is null and other item registered successfully</param>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
        {
            // bRegistered is a value parameter, so the caller never sees it change. When the
            // caller passes true, the item is unregistered after the read even if it was
            // registered before the call.
            bStatus = true;
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            string temp = string.Empty;
            DTGSVItem objDtgsvItem = _objDtgItems.GetItemByName(svdObject);

            if (objDtgsvItem == null)
            {
                objDtgsvItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.Variable);
                // The item registered here only for the read is unregistered again after its value
                // is stored.
                bRegistered = true;
            }

            if (objDtgsvItem == null)
                bStatus = false;

            else
            {
                // The conversion rules match FetchDatasetforDiagnosisComparison, except that the
                // default branch reads the current value without a shadow argument.
                if (enmDataTypeId == DataTypeId.Buffe)
                {
                    _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref temp, false);
                }
                else if (enmDataTypeId == DataTypeId.UDINT)
                {
                    int[] byteVal = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                    temp = ConvertToString(byteVal);
                }
                else
                    temp = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject), _objCurrentCulture);

                // The caller must size dataset so that index intCount exists. intCount advances
                // only after a value is stored.
                dataset[intCount].Parameter = svdObject;
                dataset[intCount].Value = temp;

                if (bRegistered)
                    _objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));

                intCount++;
                _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, " svdObject + +++++  bStatus" + svdObject + "   " + true.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Each sequence name must match a sequence known to the sequence manager; the identifiers
        /// compared in SeqSequenceStateChanged rely on these names.
        /// </summary>
        private void RegisterSequences()
        {


            // Every sequence is registered with the same argument of 0. Once registered, each
            // reports its state changes to SeqSequenceStateChanged after RegisterSequenceEvents
            // runs.
            _objSequenceManager.RegisterSequence("Upload", 0);

            _objSequenceManager.RegisterSequence("UpdateTotalizerValues", 0);

            _objSequenceManager.RegisterSequence("Parameterize_Upload", 0);

            _objSequenceManager.RegisterSequence("FunctionalBlocks_Upload", 0);

            _objSequenceManager.RegisterSequence("Identify_Upload", 0);

            _objSequenceManager.RegisterSequence("EasySetup_Upload", 0);

            _objSequenceManager.RegisterSequence("Simulation_Upload", 0);

            _objSequenceManager.RegisterSequence("SEQ_OPERATEUPLOAD", 0);

            //ADJUST SEQ FOR DRAVEVIO DRIVES

            _objSequenceManager.RegisterSequence("Upload_AdjustSetValues", 0);

            // The Upload_...Values read sequences here are matched in SeqSequenceStateChanged to
            // the Call...Adjust methods, which show the result message when the read reaches idle.
            _objSequenceManager.RegisterSequence("Upload_AdjustSetValuesxmtr", 0);

            _objSequenceManager.RegisterSequence("Upload_EpdAdjustValues", 0);

            _objSequenceManager.RegisterSequence("Upload_GASBAdjustValues", 0);

            _objSequenceManager.RegisterSequence("Upload_TfeAdjustValues", 0);

            _objSequenceManager.RegisterSequence("Upload_NoiseCheckValues", 0);

            _objSequenceManager.RegisterSequence("Upload_FingerPrintValues", 0);

            //-------------

            _objSequenceManager.RegisterSequence("Download", 0);

            // The download and Start... sequences that follow complete on the write branch of the
            // idle handling. The Start... sequences raise the adjust, noise check and fingerprint
            // completion events.
            _objSequenceManager.RegisterSequence("MaintenanceTimerReset", 0);

            _objSequenceManager.RegisterSequence("PresetMaintCycle", 0);

            _objSequenceManager.RegisterSequence("Parameterize_Download", 0);

            _objSequenceManager.RegisterSequence("FunctionalBlocks_Download", 0);

            _objSequenceManager.RegisterSequence("Parameterize_Download_AllValues", 0);

            _objSequenceManager.RegisterSequence("Parameterize_Download_FCX1xx_Version", 0);

            _objSequenceManager.RegisterSequence("Parameterize_Download_AllValues_FEX51xFEX61x", 0);

            _objSequenceManager.RegisterSequence("Simulation_Download", 0);

            _objSequenceManager.RegisterSequence("EasySetup_Download", 0);

            _objSequenceManager.RegisterSequence("StartUserAdjust", 0);

            _objSequenceManager.RegisterSequence("StartUserAdjustxmtr", 0);

            _objSequenceManager.RegisterSequence("StartEpdAdjust", 0);

            _objSequenceManager.RegisterSequence("StartTfeAdjust", 0);

            _objSequenceManager.RegisterSequence("StartNoiseCheck", 0);

            _objSequenceManager.RegisterSequence("StartFingerPrinting", 0);

            _objSequenceManager.RegisterSequence("StartGASBAdjust", 0);

            _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_QFLOWRATE_UNIT", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_MASSTOTALIZER_UNIT", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_VOLUMETOTALIZER_UNIT", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_PULSESPERUNIT", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_QV_UNIT", 0);

            // The progress timer sequences complete on the read branch and raise the progress-bar
            // events that update the matching progress screens.
            _objSequenceManager.RegisterSequence("READPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("READPROGRESSTIMERXMTR", 0);

            _objSequenceManager.RegisterSequence("READTFEPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("READEPDPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("READNOISECHKPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("READFINGERPRINTPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("READGASBPROGRESSTIMER", 0);

            _objSequenceManager.RegisterSequence("DiagnosisUpload", 0);

            _objSequenceManager.RegisterSequence("VERIFICATIONUPLOADSEQUENCE", 0);

            _objSequenceManager.RegisterSequence("EASYSETUP_OUTPUTVALUE", 0);

            _objSequenceManager.RegisterSequence("SETTIMESTAMPDIAGHISTORY", 0);

            _objSequenceManager.RegisterSequence("READNOISECHECKRESULTS", 0);

            _objSequenceManager.RegisterSequence("READ_NOISECHECKRESULTS", 0);

            _objSequenceManager.RegisterSequence("READFPRESULTS", 0);

            _objSequenceManager.RegisterSequence("READ_FPRESULTS", 0);

            _objSequenceManager.RegisterSequence("WRITE_THRESHOLDEPD", 0);

            _objSequenceManager.RegisterSequence("Download_AlarmLimits", 0);

            _objSequenceManager.RegisterSequence("WRITE_HISTORY_DETAILS", 0);

            _objSequenceManager.RegisterSequence("READ_HISTORY_DETAILS", 0);

            _objSequenceManager.RegisterSequence("READ_HISTORY", 0);

            _objSequenceManager.RegisterSequence("ReadEventBuffer", 0);

            _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", 0);

            // Both constant-named sequences raise UpdateNamurConfig when they return to idle after
            // a write phase.
            _objSequenceManager.RegisterSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD, 0);

            _objSequenceManager.RegisterSequence(Constants.WRITE_DIAG_MASKING, 0);
        }

        /// <summary>
        /// Register for Sequence Events
        /// </summary>
        private void RegisterSequenceEvents()
        {
            // This is called only from RegisterSequencesAndRecords, whose flag keeps the handler
            // from being attached twice to the same sequence.
            var objSequences = _objSequenceManager.FetchAllRegisteredSequences();

            if (objSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.elSeverityInfo, "No Sequence is Registered");
            }
            else
            {
                foreach (var obSequence in objSequences)
                {
                    // Every registered sequence reports to the same handler, which tells them
                    // apart through the current sequence set in NotifyChanged.
                    obSequence.SequenceStateChanged += SeqSequenceStateChanged;
                }
            }
        }

        /// <summary>
        /// UnRegister for Sequence Events
        /// </summary>
        private void UnRegisterSequenceEvents()
        {

            // Runs first in DisposeInternal, so no sequence can call SeqSequenceStateChanged while
            // the managers are being released.
            List<DTGSequence> objSequences = _objSequenceManager.FetchAllRegisteredSequences();

            if (objSequences == null)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.elSeverityInfo, "No Sequence is Registered");
            }
            else
            {
                foreach (var obSequence in objSequences)
                {
                    obSequence.SequenceStateChanged -= SeqSequenceStateChanged;
                }
            }
        }

        /// <summary>
        /// Call back for Sequence Manager
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">Sequence state event arguments</param>
        private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // The handler is shared by all registered sequences and relies on _objCurrentSequence
            // to know which one is reporting. The state in the event arguments decides which flags
            // change.
            Sequence eState = e.SeqState;
            // Sequence state changes are only acted on when NotifyChanged has already resolved a
            // current sequence; without one, the identifier checks below would have nothing to
            // compare.
            if (_objCurrentSequence == null)
                return;

            // The trace uses the current sequence name as its source, so log entries are grouped
            // by sequence.
            _objDebugger.DTGTraceMessage(_currentSequenceName, Severity.elSeverityInfo, "seq_SequenceStateChanged  " + eState.ToString());

            try
            {
                switch (e.SeqState)
                {
                    case Sequence.siSEQ_IDLE:
                        // An idle state that follows no busy, read or write state is ignored, so
                        // completion events are not raised for a sequence that never ran.
                        if (blnReadWriteActive == false)
                            return;

                        // A read sequence arms blnDoAdjust in the read state; the adjust is
                        // started once on the next idle state and the flag is cleared first, so a
                        // repeated idle does not start it twice.
                        if (blnDoAdjust == true)
                        {
                            blnDoAdjust = false;
                            _objDtgItems.StartAdjust(_objCurrentSequence.Identifier);
                            DebugTrace.LogError(_objCurrentSequence.Identifier, "StartAdjust");

                        }


                        // Read completion and write completion are told apart by blnReadSequence,
                        // which only the read state sets; every branch below the else runs only
                        // after a write or busy-only sequence.
                        if (blnReadSequence == true)
                        {
                            blnReadSequence = false;
                            // Each identifier is checked in its own if statement, but one sequence
                            // has one identifier, so at most one adjust message runs per idle.
                            if (_objCurrentSequence.Identifier == "Upload_AdjustSetValues")
                            {
                                CallOperateAdjust();
                            }
                            if (_objCurrentSequence.Identifier == "Upload_EpdAdjustValues")
                            {
                                CallEpdAdjust();
                            }
                            if (_objCurrentSequence.Identifier == "Upload_NoiseCheckValues")
                            {
                                CallNoiseCheckAdjust();
                            }
                            if (_objCurrentSequence.Identifier == "Upload_GASBAdjustValues")
                            {
                                CallGasBAdjust();
                            }
                            if (_objCurrentSequence.Identifier == "Upload_TfeAdjustValues")
                            {
                                CallTfeAdjust();
                            }
                            if (_objCurrentSequence.Identifier == "Upload_FingerPrintValues")
                            {
                                CallFingerPrintValuesAdjust();
                            }

                            // Custom Fingerprint Results

                            if (_objCurrentSequence.Identifier == "READFPRESULTS")
                            {
                                // The fingerprint result is read from the device value and written
                                // back both through the item collection and directly through its
                                // handle.
                                int val = GetUIntObjectValue("PRIMARY_CALCS_FP_CustomerFPResults", false);
                                _objDtgItems.PutItemValue("PRIMARY_CALCS_FP_CustomerFPResults", val);
                                UpdateUIntSVDObject("PRIMARY_CALCS_FP_CustomerFPResults", val);

                            }

                            // Noise Check Results
                            if (_objCurrentSequence.Identifier == "READNOISECHECKRESULTS")
                            {
                                // The noise check results are copied the same way as the
                                // fingerprint results above.
                                int val = GetUIntObjectValue("PRIMARY_CALCS_NoiseCheckResults", false);
                                _objDtgItems.PutItemValue("PRIMARY_CALCS_NoiseCheckResults", val);
                                UpdateUIntSVDObject("PRIMARY_CALCS_NoiseCheckResults", val);

                            }

                            if (_objCurrentSequence.Identifier == "SEQ_OPERATEUPLOAD")
                            {
                                if (OperateUploadCompleted != null)
                                    OperateUploadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "UpdateTotalizerValues")
                            {
                                if (TotalizerUploadCompleted != null)
                                    TotalizerUploadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "Upload" || _objCurrentSequence.Identifier == "Parameterize_Upload")
                            {
                                if (FullorPartialUploadCompleted != null)
                                    FullorPartialUploadCompleted(this, new CustomEventArgs());
                            }
                            if (_objCurrentSequence.Identifier == "READPROGRESSTIMER")
                            {
                                //Progress Bar Sequence.
                                if (ProgressBarReadCompleted != null)
                                    ProgressBarReadCompleted(this, new CustomEventArgs());
                            }


                            if (_objCurrentSequence.Identifier == "READGASBPROGRESSTIMER")
                            {
                                //GasB ProgressBar
                                if (GasBProgressBarReadCompleted != null)
                                    GasBProgressBarReadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "READEPDPROGRESSTIMER")
                            {
                                if (EpdProgressBarRead_Completed != null)
                                    EpdProgressBarRead_Completed(this, new CustomEventArgs());
                            }
                            if (_objCurrentSequence.Identifier == "READTFEPROGRESSTIMER")
                            {
                                if (TfeProgressBarReadCompleted != null)
                                    TfeProgressBarReadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "READNOISECHKPROGRESSTIMER")
                            {
                                if (NoisechkProgBarReadCompleted != null)
                                    NoisechkProgBarReadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "READFINGERPRINTPROGRESSTIMER")
                            {
                                if (FingerPrint_ProgBarReadCompleted != null)
                                    FingerPrint_ProgBarReadCompleted(this, new CustomEventArgs());
                            }

                            if (_objCurrentSequence.Identifier == "READ_HISTORY")
                            {
                                // History completion events are raised with null arguments.
                                if (HistoryReadCompleted != null)
                                    HistoryReadCompleted(this, null);
                            }

                            if (_objCurrentSequence.Identifier == "ReadEventBuffer")
                            {
                                if (EventHistoryReadCompleted != null)
                                    EventHistoryReadCompleted(this, null);
                            }

                            if(_objCurrentSequence.Identifier=="ReadDiagnosisSettings")
                            {
                                // Both the diagnosis settings read and the NAMUR writes on the
                                // other branch raise UpdateNamurConfig, so its subscribers reload
                                // after a read as well as after a write.
                                if (UpdateNamurConfig != null)
                                    UpdateNamurConfig(this, new LoadArchiveArgs());
                            }


                            if (_objCurrentSequence.Identifier == "Upload" || _objCurrentSequence.Identifier == "EasySetup_Upload" ||
                                _objCurrentSequence.Identifier == "Upload_FCX1xx_Version")
                            {
                                // Sends the frame callback stored by Do. SendCallBack clears it,
                                // so a second completion for the same request does nothing.
                                SendCallBack();
                            }
                            // A full "Upload" keeps blnReadWriteActive set after its idle state;
                            // every other read sequence clears it, so a later idle without a new
                            // busy state is ignored.
                            if (!(_objCurrentSequence.Identifier.Equals("Upload")))
                                blnReadWriteActive = false;
                        }
                        else
                        {
                            // This branch runs after sequences that went busy or write but never
                            // read. Each write sequence here raises its own completion event or
                            // callback.
                            if (_objCurrentSequence.Identifier == "WRITE_HISTORY_DETAILS")
                            {
                                if (HistoryWriteCompleted != null)
                                    HistoryWriteCompleted(this, null);
                            }
                            if (_objCurrentSequence.Identifier == "StartUserAdjust")
                            {
                                //Adjust Sequence.
                                if (AdjustSetValueCompleted != null)
                                    AdjustSetValueCompleted(this, new CustomEventArgs());
                            }
                            if (_objCurrentSequence.Identifier == "StartEpdAdjust")
                            {
                                // The EPD adjust reports completion by forcing its progress timer
                                // read instead of raising an event here; the screen learns the
                                // result when that read sequence reaches idle.
                                _objDtgItems.ForceSequence("READEPDPROGRESSTIMER");
                            }

                            if (_objCurrentSequence.Identifier == "StartTfeAdjust")
                            {
                                if (TfeAdjustCompleted != null)
                                    TfeAdjustCompleted(this, new CustomEventArgs());

                            }
                            if (_objCurrentSequence.Identifier == "StartGASBAdjust")
                            {
                                if (GasBAdjustCompleted != null)
                                    GasBAdjustCompleted(this, new CustomEventArgs());
                            }
                            if (_objCurrentSequence.Identifier == "StartNoiseCheck")
                            {
                                if (NoiseCheckCompleted != null)
                                    NoiseCheckCompleted(this, new CustomEventArgs());

                            }
                            if (_objCurrentSequence.Identifier == "StartFingerPrinting")
                            {
                                if (Finger_PrintCompleted != null)
                                    Finger_PrintCompleted(this, new CustomEventArgs());

                            }
                            if (_objCurrentSequence.Identifier == Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD || _objCurrentSequence.Identifier == Constants.WRITE_DIAG_MASKING)
                            {
                                if (UpdateNamurConfig != null)
                                    UpdateNamurConfig(this, new LoadArchiveArgs());
                            }

                            if (_objCurrentSequence.Identifier == "Download" || _objCurrentSequence.Identifier == "Download_FCX1xx_Version" ||
                                _objCurrentSequence.Identifier == "EasySetup_Download" || _objCurrentSequence.Identifier == "WRITE_HISTORY_DETAILS"
                                || _objCurrentSequence.Identifier == "FunctionalBlocks_Download" || _objCurrentSequence.Identifier == "EasySetup_Download_FCX1xx_Version")
                            {
                                // Completion of any of these write sequences reports the stored
                                // frame request as finished.
                                SendCallBack();
                            }

                        }
                        // The adjust flag, set in the write state, is cleared here on every idle
                        // that follows a busy, read or write state, whichever branch ran above.
                        if (_blnAdjustActive == true)
                        {
                            DebugTrace.LogError(_objCurrentSequence.Identifier, "Adjust Complete...");
                            _currentSequenceName = string.Empty;
                            _blnAdjustActive = false;
                        }

                        break;
                    // Marks that a sequence really ran, so the next idle state is not ignored.
                    case Sequence.siSEQ_BUSY:
                        blnReadWriteActive = true;
                        break;
                    // A read state disarms the adjust flag and marks the sequence as a read, which
                    // selects the read branch on idle.
                    case Sequence.siSEQ_READ:
                        _blnAdjustActive = false;
                        blnReadSequence = true;
                        blnReadWriteActive = true;
                        // Operate upload and simulation upload are read sequences that must not
                        // trigger a device adjust on completion, so blnDoAdjust stays false for
                        // them.
                        if (_objCurrentSequence.Identifier.Equals("SEQ_OPERATEUPLOAD") || _objCurrentSequence.Identifier.Equals("Simulation_Upload")) // No Adjust for OperateUpload.
                            blnDoAdjust = false;
                        else
                            blnDoAdjust = true;
                        break;
                    // Only the write state sets the adjust flag. The branch taken on idle still
                    // depends on blnReadSequence.
                    case Sequence.siSEQ_WRITE:
                        _blnAdjustActive = true;
                        break;
                }

                // Every non-idle state is acknowledged with a null action so the sequence can
                // advance; the same acknowledgement is repeated in the catch block so an exception
                // here does not stall the sequence.
                if (eState != Sequence.siSEQ_IDLE && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.siSEQ_NULL_ACTION);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception in Seq handling" + ex.Message + ex.StackTrace);
                if (e.SeqState != Sequence.siSEQ_IDLE && _objCurrentSequence != null)
                    _objCurrentSequence.DOAction(Sequence.siSEQ_NULL_ACTION);
            }
        }


        #endregion
        
        #region Property
        /// <summary>
        /// Public and settable, so code outside this class can replace or clear the pending frame
        /// callback.
        /// </summary>
        public UploadDownloadCompletionCallBack _callback { get; set; }

        public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
        {
            // The frame callback is stored once per request and cleared by SendCallBack after its
            // first call, so each request is reported as complete at most once.
            _callback = callBack;
            blnSequenceCancelRequest = false;
            switch (fdtRequest)
            {
                case OnlineParameterizeRequest.ParameterUpload:


                    // Upload and download are only started here; completion is reported later from
                    // SeqSequenceStateChanged through SendCallBack when the matching sequence
                    // returns to idle.
                    _objDtgItems.ForceSequence("Upload");

                    // Full upload and full download requests record which kind of request is
                    // pending. Cancel and easy-setup requests leave these flags unchanged.
                    blnFullDownloadRequest = false;
                    blnFullUploadRequest = true;

                    return GeneralCodes.GCOK;

                case OnlineParameterizeRequest.ParameterDownload:

                    // The MINT transmitter type uses its own download sequence name;
                    // transmitterTypeValue starts as NON_MINT_VERSION, so the plain "Download"
                    // sequence is used unless it is changed.
                    if (this.transmitterTypeValue == TransmitterType.MINT_VERSION)
                    {
                        _objDtgItems.ForceSequence("Download_FCX1xx_Version");
                    }
                    else
                    {
                        _objDtgItems.ForceSequence("Download");
                    }

                    blnFullDownloadRequest = true;
                    blnFullUploadRequest = false;
                    return GeneralCodes.GCOK;

                // The easy-setup download only forces its sequence. Its completion is reported
                // when EasySetup_Download returns to idle after a write phase.
                case OnlineParameterizeRequest.ParameterDownload_EasySetup:

                    _objDtgItems.ForceSequence("EasySetup_Download");

                    return GeneralCodes.GCOK;

                case OnlineParameterizeRequest.UploadDownloadCancel:

                    // Communication is switched off before the callback so the private item
                    // reflects the cancelled state by the time the frame is notified.
                    if (_blnCommunicationActive == true)
                    {
                        _blnCommunicationActive = false;
                        _objDtgItems.PutItemValue("&&private&&CommunicationActive", false);
                    }

                    //throwing an action event will not happen in this case in this driver.
                    //Hence call the frame call back directly.
                    SendCallBack();
                    // The cancel flag and abort action are only applied when sequences exist; the
                    // callback above has already been sent either way.
                    if (_objSequenceManager != null)
                    {
                        blnSequenceCancelRequest = true;
                        if (_objCurrentSequence != null)
                            _objCurrentSequence.DOAction(Sequence.siSEQ_ABORT_OPERATION);
                    }

                    return GeneralCodes.GCOK;

                // Any other request stores the callback and returns GCOK without starting a
                // sequence. The callback runs only if a later completion or cancel calls
                // SendCallBack.
                default:
                    return GeneralCodes.GCOK;
            }
        }

        /// <summary>
        /// The callback is always invoked with true, including when it is sent for a cancel
        /// request.
        /// </summary>
        private void SendCallBack()
        {
            // Clearing the callback after invoking it makes later calls harmless when several
            // sequences finish for one request.
            if (_callback != null)
            {
                _callback.Invoke(true);
                _callback = null;
            }
        }

        /// <summary>
        /// Returns the (Request, Response) pair of possible communication requests and their responsibilities.
        /// </summary>
        /// <returns>IDictionary of possible requests and responsibilties.</returns>
        public IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
        {
            // A new dictionary is built on each read, so callers may change the returned map
            // without affecting later calls; only upload, download and easy-setup download are
            // claimed by the driver.
            get
            {
                // Requests not added here, including the cancel request, are not claimed by the
                // driver in the returned map.
                IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> uploadDownloadResponsibilities
                            = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();


                uploadDownloadResponsibilities.Add(OnlineParameterizeRequest.ParameterUpload,
                new OnlineParameterizeResponsibilities()
                {
                    UploadDownloadHandlingBy = ResponsibleForUploadDownload.DeviceDriver
                });



                uploadDownloadResponsibilities.Add(OnlineParameterizeRequest.ParameterDownload,
                new OnlineParameterizeResponsibilities()
                {
                    UploadDownloadHandlingBy = ResponsibleForUploadDownload.DeviceDriver
                });

                uploadDownloadResponsibilities.Add(OnlineParameterizeRequest.ParameterDownload_EasySetup,
                new OnlineParameterizeResponsibilities()
                {
                    UploadDownloadHandlingBy = ResponsibleForUploadDownload.DeviceDriver
                });

                return uploadDownloadResponsibilities;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Set the Connection State Menus
        /// </summary>

        private void SetConnectionStateMenus()
        {
            // The connection state is read again on every call, so the firmware menu check below
            // always uses the current connected flag.
            MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);

            // Setting the menu status only when the connect state is set
            MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

            if (_blnIsConnected)
            {
                // Operator and maintenance users have the active bit removed from the firmware
                // update menu state, for example state 3 becomes 1, so the menu stays visible but
                // inactive.
                if (_objUserLevel == SV4USER.SV4USER_OPERATOR || _objUserLevel == SV4USER.SV4USER_MAINTENANCE)
                {
                    // The menu state is unboxed as a double. Any other stored type throws
                    // InvalidCastException, which the NotifyChanged handler catches.
                    double firmUpState = (double)_objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate");
                    if (((int)firmUpState & (int)MenuStatusMasks.Is_active) != 0)
                    {
                        // Only the active bit is cleared; the visible and checked bits keep their
                        // values.
                        firmUpState = (int)firmUpState & ~(int)MenuStatusMasks.Is_active;
                        // The cleared state is written back as a double, matching the type read
                        // above.
                        _objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", firmUpState);
                    }
                }
                _blnIsConnected = true;
                _blnTranstypeRegistered = true;
            }
            else
            {
                _blnIsConnected = false;
            }

        }


        /// <summary>
        /// Defalut handling when seq/record item changed
        /// </summary>
        private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
        {
            // Performs the same routing as the default branch of NotifyChanged, but without its
            // null checks on the sequence and record managers.
            switch (objSvItem.ItemType)
            {
                case DTGSVItemType.StateMachine:
                _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                if (_objCurrentSequence != null)
                {
                    _currentSequenceName = _objCurrentSequence.Identifier;
                    _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                }
                break;

                case DTGSVItemType.Recorder:
                DTGRecord objRecord = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);

                if (objRecord != null)
                {
                    Helper.CurrentRecordName = objRecord.Identifier;
                    objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                }
                break;
            }

        }

        /// <summary>
        /// Raises Error messages when applet item changes
        /// </summary>
        /// <param name="errMessage">Error Message to be raised</param>
        /// <returns>eViewResult</returns>
        private ViewResult ErrorMessage(string errMessage)
        {
            // The logged text always names NotifyChanged, whichever caller passes the message. The
            // result of 1 reports a failure to the frame.
            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Exception Occured in IView.NotifyChanged :" + errMessage);
            return (ViewResult)1;
        }

        /// <summary>
        /// Updating Device ID Panel
        /// </summary>
        private void UpdateDeviceID()
        {
            // The device type is converted with the current culture before it is formatted as
            // upper-case hexadecimal for the display item.
            int deviceType = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrDeviceType"), _objCurrentCulture.NumberFormat);
            // The device type is shown as upper-case hexadecimal with a 0x prefix, so 17 is shown
            // as "0x11".
            _objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + deviceType.ToString("X", _objCurrentCulture));
            _objDtgItems.GetItemCurrentValue("DEVICE_ID_DISPLAY", false);

        }

        /// <summary>
        /// Updates the country code
        /// </summary>
        /// <param name="objValue">contains the country code</param>
        private void UpdateCountryCode(object objValue)
        {
            // Converting the original value to double to avoid FormatException
            // when original value read from device is 7.
            double dTemp = Convert.ToDouble(objValue, _objCurrentCulture.NumberFormat);
            int countryCode = Convert.ToInt32(dTemp, _objCurrentCulture.NumberFormat);
            // The culture and resource server are switched only when the code actually changes;
            // the code is used as a Windows LCID, so an unknown value makes CultureInfo throw.
            if (_intCountrycode != countryCode)
            {
                _intCountrycode = countryCode;
                _objResourseServer.SetCulture(_intCountrycode);
                _objCurrentCulture = new CultureInfo(_intCountrycode);
                if (OnCultureChanged != null)
                {
                    // CultureChanged raises OnCultureChanged with new arguments, so the null
                    // passed here is never seen by subscribers.
                    CultureChanged(this, null);
                }
            }
        }

        /// <summary>
        /// Get the Device Revision by converting the Device version
        /// </summary>
        /// <param name="version">Device version</param>
        /// <returns>Returns Device Revision</returns>
        private string GetDeviceRevision(int version)
        {
            // The version is read as seven hex digits, padded with zeros: three for hardware, two
            // for major and two for minor. For 0x0010203 the digits are 001, 02 and 03, giving
            // "001.02.03".
            string HexStr = Convert.ToString(version, 16);
            // If the hex form is longer than seven digits, PadLeft adds nothing and the substrings
            // use only the first seven digits.
            HexStr = HexStr.PadLeft(7, '0');

            string sHardwareRevision = Convert.ToInt32(HexStr.Substring(0, 3), 16).ToString(_objCurrentCulture).PadLeft(3, '0');
            string sSotwareMajorVersion = Convert.ToInt32(HexStr.Substring(3, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
            string sSoftwareMinorVersion = Convert.ToInt32(HexStr.Substring(5, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
            HexStr = sHardwareRevision + sSotwareMajorVersion + sSoftwareMinorVersion;
            // After joining the three parts to "0010203", dots are inserted at index 3 and then at
            // index 6 of the lengthened string, giving "001.02.03".
            HexStr = HexStr.Insert(3, ".").Insert(6, ".");

            return HexStr;
        }

        /// <summary>
        /// Function called when the Devide State in ALWAYS_VIEW changes
        /// </summary>
        /// <param name="objValue">value changed</param>
        private void FDTLockUpdate(object objValue)
        {
            // Convert.ToBoolean takes either a boolean text or a number, where any nonzero number
            // counts as locked.
            bool temp = Convert.ToBoolean(objValue, _objCurrentCulture);
            // Lock events are raised only on a change, with 1 for locked and 0 for unlocked.
            if (_blnFDTLock != temp)
            {
                _blnFDTLock = temp;
                if (_blnFDTLock)
                {
                    if (FDTLockStatus != null)
                        FDTLockStatus(this, new CustomEventArgs(1));

                }
                else
                    if (FDTLockStatus != null)
                    FDTLockStatus(this, new CustomEventArgs(0));

            }
        }

        private int GetUIntObjectValue(string objectName, bool shadow)
        {
            // -1 is returned when the handle or value cannot be read, so callers cannot tell a
            // failed read from a stored value of -1.
            int value = -1;
            try
            {
                int objHandle;
                GeneralCodes retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // The shadow argument selects whether the stored value or the device value is
                    // read into value.
                    retCode = _objAppletItemManager.GetUInt(objHandle, ref value, shadow);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }

                return value;
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
                return value;
            }

        }

        /// <summary>
        /// Works like GetUIntObjectValue for floats, returning -1.0 when the handle or value cannot
        /// be read.
        /// </summary>
        private float GetFloatObjectValue(string objectName, bool shadow)
        {
            float value = -1.0f;
            try
            {
                int objHandle;
                GeneralCodes retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retCode = _objAppletItemManager.GetFloat(objHandle, ref value, shadow);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }
                return value;
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
                return value;
            }
        }

        private float GetDoubleObjectValue(string objectName, bool shadow)
        {
            float valueRet = 0;
            int objHandle = -1;
            double value = -1.0f;
            GeneralCodes retCode = GeneralCodes.GFRERR_GEN;
            try
            {
                retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retCode = _objAppletItemManager.GetDouble(objHandle, ref value, shadow);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
                return valueRet;
            }

            return valueRet;
        }

        /// <summary>
        /// Looks up the handle and writes the float through it. A failure at either step is only
        /// logged, so callers cannot detect it.
        /// </summary>
        private void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int objHandle;
                GeneralCodes retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retCode = _objAppletItemManager.fncPutFloatValue(objHandle, value);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
            }
        }

        private void UpdateDoubleSVDObject(string objectName, float value)
        {
        }

        /// <summary>
        /// Looks up the handle and writes the value with the flag false. As with the float version,
        /// failures are only logged.
        /// </summary>
        private void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                int objHandle = -1;
                GeneralCodes retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retCode = _objAppletItemManager.PutUIntValue(objHandle, value, false);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
            }
        }


        /// <summary>
        /// This overload reads through fncGetFloatValue with no shadow choice and logs failures
        /// under its own source name. It returns -1.0 on failure.
        /// </summary>
        private float GetFloatObjectValue(string objectName)
        {
            float value = -1.0f;

            try
            {
                int objHandle;
                GeneralCodes retCode = _objAppletItemManager.GetItemHandle(objectName, out objHandle);
                if (retCode != GeneralCodes.GCOK)
                    _objDebugger.DTGDebugMessage("Always View", Severity.elSeverityCritical, "Failed to get the Item Handle for " + objectName);
                else
                {
                    retCode = _objAppletItemManager.fncGetFloatValue(objHandle, ref value);
                    if (retCode != GeneralCodes.GCOK)
                        _objDebugger.DTGDebugMessage("Always View", Severity.elSeverityCritical, "Failed to update the value for " + objectName);
                }

                return value;
            }
            catch (NullReferenceException obEx)
            {
                _objDebugger.DTGDebugMessage("FEX Helper", Severity.elSeverityCritical, obEx.Message + "           " + obEx.StackTrace);
                return value;
            }
        }

        /// <summary>
        /// Sequences are registered before their events are attached, because
        /// RegisterSequenceEvents only sees sequences already known to the manager.
        /// </summary>
        private void RegisterSequencesAndRecords()
        {
            // Registration runs once per view; after the flag is set, later connect changes do not
            // register again.
            if (_blnSeqRecRegistered)
                return;

            if (_objSequenceManager != null)
            {
                RegisterSequences();
                RegisterSequenceEvents();
            }
            if (_objRecordManager != null)
            {
                // All records are registered first and the two cyclic records are removed before
                // events are attached, so those two never raise record events here.
                _objRecordManager.RegisterAllRecords();

                UnRegisterCyclicRecords();
                RegisterRecordEvents();

                DebugTrace.LogError("objRecordManager", "Records are registered");
            }
            _blnSeqRecRegistered = true;
        }


        private void UnRegisterCyclicRecords()
        {
            // These two records are unregistered by identifier right after RegisterAllRecords, so
            // they get no RecordStateChanged handler from RegisterRecordEvents.
            _objRecordManager.UnRegisterRecord("DP_COMMAND_013_Read_018_Write");
            _objRecordManager.UnRegisterRecord("DP_COMMAND_Diag_48_Read");
        }

        private void RegisterRecordEvents()
        {
            // Every record still registered after the cyclic ones are removed gets
            // RecRecordStateChanged. Each identifier is written to the error log as it is
            // attached.
            var objCurrentRecord = _objRecordManager.FetchAllRegisteredRecords();

            if (objCurrentRecord == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            }
            else
            {
                foreach (var objRec in objCurrentRecord)
                {
                    DebugTrace.LogError("RecordManager", objRec.Identifier);
                    objRec.RecordStateChanged += RecRecordStateChanged;

                }
            }
        }

        private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The sender must be a DTGRecord. A different sender throws InvalidCastException
            // before DoRecordAction, outside its exception handler.
            DTGRecord objRecord = (DTGRecord)sender;
            DoRecordAction(objRecord);
        }

        /// <summary>
        /// This is the core method to do the record actions
        /// </summary>
        private void DoRecordAction(DTGRecord objRecord)
        {
            if (objRecord == null)
                return;
            // The array is replaced by the record's own response codes below; its size matters
            // only if that call throws.
            int[] iRcode = new int[256]; // In DTM 500 the value is 256
            string strswitchRCResult = string.Empty;

            try
            {
                // State and response codes are read fresh from the record on every state change,
                // and the identifier is kept for the log messages below.
                RecordState enmState = objRecord.FetchRecordState();
                iRcode = objRecord.GetRecordResponseCode();
                _strRecordName = objRecord.Identifier;

                // If the dialog returns anything other than OK or Abort, the record gets no action
                // from the branches below.
                DialogResult objResult = DialogResult.Ignore;

                switch (enmState)
                {

                    // Read and write states share the termination check. A read that passes it
                    // leaves the switch with no action on the record.
                    case RecordState.siREC_READ:
                    case RecordState.siREC_WRITE:
                        // A response with both communication and device codes at 0, or with a
                        // communication code of 255, ends the record at once without a dialog.
                        if ((iRcode[(int)RcByte.RC_COMM] == 0 && iRcode[(int)RcByte.RC_DEVICE] == 0) || iRcode[(int)RcByte.RC_COMM] == 255)
                        {
                            _objDebugger.DTGDebugMessage(COMPONENT_NAME, Severity.elSeverityWarning, _strRecordName + "Read/Write request response fail-Aborting sequence");
                            objRecord.DoAction(RecordState.siREC_FORCE_TERMINATE);
                            return;
                        }
                        // Only writes reach the device response code handling. The excluded record
                        // names are compared with Helper.CurrentRecordName, which NotifyChanged
                        // sets, not with this record's own identifier.
                        if (enmState == RecordState.siREC_WRITE)
                        {
                            // For the unit selection and host time stamp records, device response
                            // codes are not shown and the record is always ended with force
                            // terminate.
                            if (Helper.CurrentRecordName != "DensiMassCalc_concUnitSelection_READ_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_day_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_month_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_year_WRITE" &&
                                Helper.CurrentRecordName != "DiagnosisServices_hostTimeStamp_time_WRITE")
                            {
                                // Device codes 183, 187 and 182 get their own messages; any other
                                // nonzero code gets a generic one, and a code of 0 after a write
                                // leaves the record without a further action.
                                if (iRcode[(int)RcByte.RC_DEVICE] == 183)
                                {
                                    // Values out of range
                                    objResult = _objDlg.DTGMessageBox("Response Code : " + iRcode[(int)RcByte.RC_DEVICE].ToString(_objCurrentCulture) + "\nRecord Name : " + Helper.CurrentRecordName + "\nResponse : Values out of range",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                           "Values out of Range", string.Empty, 0);
                                    if (objResult == DialogResult.OK)
                                    {
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                    else if (objResult == DialogResult.Abort)
                                    {
                                        AbortSequence();
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                }
                                else if (iRcode[(int)RcByte.RC_DEVICE] == 187)
                                {
                                    // Temporal Invalid
                                    objResult = _objDlg.DTGMessageBox("Response Code : " + iRcode[(int)RcByte.RC_DEVICE].ToString(_objCurrentCulture) + "\nRecord Name : " + Helper.CurrentRecordName + "\nResponse : Temporal Invalid",
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                           "Temporal Invalid", string.Empty, 0);
                                    if (objResult == DialogResult.OK)
                                    {
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                    else if (objResult == DialogResult.Abort)
                                    {
                                        AbortSequence();
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                }
                                else if (iRcode[(int)RcByte.RC_DEVICE] == 182)
                                {
                                    objResult = _objDlg.DTGMessageBox("Device is Write Protected",
                                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                          "Device Write Protected", string.Empty, 0);
                                    // A write protected response always aborts the current
                                    // sequence, whichever button is pressed, and then moves to the
                                    // next write.
                                    if (objResult == DialogResult.OK)
                                    {
                                        AbortSequence();
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                    else if (objResult == DialogResult.Abort)
                                    {
                                        AbortSequence();
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                }
                                else if (iRcode[(int)RcByte.RC_DEVICE] != 0)
                                {
                                    objResult = _objDlg.DTGMessageBox("Response Code : " + iRcode[(int)RcByte.RC_DEVICE].ToString(_objCurrentCulture) + "\nRecord Name : " + Helper.CurrentRecordName + "\n",
                                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                          "Temporal Invalid", string.Empty, 0);
                                    if (objResult == DialogResult.OK)
                                    {
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                    else if (objResult == DialogResult.Abort)
                                    {
                                        AbortSequence();
                                        objRecord.DoAction(RecordState.siREC_WRITE_NEXT);
                                    }
                                }
                            }
                            else
                            {
                                // The listed unit selection and time stamp write records are force
                                // terminated after every write that passes the first check,
                                // whatever their device code.
                                objRecord.DoAction(RecordState.siREC_FORCE_TERMINATE);
                            }
                        }
                        break;

                    // Any other record state is ended at once with force terminate.
                    default:
                        objRecord.DoAction(RecordState.siREC_FORCE_TERMINATE);
                        break;
                }
            }
            catch (Exception obEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, obEx.Message + obEx.StackTrace);
                // Any exception ends the record so it does not wait for an action that will never
                // come.
                objRecord.DoAction(RecordState.siREC_FORCE_TERMINATE);
            }
        }

        /// <summary>
        /// Returns blnWriteProtected as currently stored in the field.
        /// </summary>
        public bool IsWriteProtcted
        {
            get
            {
                return blnWriteProtected;
            }
        }

        /// <summary>
        /// Sends an abort action to the current sequence if one is set. A null reference during the
        /// abort is only logged.
        /// </summary>
        private void AbortSequence()
        {
            try
            {
                if (_objCurrentSequence != null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + _objCurrentSequence.Identifier);
                    _objCurrentSequence.DOAction(Sequence.siSEQ_ABORT_OPERATION);
                }
            }
            catch (NullReferenceException obEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + obEx.Message);
            }

        }

        // Resource Methods

        private object LoadResIcon(string resourceId)
        {
            // Returns null once DisposeInternal has dropped the resource server.
            if (_objResourseServer == null)
                return null;

            return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM MAG_IF-DP");
        }

        private object LoadResImage(string resourceId)
        {
            if (_objResourseServer == null)
                return null;

            return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM MAG_IF-DP");
        }

        /// <summary>
        /// Reads from the resource file for this view. Both text lookups and the adjust result
        /// messages use it as their fallback.
        /// </summary>
        private string LoadResString(string resourceName)
        {
                return _objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM MAG_IF-DP");
        }


        #endregion

        #region Private Methods
        /// <summary>
        /// The diffrent language Will be handled by this Call Back 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CultureChanged(object sender, CultureArgsEventArgs e)
        {
            // The sender and arguments passed in are ignored, and subscribers always receive this
            // view and new arguments.
            if (OnCultureChanged != null)
                OnCultureChanged(this, new CultureArgsEventArgs());
        }
        private void DisposeInternal()
        {
            // The flag makes later Dispose or Destroy calls do nothing; the view is unregistered
            // from the applet manager before its references are dropped.
            if (!_blnIsDisposed)
            {
                // Sequence handlers are detached before the applet manager and managers are
                // released, so no state change reaches a half-released view.
                UnRegisterSequenceEvents();

                if (_objAppletItemManager != null)
                    _objAppletItemManager.fncUnRegisterView(this);
                _objAppletItemManager = null;

                if (_objFDTManagerCallback != null)
                {
                    // The frame is told to drop its reference to this view before the local
                    // callback field is cleared.
                    _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }

                _objFDTManagerCallback = null;
                // The item collection is disposed without a null check, so disposal assumes
                // SetAppletItemManagRef has run.
                _objDtgItems.Dispose();
                _objRecordManager = null;

                _objResourseServer = null;

                _objMenuManager = null;

                _objSequenceManager = null;

                // Dialog cleanup runs last, after all item and manager references are gone.
                _objDlg.CleanUp();
            }

            // The flag is set outside the guard, so it stays true on every later call.
            _blnIsDisposed = true;
        }

        private void CallOperateAdjust()
        {
            string FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc = string.Empty;
            string strZeroMsg = string.Empty, strOvrZeroMsg = string.Empty, strDauTstVal = string.Empty;
            FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc = "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";
            strZeroMsg = "FEX_Zero_Adjust_Error";
            strOvrZeroMsg = "FEX_Zero_Adjust_Fail";
            strDauTstVal = "FrontendCalcs_QmSystemZeroCorrection";


            // The handle is written into the intItmHdl field. A failed lookup skips the value read
            // and leaves the value at 0.
            GeneralCodes status = _objAppletItemManager.GetItemHandle(FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc, out intItmHdl);
            int intZerordval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmHdl, ref intZerordval);

            // A diagnosis value of 0 shows the zero adjust error text and any nonzero value shows
            // the fail text; if the handle or value cannot be read the value stays 0.
            if (intZerordval == 0)
                _objDlg.DTGMessageBox(LoadResString(strZeroMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            else if (intZerordval != 0)
                _objDlg.DTGMessageBox(LoadResString(strOvrZeroMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);

            // The zero correction is copied from its shadow value into the device value; a failed
            // read writes -1.
            UpdateUIntSVDObject(strDauTstVal, GetUIntObjectValue(strDauTstVal, true));
        }

        /// <summary>
        /// A result of 0 shows the EPD completed text and any other value shows the EPD failed
        /// text. For example, a read value of 3 shows the failed message.
        /// </summary>
        private void CallEpdAdjust()
        {
            string Primarycalcs_EpdResults_diagnoseAveCalc = string.Empty;
            string strEpdMsg = string.Empty, strEpdOvrMsg = string.Empty, sDAUValuesEpd = string.Empty;
            Primarycalcs_EpdResults_diagnoseAveCalc = "Primarycalcs_EpdResults_diagnoseAveCalc";
            strEpdMsg = "EPDADJUSTCOMPLETED";
            strEpdOvrMsg = "EPDADJUSTFAILED";
            sDAUValuesEpd = "Primarycalcs_ManualEpAdjust";


            GeneralCodes status = _objAppletItemManager.GetItemHandle(Primarycalcs_EpdResults_diagnoseAveCalc, out intItmEpdHdl);
            int intEpdrdval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmEpdHdl, ref intEpdrdval);

            if (intEpdrdval == 0)
                _objDlg.DTGMessageBox(LoadResString(strEpdMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            else if (intEpdrdval != 0)
                _objDlg.DTGMessageBox(LoadResString(strEpdOvrMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);

            // The manual EPD adjust value is copied from its shadow value into the device value
            // after the message.
            UpdateUIntSVDObject(sDAUValuesEpd, GetUIntObjectValue(sDAUValuesEpd, true));

        }

        /// <summary>
        /// Follows the EPD adjust pattern with the TFE result and manual adjust items. The handle
        /// is kept in intItmtfeHdl.
        /// </summary>
        private void CallTfeAdjust()
        {
            string Primarycalcs_EPTF_EpAdjustResults_diagnoseAveCalc = string.Empty;
            string strTfeMsg = string.Empty, strTfeOvrMsg = string.Empty, sDAUValuesTfe = string.Empty;
            Primarycalcs_EPTF_EpAdjustResults_diagnoseAveCalc = "PrimaryCalcs_EPTF_EpAdjustResults_diagnoseAveCalc";
            strTfeMsg = "TfeADJUSTCOMPLETED";
            strTfeOvrMsg = "TfeADJUSTFAILED";
            sDAUValuesTfe = "PrimaryCalcs_EPTF_ManualTfeAdjust";



            GeneralCodes status = _objAppletItemManager.GetItemHandle(Primarycalcs_EPTF_EpAdjustResults_diagnoseAveCalc, out intItmtfeHdl);
            int intTferdval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmtfeHdl, ref intTferdval);

            if (intTferdval == 0)
                _objDlg.DTGMessageBox(LoadResString(strTfeMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            else if (intTferdval != 0)
                _objDlg.DTGMessageBox(LoadResString(strTfeOvrMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);

            // The manual TFE adjust value is copied from its shadow value into the device value
            // after the message.
            UpdateUIntSVDObject(sDAUValuesTfe, GetUIntObjectValue(sDAUValuesTfe, true));
        }

        /// <summary>
        /// Reads the gas bubble calibration start item. A value of 0 shows the completed text and
        /// any other value the failed text, and unlike the other adjusts nothing is copied back
        /// afterwards.
        /// </summary>
        private void CallGasBAdjust()
        {
            string PrimaryCalcs_MAGIC_GasBubbleCalibrationStart = string.Empty;
            string strGasBMsg = string.Empty, strGasBOvrMsg = string.Empty;
            PrimaryCalcs_MAGIC_GasBubbleCalibrationStart = "PrimaryCalcs_MAGIC_GasBubbleCalibrationStart";
            strGasBMsg = "GASBADJUSTCOMPLETED";
            strGasBOvrMsg = "GASBADJUSTFAILED";



            GeneralCodes status = _objAppletItemManager.GetItemHandle(PrimaryCalcs_MAGIC_GasBubbleCalibrationStart, out intItmgasbHdl);
            int intGasBrdval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmgasbHdl, ref intGasBrdval);

            if (intGasBrdval == 0)
                _objDlg.DTGMessageBox(LoadResString(strGasBMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            else if (intGasBrdval != 0)
                _objDlg.DTGMessageBox(LoadResString(strGasBOvrMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);

        }

        /// <summary>
        /// A value of 0 shows the text under NOISECHECKFAILED and a nonzero value the text under
        /// NOISECHECKFAILEDERROR. No value is copied back afterwards.
        /// </summary>
        private void CallNoiseCheckAdjust()
        {
            string Primarycalcs_NoisechkResults_diagnoseAveCalc = string.Empty;
            string strNoiseMsg = string.Empty, strNoiseOvrMsg = string.Empty;
            Primarycalcs_NoisechkResults_diagnoseAveCalc = "Primarycalcs_NoisechkResults_diagnoseAveCalc";
            strNoiseMsg = "NOISECHECKFAILED";
            strNoiseOvrMsg = "NOISECHECKFAILEDERROR";



            GeneralCodes status = _objAppletItemManager.GetItemHandle(Primarycalcs_NoisechkResults_diagnoseAveCalc, out intItmNChkHdl);
            int intNChkrdval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmNChkHdl, ref intNChkrdval);

            if (intNChkrdval == 0)
            {
                _objDlg.DTGMessageBox(LoadResString(strNoiseMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            }
            else if (intNChkrdval != 0)
            {
                _objDlg.DTGMessageBox(LoadResString(strNoiseOvrMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            }

        }

        // Finger Print Values

        private void CallFingerPrintValuesAdjust()
        {
            // A custom fingerprint result of 0 shows the completed text and any other value the
            // failed text. No value is copied back afterwards.
            string Primarycalcs_CustomFPResults_diagnoseAveCalc = string.Empty;
            string strFPMsg = string.Empty, strFPOvrMsg = string.Empty;
            Primarycalcs_CustomFPResults_diagnoseAveCalc = "Primarycalcs_CustomFPResults_diagnoseAveCalc";
            strFPMsg = "FPADJUSTCOMPLETED";
            strFPOvrMsg = "FPADJUSTFAILED";



            GeneralCodes status = _objAppletItemManager.GetItemHandle(Primarycalcs_CustomFPResults_diagnoseAveCalc, out intItmFPHdl);
            int intFPrdval = 0;

            if (status == GeneralCodes.GCOK)
                status = _objAppletItemManager.GetUIntValue(intItmFPHdl, ref intFPrdval);

            if (intFPrdval == 0)
            {
                _objDlg.DTGMessageBox(LoadResString(strFPMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            }
            else if (intFPrdval != 0)
            {
                _objDlg.DTGMessageBox(LoadResString(strFPOvrMsg), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0, true, string.Empty);
            }

        }

        /// <summary>
        /// With (true, false), all six batch records are removed from the three download sequences
        /// and only the batch mode record is added back. With (false, true) or (false, false), all
        /// six are removed and none are added back.
        /// </summary>
        public void AddOrRemoveTotalizerRecords(bool isFillMassOn, bool isBatchOn)
        {
            string strTotBatchMode = "totalizer_totBatchMode_READ_WRITE",
            strTotBatchLagCorrMode = "totalizer_totBatchLagCorrMode_READ_WRITE",
            strTotBatchAutoLagCorrFactor = "totalizer_totBatchAutoLagCorrFactor_READ_WRITE",
            strTotBatchLagCorrTime = "Totalizer_totBatchLagCorrTime_READ_WRITE",
            strTotBatchLagCorrQuantity = "Totalizer_totBatchLagCorrQuantity_READ_WRITE",
            strTotBatchAutoLagCorrQuantity = "Totalizer_totBatchAutoLagCorrQuantity_READ_WRITE";

            // The sequence interface comes from the applet manager. When it is null, the lists are
            // still built but no sequence is changed.
            DRAVEVIO.DTM500.Library.ISequence objISeq = this._objAppletItemManager.GetISequenceInstance;
            List<string> lstRecordsList = new List<string>();

            // With fill mass on, all batch records are first removed and then batch mode alone, or
            // all six when batch is on, are added back, so no record appears twice in a download
            // sequence.
            if (isFillMassOn)
            {
                lstRecordsList.Add(strTotBatchMode);
                lstRecordsList.Add(strTotBatchLagCorrMode);
                lstRecordsList.Add(strTotBatchAutoLagCorrFactor);
                lstRecordsList.Add(strTotBatchLagCorrTime);
                lstRecordsList.Add(strTotBatchLagCorrQuantity);
                lstRecordsList.Add(strTotBatchAutoLagCorrQuantity);

                // Record lists are changed only in the download, parameterize download and
                // all-values download sequences; nothing is changed when no sequence interface is
                // available.
                if (objISeq != null)
                {
                    objISeq.RemoveRecordsOfSequence("Download", lstRecordsList);
                    objISeq.RemoveRecordsOfSequence("Parameterize_Download", lstRecordsList);
                    objISeq.RemoveRecordsOfSequence("Parameterize_Download_AllValues", lstRecordsList);
                }

                lstRecordsList = new List<string>();
                lstRecordsList.Add(strTotBatchMode);

                if (isBatchOn)
                {
                    lstRecordsList.Add(strTotBatchLagCorrMode);
                    lstRecordsList.Add(strTotBatchAutoLagCorrFactor);
                    lstRecordsList.Add(strTotBatchLagCorrTime);
                    lstRecordsList.Add(strTotBatchLagCorrQuantity);
                    lstRecordsList.Add(strTotBatchAutoLagCorrQuantity);
                }

                if (objISeq != null)
                {
                    objISeq.AddRecordsToSequence("Download", lstRecordsList, SequenceType.Download);
                    objISeq.AddRecordsToSequence("Parameterize_Download", lstRecordsList, SequenceType.Download);
                    objISeq.AddRecordsToSequence("Parameterize_Download_AllValues", lstRecordsList, SequenceType.Download);
                }
            }
            else
            {
                //Fill-Mass is Disabled
                //Batch values are disabled irrespective of what we read from device.
                lstRecordsList = new List<string>();
                lstRecordsList.Add(strTotBatchMode);
                lstRecordsList.Add(strTotBatchLagCorrMode);
                lstRecordsList.Add(strTotBatchAutoLagCorrFactor);
                lstRecordsList.Add(strTotBatchLagCorrTime);
                lstRecordsList.Add(strTotBatchLagCorrQuantity);
                lstRecordsList.Add(strTotBatchAutoLagCorrQuantity);

                if (objISeq != null)
                {
                    objISeq.RemoveRecordsOfSequence("Download", lstRecordsList);
                    objISeq.RemoveRecordsOfSequence("Parameterize_Download", lstRecordsList);
                    objISeq.RemoveRecordsOfSequence("Parameterize_Download_AllValues", lstRecordsList);
                }
            }

            //To Validate the Addition or removal of the records
            lstRecordsList = new List<string>();
            // The record list read back here is not used further.
            if (objISeq != null)
                objISeq.GetAllRecordsOfSequence("Download", out lstRecordsList);

        }

        /// <summary>
        /// Registers the transmitter type item with the shadow flag set, or unregisters it by name
        /// with true as the extra argument.
        /// </summary>
        private void RegUnRegTransmitterType(bool blnRegister)
        {
            if (blnRegister)
                _objDtgItems.Register(DataTypeId.BitEnum, "PhysicalBlockFEB_transmType", true, 0, 1, DTGSVItemType.Variable);
            else
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("PhysicalBlockFEB_transmType"), true);
        }


        #endregion
    }
}
