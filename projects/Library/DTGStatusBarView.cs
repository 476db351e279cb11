namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.Threading;

    /// <summary>
    /// Class that implements the IView interface
    /// </summary>
    internal class DTGStatusBarView : IView  
    {
        #region Member Variables

        /// <summary>
        /// private const variable to Communication state Tag monitoring
        /// </summary>
        const int USR_CONNECT_STATUS = 11;

        /// <summary>
        /// private const variable to Current source of Device
        /// </summary>
        const int USR_CURRENTSOURCE = 12;

        /// <summary>
        /// private const variable to User level
        /// </summary>
        const int USR_USERLEVEL = 13;

        /// <summary>
        /// private const variable to Modified flag used for Initial Download
        /// </summary>
        const int USR_FDT_MODIFIED_IN_DEVICE = 14;

        /// <summary>
        /// private const variable to Diagnosis Status
        /// </summary>
        const int USR_DIAGNOSIS_STATUS = 15;

        /// <summary>
        /// private const variable to Diagnosis Text
        /// </summary>
        const int USR_DIAGNOSIS_DESCRIPTION = 16;

        /// <summary>
        /// private const variable to tag
        /// </summary>
        const int USR_TAG = 17;

        /// <summary>
        /// private const variable to locked state flag
        /// </summary>
        const int USR_FDT_LOCKED = 18;

        /// <summary>
        /// private const variable to communication error cause flag
        /// </summary>
        const int USR_COMM_ERR_CAUSE = 19;

        /// <summary>
        /// private const variable to Parameters modified flag
        /// </summary>
        const int USR_PARAMETERS_MODIFIED = 20;

        /// <summary>
        /// private const variable to sequence progress
        /// </summary>
        const int USR_SEQUENCE_PROGRESS = 21;

        /// <summary>
        /// private const variable to communication active flag
        /// </summary>
        const int USR_COMMUNICATION_ACTIVE = 22;

        /// <summary>
        /// private const variable to menu state of connect
        /// </summary>
        const int USR_MENUSTATE_CONNECT_STATUS = 23;

        /// <summary>
        /// User handles 24 to 28 go with the items registered in SetAppletItemManagRef and select
        /// the branch in NotifyChanged.
        /// </summary>
        const int USR_DATASET_EQUAL_DEVICE = 24;

        const int USR_SEQUENCE_STATE = 25;

        const int USR_HART_READ_ONLY_MODE = 26;

        const int USR_PROGRESS_DRIVER = 27;

        const int USR_MDI_PROGRESS_VALUE = 28;

        /// <summary>
        /// Holds  the Mdi progress Bar handle value  
        /// </summary>
        internal int intCancelProgressByDriver = -5;

        /// <summary>
        /// Holds  the Mdi  Progress Bar value
        /// </summary>
        internal int intMDIProgess = -4;

        /// <summary>
        /// Holds the proper value to ProgressByDriver
        /// </summary>
        internal int intProgressByDriver = -3;

        /// <summary>
        /// Holds Dataset Equal Device Handle 
        /// </summary>
        internal int intDatasetEqualsDeviceHdl = -2;

        /// <summary>
        /// Holds the last known user level
        /// </summary>
        private int intLastUserLevel = -1;

        /// <summary>
        /// Holds true if the progress is shown by the driver
        /// </summary>
        private bool _ProgressByDriver;

        /// <summary>
        /// Holds true if the sequence state has been registered
        /// </summary>
        private bool blnSeqStateRegistered;

        /// <summary>
        /// Holds true if the sequence has been started
        /// </summary>
        private bool blnSeqStarted;

        /// <summary>
        /// Holds the last recorded progress value of the sequence
        /// </summary>
        private int intCurrSeqProgress;

        /// <summary>
        /// Holds the reference of the Status bar
        /// </summary>
        private DTGStatusBar objDtgStatusBar;

        /// <summary>
        /// Holds reference of the applet item manager
        /// </summary>
        internal IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Holds the view handle
        /// </summary>
        private int intViewHdl;

        /// <summary>
        /// Holds handle of sequence control of the current sequence
        /// </summary>
        private int intCurSeqCtrlItemHdl;

        /// <summary>
        /// Holds the number of sequences
        /// </summary>
        private int intSequenceCount;

        /// <summary>
        /// Holds the last recorded diagnosis status
        /// </summary>
        private int intDiagnosisStatus;

        /// <summary>
        /// Holds the current dataset
        /// </summary>
        internal int intDataSet;

        /// <summary>
        /// Holds sequence names
        /// </summary>
        private string[] arrSequenceNames;

        /// <summary>
        /// Holds name of the current sequence
        /// </summary>
        private string strCurSequence;

        /// <summary>
        /// Set by NotifyChanged from the locked flag before the status bar is asked to redraw its
        /// data source.
        /// </summary>
        internal bool blnFDTLocked;

        /// <summary>
        /// Holds the previous sequence progress value
        /// </summary>
        private int intPrevProgressValue;

        /// <summary>
        /// Holds the communication error cause
        /// </summary>
        string strCommErrCause = string.Empty;

        /// <summary>
        /// Holds DataModified Global Handle value
        /// </summary>
        private int intDataModifiedHandle;

        private int intDataInvalidHandle;

        private int intDataInsecureHandle;

        /// <summary>
        /// Provides access to supported services such as the virtual file system or Trace.
        /// </summary>
        private IExposed objExposed;

        /// <summary>
        /// Created once per view; CancelSequence destroys and reinitializes it on each cancel, so
        /// it never carries a previous sequence.
        /// </summary>
        private CM objCM = new CM();

        internal ReadOnlyMode enmHARTReadOnlyMode;

        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public DTGStatusBarView(IExposed exposed)
        {
            this.objExposed = exposed;
        }
        #endregion

        #region internal properties
        /// <summary>
        /// sets Reference to THe control
        /// </summary>
        internal DTGStatusBar SetControlRef
        {
            set
            {
                objDtgStatusBar = value;
            }
        }
        #endregion

        #region IView Interface Member functions
        /// <summary>
        /// Sets Applet Item Manager reference and registers with the applet item manager
        /// to get notification when variables changed
        /// </summary>
        /// <param name="lViewHandle">handle of the view</param>
        /// <param name="clsAppletItemManager">reference to the applet item manager</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Shared as the out handle for items whose handle is not kept; it is overwritten by
            // each registration, and a failed one sets it to -1.
            int intItemHdl = -1;
            short sCycle;
            string strSVDFilePath;
            XmlDataReader objDataReader;

            intViewHdl = lViewHandle;
            objAppletItemManager = clsAppletItemManager;

            //Register to get all the global variables changed in the apllet Items
            //For Dataset
            ViewHelper_Register("&&private&&CurrentSource", ref intItemHdl, USR_CURRENTSOURCE);
            //For User level
            ViewHelper_Register("&&private&&UserLevel", ref intItemHdl, USR_USERLEVEL);
            //For Communication status i.e., tag
            ViewHelper_Register("&&private&&Connect", ref intItemHdl, USR_CONNECT_STATUS);
            //For Menu state associated with connect
            ViewHelper_Register("&&Menu_State&&Connect", ref intItemHdl, USR_MENUSTATE_CONNECT_STATUS);
            //For Initial Download modified flag
            ViewHelper_Register("&&private_FDT&&modifiedInDevice", ref intItemHdl, USR_FDT_MODIFIED_IN_DEVICE);

            // These three pass field handles so the handles stay in the fields; a failed
            // registration leaves the field at -1.
            ViewHelper_Register("&&private&&DatasetEqualsDevice", ref intDatasetEqualsDeviceHdl, USR_DATASET_EQUAL_DEVICE);
           
            ViewHelper_Register("&&private&&ShowProgressByDriver", ref intProgressByDriver, USR_PROGRESS_DRIVER);

            //For progress value shown by the driver
            ViewHelper_Register("&&private&&MDIProgressBarValue", ref intMDIProgess, USR_MDI_PROGRESS_VALUE);

            //For Diagnosis State
            ViewHelper_Register("&&private&&DiagnosisStatus", ref intItemHdl, USR_DIAGNOSIS_STATUS);
            //For Diagnosis Description
            ViewHelper_Register("&&private&&DiagnosisDescription", ref intItemHdl, USR_DIAGNOSIS_DESCRIPTION);
            
            //For FDT Locked
            ViewHelper_Register("&&private_Fdt&&Locked", ref intItemHdl, USR_FDT_LOCKED);
            //For Communication Error Cause
            ViewHelper_Register("&&private&&CommErrorCause", ref intItemHdl, USR_COMM_ERR_CAUSE);
            //For Parameters Modified
            ViewHelper_Register("&&private&&ParametersModified", ref intItemHdl, USR_PARAMETERS_MODIFIED);
            //For communication active
            ViewHelper_Register("&&private&&CommunicationActive", ref intItemHdl, USR_COMMUNICATION_ACTIVE);
            //For HART read only
            ViewHelper_Register("HART_READ_ONLY_MODE", ref intItemHdl, USR_HART_READ_ONLY_MODE);
            //Register it to get notifications of changes if tag is there
            try
            {
                if (objExposed != null)
                {
                    strSVDFilePath = objExposed.GetSVDFilepath();
                    if (string.IsNullOrEmpty(strSVDFilePath) == false)
                    {
                        objDataReader = new XmlDataReader(strSVDFilePath);

                        // The poll interval from the SVD file becomes the cycle for tag polling; a
                        // missing or non-numeric value throws and skips the tag registration.
                        sCycle = (short)short.Parse(objDataReader.GetValue("Poll_TAGInterval"));

                        // Registers "tag" first and falls back to "TAG" when the lowercase name is
                        // not accepted.
                        if (objAppletItemManager.fncRegisterViewAtAppletItem("tag",
                                       true, intViewHdl, ref intItemHdl, USR_TAG, sCycle) != GeneralCodes.OK)
                        {
                            objAppletItemManager.fncRegisterViewAtAppletItem("TAG",
                                true, intViewHdl, ref intItemHdl, USR_TAG, sCycle);
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                //It comes here when Tag is not defined in Profile.svd 
                //Ignore
            }
            catch (FormatException)
            {
                //Poll interval is missing or not numeric, tag is not polled
            }
            // Runs after the fixed items so that sequence progress is registered last; it reads
            // the status bar reference, which must already be set through SetControlRef.
            Register_Sequence_Progress();

            return ViewResult.OK;
        }

	    /// <summary>
		/// This function notifies if the watched variables are changed
		/// </summary>
		/// <param name="lAppletItemHandle">applet handle which is changed</param>
		/// <param name="bShadowValue">true if notification is due to shadow modification</param>
		/// <param name="lStateInfo">state of applet item</param>
		/// <param name="lUserlong">user defined handle</param>
		/// <returns>returns view result</returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, 
			bool bShadowValue, int lStateInfo, int lUserlong)
		{
			int intData = 0;
            bool blnData = false;
            string strData = string.Empty;

            try
            {
                
                // lUserlong is the user handle given at registration, so each case maps to one
                // watched item no matter which applet handle reports it.
                switch (lUserlong)
                {
                    case USR_MDI_PROGRESS_VALUE:
                        // Driver progress values are ignored unless the driver flag is set; the
                        // sequence-progress case below does the reverse.
                        if(_ProgressByDriver==false)
                            break;
                        uint uintMDIValue=0;
                        if (objAppletItemManager.GetUIntValueEx(lAppletItemHandle,
                            ref uintMDIValue) == GeneralCodes.OK)
                        {
                            intCurrSeqProgress =(int)uintMDIValue;
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(
                                    new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue),
                                    new object[] { intCurrSeqProgress });
                            }
                            else
                            {
                                objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                            }
                            // Blocks the notifying thread for half a second after each driver
                            // progress update, so the bar stays visible before any reset.
                            Thread.Sleep(500);
                            // When the driver reaches the bar maximum, the bar returns to the
                            // minimum. The off-thread path posts 0 as that minimum.
                            if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                            {
                                if (objDtgStatusBar.InvokeRequired)
                                {
                                    objDtgStatusBar.BeginInvoke(
                                        new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue),
                                        new object[] { 0 });
                                }
                                else
                                {
                                    objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                                }
                            }
                        }
                        break;
                   
                    case USR_PROGRESS_DRIVER:
                        
                        bool blnProgressByDriver = false;
                        if (objAppletItemManager.fncGetBooleanValue(lAppletItemHandle,
                            ref blnProgressByDriver) == GeneralCodes.OK)
                        {
                            _ProgressByDriver = blnProgressByDriver;
                        }
                        break;

                    case USR_CURRENTSOURCE:
                        // The dataset value lands straight in intDataSet, which the status bar
                        // reads inside ChangeDataSource.
                        if (objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intDataSet) == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                MethodInvoker myDelegate = delegate()
                                { objDtgStatusBar.ChangeDataSource(); };
                                objDtgStatusBar.BeginInvoke(myDelegate);
                            }
                            else
                            {
                                objDtgStatusBar.ChangeDataSource();
                            }
                        }
                        break;

                    case USR_FDT_LOCKED:

                        if (objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnFDTLocked) == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                MethodInvoker myDelegate = delegate() { objDtgStatusBar.ChangeDataSource(); };
                                objDtgStatusBar.BeginInvoke(myDelegate);
                            }
                            else
                            {
                                objDtgStatusBar.ChangeDataSource();
                            }
                        }
                        break;

                    case USR_USERLEVEL:
                        // The read result is not checked; on failure intData keeps its earlier
                        // value.
                        objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intData);
                        // Observers always show level 0, whatever the item holds.
                        if (GlobalConstants.IsObserver)
                            intData = 0;
                        // Only a change is pushed to the UI; intLastUserLevel starts at -1, so the
                        // first notification always updates it.
                        if (intLastUserLevel != intData)
                        {
                            //Update UI

                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarUserRole(
                                     objDtgStatusBar.UpdateUserRole),
                                    new object[] { DTGConstants.strUserLevel + intData.ToString() });
                            }
                            else
                            {
                                objDtgStatusBar.UserRole = DTGConstants.strUserLevel + intData.ToString();
                            }
                            intLastUserLevel = intData;
                        }
                        break;

                    case USR_MENUSTATE_CONNECT_STATUS:
                        if (objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intData) == GeneralCodes.OK)
                        {
                            bool blnTempVar = false;
                            // Only bit 1 (value 2) of the menu state counts; for example 3 gives
                            // true and 1 gives false.
                            if ((intData & 2) != 0)
                            {
                                blnTempVar = true;
                            }
                            else
                            {
                              blnTempVar= false;
                            }
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarIsCommunicationSet(
                                     objDtgStatusBar.UpdateCommunicationSet),
                                    new object[] { blnTempVar });
                            }
                            else
                            {
                                objDtgStatusBar.IsCommunicationSet = blnTempVar;
                            }
                        }
                        break;

                    case USR_CONNECT_STATUS:
                        int intTempVar = 0;
                        ConnectionState eConnectVar = ConnectionState.Unknown;
                        if (objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intData) == GeneralCodes.OK)
                        {
                            objAppletItemManager.GetUIntOldValue(lAppletItemHandle, ref intTempVar);
                            DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Debug,
                                "3385 Connect status notified : " + intData.ToString() + " err cause length " + 
                                strCommErrCause.Length + " " + strCommErrCause);
                            DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Debug,
                                "3385 Connect status trace : " + StackTraceHelper.StackTraceToString(new StackTrace()));

                            // A zero connect value with a stored error cause shows as disturbed
                            // rather than a plain 0 state; this depends on USR_COMM_ERR_CAUSE
                            // having been notified first.
                            if (strCommErrCause.Length > 0 && intData == 0)
                            {
                                //If comm error is there then the communication is disturbed
                                eConnectVar = ConnectionState.Disconnected_Disturbed;
                            }
                            else
                            {
                                eConnectVar = (ConnectionState)intData;
                            }
                        }
                        else
                        {
                            eConnectVar = ConnectionState.Unknown;
                        }

                        if (objDtgStatusBar.InvokeRequired)
                        {
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarConnectState(
                                 objDtgStatusBar.CallUpdateConnectionState),
                                new object[] { eConnectVar });
                        }
                        else
                        {
                            objDtgStatusBar.ConnectionState = eConnectVar;
                        }

                        // Any state other than Connected, including Unknown after a failed read,
                        // clears the diagnosis shown and resets progress to 0.
                        if (eConnectVar != ConnectionState.Connected)
                        {
                            // Zeroing the cached status makes the next diagnosis notification
                            // differ from it, so it reaches the UI after a reconnect.
                            intDiagnosisStatus = 0;

                            //Reset Diagnosis Status
                            //When there is problem in communication
                            //Reset it so that correct Diagnosis status can be displayed
                            //when device is again connected
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(
                                     objDtgStatusBar.CallUpdateDeviceDignosisStatus),
                                    new object[] { DeviceDiagnosisStatus.DiagnosisDEActivated });
                                objDtgStatusBar.BeginInvoke(
                                        new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue),
                                        new object[] { 0 });
                            }
                            else
                            {
                                objDtgStatusBar.DeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;
                                objDtgStatusBar.ProgressBarValue = 0;
                            }
                        }
                        break;

                    case USR_DIAGNOSIS_DESCRIPTION:
                        if (objAppletItemManager.fncGetStringValue(lAppletItemHandle, ref strData) == GeneralCodes.OK)
                        {
                            // Embedded null characters are removed, and an empty result keeps the
                            // previous tooltip text.
                            strData = strData.Replace("\0", "");
                            if (strData.Length > 0)
                            {
                                objDtgStatusBar.strDeviceDiagnosisStatusTlText = strData;
                            }
                        }
                        break;
                    case USR_DIAGNOSIS_STATUS:

                        //Get Diagnosis status
                        if (objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intData) == GeneralCodes.OK)
                        {

                            // Only a changed status is shown; this cache is reset to 0 on a
                            // disconnect.
                            if (intData != intDiagnosisStatus)
                            {
                                intDiagnosisStatus = intData;


                                //Update Ui   
                                if (objDtgStatusBar.InvokeRequired)
                                {
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(
                                         objDtgStatusBar.CallUpdateDeviceDignosisStatus),
                                        new object[] { (DeviceDiagnosisStatus)intData });
                                }
                                else
                                {
                                    objDtgStatusBar.DeviceDiagnosisStatus = (DeviceDiagnosisStatus)intData;
                                }

                            }
                        }
                        break;

                    case USR_FDT_MODIFIED_IN_DEVICE:

                        //Get Initial Download modified flag
                        if (objAppletItemManager.fncGetBooleanValue(lAppletItemHandle,
                                ref blnData) == GeneralCodes.OK)
                        {
                            //Update Ui
                            objDtgStatusBar.ChangeDirectOnDevice = blnData;
                        }
                        break;

                    // While the Problem bit is set in lStateInfo the value has not yet changed, so
                    // the cause is read only when that bit is clear.
                    case USR_COMM_ERR_CAUSE:
                        //if (problem) is check for the pre event call 
                        //in pre event the value does not change
                        if ((lStateInfo & (int)AppletItemState.Problem) == 0)
                        {
                            objAppletItemManager.fncGetStringValue(lAppletItemHandle,
                                ref strCommErrCause);
                            // Nulls become spaces and are trimmed, so a cause made only of nulls
                            // has length 0 and does not mark the connection as disturbed.
                            strCommErrCause =
                                strCommErrCause.Replace('\0', ' ').Trim();
                        }
                        break;

                    case USR_PARAMETERS_MODIFIED:

                        bool blnParamModified = false;
                        InstanceDataSet eDataSetVar = InstanceDataSet.InitialDataSet;
                        if (objAppletItemManager.fncGetBooleanValue(lAppletItemHandle,
                            ref blnParamModified) == GeneralCodes.OK)
                        {
                            if (blnParamModified)
                            {
                                eDataSetVar = InstanceDataSet.ValidModified;
                            }
                            else
                            {
                                eDataSetVar = InstanceDataSet.InitialDataSet;
                            }

                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarInstanceDataSet(
                                     objDtgStatusBar.CallUpdateInstanceDataSet),
                                    new object[] { eDataSetVar });
                            }
                            else
                            {
                                objDtgStatusBar.InstanceDataSet = eDataSetVar;
                            }
                        }
                        break;

                    case USR_COMMUNICATION_ACTIVE:

                        bool blnCommActive = false;
                        if (objAppletItemManager.fncGetBooleanValue(lAppletItemHandle,
                            ref blnCommActive) == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarCommunicationActive(
                                     objDtgStatusBar.UpdateCommunicationActive),
                                    new object[] { blnCommActive });
                            }
                            else
                            {
                                objDtgStatusBar.CommunicationActive = blnCommActive;
                            }
                        }
                        break;
                    case USR_SEQUENCE_STATE:
                        // Registered only while progress lies between 0 and 100; the default
                        // Sequence value ends the sequence, so the view unregisters and allows a
                        // later registration.
                        if ((lStateInfo & (int)AppletItemState.Problem) == 0)
                        {
                            int intSeqState = -1;

                            objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intSeqState);

                            Sequence eSeqState = (Sequence)intSeqState;

                            if (eSeqState == default(Sequence))
                            {
                                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, false);
                                blnSeqStateRegistered = false;
                                // The bar is reset only when the last progress reached the
                                // maximum; a sequence that stops earlier keeps its last value
                                // shown.
                                if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                                {
                                    if (objDtgStatusBar.InvokeRequired)
                                    {
                                        objDtgStatusBar.BeginInvoke(
                                            new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue),
                                            new object[] { 0 });
                                    }
                                    else
                                    {
                                        objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                                    }
                                }
                            }
                        }
                        break;

                    case USR_SEQUENCE_PROGRESS:
                        if ((lStateInfo & (int)AppletItemState.Problem) == 0 && _ProgressByDriver == false)
                        {
                            string temp = string.Empty;
                            if (objAppletItemManager.GetItemName(lAppletItemHandle, out temp) == GeneralCodes.OK)
                            {
                                // The item name carries the sequence name after the
                                // "&&Sequence_Progress&&" prefix; the matching control handle is
                                // looked up only when the name changes.
                                temp = temp.Substring("&&Sequence_Progress&&".Length);

                                if (!temp.Equals(strCurSequence)) //Sequence is changed
                                {
                                    strCurSequence = temp;

                                    //Get its Control AppletItemHandle                                    
                                    temp = "&&Sequence_Control&&" + strCurSequence;
                                    objAppletItemManager.GetItemHandle(temp, out intCurSeqCtrlItemHdl);
                                }
                            }

                            // The bar's current value is taken before the new progress is read, so
                            // an unchanged value sends no update.
                            int oldProgressPercent = objDtgStatusBar.ProgressBarValue;

                            // A failed read gives -1, which falls outside the 0 to 100
                            // registration window and, unless the bar already shows -1, is sent to
                            // the bar.
                            intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);

                            // The state item is registered once per run, on the first progress
                            // strictly between 0 and 100.
                            if (!blnSeqStateRegistered && intCurrSeqProgress > 0 && (intCurrSeqProgress <
                                100))
                            {
                                int intItemHdl = -1;
                                blnSeqStateRegistered = true;
                                temp = "&&Sequence_State&&" + strCurSequence;
                                objAppletItemManager.fncRegisterViewAtAppletItem(temp, false,
                                    intViewHdl, ref intItemHdl, USR_SEQUENCE_STATE, (short)0);
                            }

                            if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                            {

                                // At the maximum the stored old item value is compared instead, so
                                // repeated notifications at the maximum do not redraw the bar.
                                objAppletItemManager.fncGetIntOldValue(lAppletItemHandle, ref intPrevProgressValue);
                                if (intPrevProgressValue != intCurrSeqProgress)
                                {
                                    if (objDtgStatusBar.InvokeRequired)
                                    {
                                        objDtgStatusBar.BeginInvoke(
                                            new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue),
                                            new object[] { intCurrSeqProgress });
                                    }
                                    else
                                    {
                                        objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                                    }
                                    // Pauses the notifying thread briefly after the bar is set to
                                    // the maximum.
                                    Thread.Sleep(100);
                                    oldProgressPercent = intCurrSeqProgress;
                                }
                            }
                            else if (oldProgressPercent != intCurrSeqProgress)
                            {
                                if (objDtgStatusBar.InvokeRequired)
                                {
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(
                                         objDtgStatusBar.UpdateProgressValue),
                                        new object[] { intCurrSeqProgress });
                                }
                                else
                                {
                                    objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                                }
                            }
                        }
                        break;
                    case USR_HART_READ_ONLY_MODE:
                        uint uintData = 0;
                        if (objAppletItemManager.GetUIntValueEx(lAppletItemHandle, ref uintData) == GeneralCodes.OK)
                        {
                            // Only 1 means read-only; every other value counts as write mode.
                            this.enmHARTReadOnlyMode = uintData == 1 ? ReadOnlyMode.Read : ReadOnlyMode.Write;
                            objDtgStatusBar.ShowHARTReadOnlyStatus(uintData == 1);
                            objDtgStatusBar.ChangeDataSource();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (NullReferenceException)
            {
                //As Tag may be not defined in the profile.svd
                //Ignore Exception and process the other modules
            }
            return ViewResult.OK;
        }

		/// <summary>
		/// Nothing to do
		/// </summary>
		/// <returns>returns view result</returns>
        ViewResult IView.Show()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Nothing to do
		/// </summary>
		/// <returns>returns view result</returns>
        ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Nothing to do
		/// </summary>
		/// <returns>returns view result</returns>
        ViewResult IView.Destroy()
		{
            return ViewResult.OK;
		}
        #endregion

        #region Internal functions
        /// <summary>
        /// Cancels the current sequence
        /// </summary>
        internal void CancelSequence()
        {
            GeneralCodes eResult= GeneralCodes.OK;
            if (_ProgressByDriver)
            {
                // With driver progress the cancel goes through the CancelMDIProgressBar flag, and
                // no sequence control value is written.
                eResult = objAppletItemManager.GetItemHandle("&&private&&CancelMDIProgressBar", out intCancelProgressByDriver);
                if (eResult == GeneralCodes.OK)
                {
                    eResult = objAppletItemManager.fncPutBooleanValue(intCancelProgressByDriver, true);
                }
            }
            else
            {
                 
                string strLogMsg = string.Empty;
                // Destroys any earlier instance before reinitializing with the current sequence,
                // so each cancel starts from a fresh state.
                objCM.Instance_Destroy();
                eResult = objCM.Initialize(objAppletItemManager, strCurSequence, string.Empty, false);
                objCM.Enabled = true;
                // A new handler is attached on every cancel; the handler detaches itself when it
                // fires.
                objCM.RecordError += new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);
                //If the initialization is failed, do not send the CM to cancel the sequence , as the initialization may fail  
                //if there are sequences already running, so sending CM will cancel other existing ongoing sequence, which 
                //may not be the requirement.

                if (eResult == GeneralCodes.OK)
                {
                    // Writes to the control handle looked up when the sequence name last changed;
                    // before that the handle is still 0.
                    eResult = objAppletItemManager.PutUIntValue(intCurSeqCtrlItemHdl, (int)Sequence.CancelSequence, false);
                    if (eResult == GeneralCodes.OK)
                    {
                        strLogMsg = "Cancelled the Sequence " + strCurSequence;
                        this.Log(DTGStatusBarConstants.Cancelling_the_sequence, strCurSequence);
                    }
                    else
                    {
                        strLogMsg = "Error Cancelling Sequence " + strCurSequence + " Reason: " + eResult.ToString();
                        DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Debug, strLogMsg);
                        this.Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + eResult.ToString());
                    }
                }
                else
                {
                    strLogMsg = "Error Cancelling Sequence " + strCurSequence + " Reason: " + eResult.ToString();
                    DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.Debug, strLogMsg);
                    this.Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + eResult.ToString());
                }
            }

        }
        /// <summary>
        /// This function registers this view instance to server
        /// </summary>
        /// <param name="clsAppletItemManager">reference to applet item manager
        /// </param>
        /// <returns>GeneralCodes status as result</returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            return (objAppletItemManager.fncRegisterView(this));
        }

        /// <summary>
        /// Function to Unregister the control
        /// </summary>
        /// <returns>Returns the Error code</returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            if (objAppletItemManager != null)
                return (objAppletItemManager.fncUnRegisterView(this));

            // With no manager set, ServerError is returned and nothing is unregistered.
            return GeneralCodes.ServerError;
        }
        #endregion

        #region private member functions
        /// <summary>
        /// Registers the sequence progress
        /// </summary>
        private void Register_Sequence_Progress()
        {
            int intDDSequenceHdl = 0;
            int index = 0;
            bool blnSeqInvalid = false;

            //As part of global sequence changes, this will bypass the Sequence registration, if the device
            //has single interaction type.
            if (!objDtgStatusBar.CustomSequenceRegiser)
            {
                //Check whether any sequence are there in SVD
                GeneralCodes eResult = objAppletItemManager.DDManagInst.NumberOfEntries("SEQUENCE", out intSequenceCount);

                if (eResult == GeneralCodes.OK)
                {
                    eResult = objAppletItemManager.DDManagInst.GetFirstEntryHandle("SEQUENCE", out intDDSequenceHdl);
                    if (eResult == GeneralCodes.OK)
                    {
                        // Sized by the reported count; a failed name read shrinks intSequenceCount
                        // but not the array, which is why it is trimmed later.
                        arrSequenceNames = new string[intSequenceCount];
                        //Get the first sequence name
                        eResult = objAppletItemManager.DDManagInst.GetEntryName(intDDSequenceHdl, out arrSequenceNames[index]);
                        if (eResult != GeneralCodes.OK)
                        {
                            arrSequenceNames[index] = string.Empty;
                            intSequenceCount = intSequenceCount - 1;
                            blnSeqInvalid = true;
                            index = -1;
                        }
                        //Get all the sequence names
                        while (index < (intSequenceCount - 1))
                        {
                            eResult = objAppletItemManager.DDManagInst.GetNextEntryHandle(ref intDDSequenceHdl);
                            if (eResult == GeneralCodes.OK)
                            {
                                eResult = objAppletItemManager.DDManagInst.GetEntryName(intDDSequenceHdl, out arrSequenceNames[++index]);
                                if (eResult != GeneralCodes.OK)
                                {
                                    // Steps back and blanks the failed slot so the next good name
                                    // overwrites it. With three entries where the second fails,
                                    // the count drops to 2 and the third name goes to slot 1.
                                    arrSequenceNames[index] = string.Empty;
                                    index--;
                                    intSequenceCount = intSequenceCount - 1;
                                    blnSeqInvalid = true;
                                }
                            }
                            else
                            {
                                intSequenceCount = index + 1;
                                blnSeqInvalid = true;
                            }
                        }
                    }
                    else
                    {
                        intSequenceCount = 0;
                    }
                }
                else
                {
                    //NO Sequences are there
                    intSequenceCount = 0;
                }
            }
            else
            {
                // copy the sequence list from tabgrouped view
                if (objDtgStatusBar.SequenceObjects.Length > 0)
                {
                    arrSequenceNames = objDtgStatusBar.SequenceObjects;
                    intSequenceCount = arrSequenceNames.Length;
                }
            }

            //Register to get sequence progress ,
            //If any sequences are there
            if (intSequenceCount > 0)
            {
                //Clean up invalid sequences from the array, if required
                if (blnSeqInvalid)
                {
                    // Keeps only the first intSequenceCount names; failed slots have been
                    // overwritten or lie past that count.
                    string[] strArrValidSeq = (string[])arrSequenceNames.Clone();
                    arrSequenceNames = new string[intSequenceCount];
                    Array.Copy(strArrValidSeq, arrSequenceNames, intSequenceCount);
                }

                string temp = string.Empty;
                for (index = 0; index < intSequenceCount; index++)
                {
                    //Register sequence progress
                    temp = "&&Sequence_Progress&&" + arrSequenceNames[index];
                    // All progress items share the same user handle; NotifyChanged tells them
                    // apart by item name.
                    ViewHelper_Register(temp, ref intDDSequenceHdl, USR_SEQUENCE_PROGRESS);
                }
            }
        }
        /// <summary>
        /// Helper
        /// </summary>
        /// <param name="strAppletItemName"></param>
        /// <param name="intItemHdl"></param>
        /// <param name="UserDefinedHdl"></param>
        private void ViewHelper_Register(string strAppletItemName,
            ref int intItemHdl, int UserDefinedHdl)
        {
            //Register to get all the global variables changed in the apllet Items
            if (objAppletItemManager.fncRegisterViewAtAppletItem(strAppletItemName,
                                false, intViewHdl, ref intItemHdl, UserDefinedHdl, (short)0) != GeneralCodes.OK)
            {
                intItemHdl = -1;
            }
        }

        /// <summary>
        /// Reads the sequence progress and
        /// returns the progress value
        /// </summary>
        /// <param name="SeqProgressHdl">Applet item handle</param>
        /// <returns> returns progress value</returns>
        private int ViewGet_SequenceProgress(int SeqProgressHdl)
        {
            int intProgress = 0;

            // -1 marks a failed read, which callers treat as outside the valid progress range.
            if (objAppletItemManager.fncGetIntValue(SeqProgressHdl, ref intProgress) != GeneralCodes.OK)
            {
                intProgress = -1;
            }
            return intProgress;
        }

        private void objCM_RecordError(object sender, CMRecordErrorEventArgs e)
        {
           
            // Detaches at the first recorded error, so one cancel attempt gets at most one
            // callback.
            objCM.RecordError -= new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);
            return;
        }

        private void Log(string loggedInfo, string suffixCaption)
        {
            // With no exposed services, nothing is logged.
            if (objExposed != null)
            {
                objExposed.GetUserActionLog().Log(loggedInfo, suffixCaption);
            }
        }
        #endregion
    }
}
