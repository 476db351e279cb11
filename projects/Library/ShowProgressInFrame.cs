using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    public class ShowProgressInFrame : IShowProgressInFrame, IFrameProgress, IView
    {
        private GetFrameDialogsEnabledDelegate _getFrameDialogsEnabledDelegate;
        private IAppletItemManager _appletItemManager;
        private ShowProgress _showProgress;
        private const string strComponenetName = "ShowProgressInFrame";
        protected static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Array of names of the Sequences currently running
        /// </summary>
        private string[] arrSequenceNames;

        /// <summary>
        /// Number of Sequences currently running
        /// </summary>
        private int intSequenceCount;

        /// <summary>
        /// Defines the Usr-Long value which is specific for Sequence Progress.
        /// </summary>
        private const int USR_SEQUENCE_PROGRESS = 21;

        /// <summary>
        /// Defines the Usr-Long value which is specific for Sequence State.
        /// </summary>
        private const int USR_SEQUENCE_STATE = 25;

        private const bool LOGONVALUE = false;

        /// <summary>
        /// register this sequence
        /// </summary>
        private string _sequenceIdentifier = string.Empty;

        /// <summary>
        /// User defined number to identify sequence progress entry.
        /// </summary>
        private enum UserDefinedNumbers
        {
            USR_SEQ_PROGRESS = 12,
            MASK = 28
        }

        /// <summary>
        /// Current Sequence Progress handle registered for
        /// </summary>
        private int intSequenceProgressHdl = -1;

        /// <summary>
        /// Current Sequence Name.
        /// </summary>
        private string strCurSequence;

        /// <summary>
        /// Current Sequence Control Item handle for checking if sequence is running or complete.
        /// </summary>
        private int intCurSeqCtrlItemHdl;

        /// <summary>
        /// The latest value for Sequence Progress (calculated based on the Current Sequence)
        /// </summary>
        private int intCurrSeqProgress = 0;

        /// <summary>
        /// View Manager handle registered for View-Callbacks
        /// </summary>
        private int intViewHdl = -1;

        /// <summary>
        /// Flag to indicate whether Sequence State was registered on current non-zero progress
        /// </summary>
        private bool blnSeqStateRegistered = false;

        /// <summary>
        /// Creates the progress view for the frame.
        /// </summary>
        /// <param name="enabledDelegate">delegate telling whether frame dialogs are enabled</param>
        /// <param name="showProgress">delegate displaying the progress value</param>
        public ShowProgressInFrame(GetFrameDialogsEnabledDelegate enabledDelegate, ShowProgress showProgress)
        {
            _getFrameDialogsEnabledDelegate = enabledDelegate;
            _showProgress = showProgress;
        }

        /// <summary>
        /// Function registers all defined sequences available in the current device dd
        /// </summary>
        /// <remarks>
        /// during registration, view manager will raise a callbak, call back will remain till
        /// sequence state is non zero
        /// </remarks>
        private void Register_Sequence_Progress()
        {
            // Hdl is reused from entry enumeration as the ref handle for each registration, so it
            // ends up holding the last item handle.
            int Hdl = 0, i = 0;
            bool bFlag = false;

            if (_appletItemManager.DDManagInst.NumberOfEntries(DTGSVItemType.SEQUENCE.ToString(), out intSequenceCount) == GeneralCodes.DTGOK)
            {
                if (_appletItemManager.DDManagInst.GetFirstEntryHandle(DTGSVItemType.SEQUENCE.ToString(), out Hdl) == GeneralCodes.DTGOK)
                {
                    arrSequenceNames = new string[intSequenceCount];
                    if (_appletItemManager.DDManagInst.GetEntryName(Hdl, out arrSequenceNames[i]) != GeneralCodes.DTGOK)
                    {
                        arrSequenceNames[i--] = string.Empty;
                        intSequenceCount--;
                        bFlag = true;
                    }
                    // The first entry was read before the loop, so the loop reads the remaining
                    // intSequenceCount - 1 entries; the bound is re-read each pass because
                    // failures lower the count.
                    while (i < intSequenceCount - 1)
                    {
                        if (_appletItemManager.DDManagInst.GetNextEntryHandle(ref Hdl) == GeneralCodes.DTGOK)
                        {
                            // A failed name read steps i back so the next entry overwrites that
                            // slot, and the count shrinks so the loop still stops after the
                            // remaining entries; each failure leaves the array one element longer
                            // than the count.
                            if (_appletItemManager.DDManagInst.GetEntryName(Hdl, out arrSequenceNames[++i]) != GeneralCodes.DTGOK)
                            {
                                arrSequenceNames[i--] = string.Empty;
                                intSequenceCount--;
                                bFlag = true;
                            }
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
                intSequenceCount = 0;
            }
            if (intSequenceCount > 0)
            {
                // After any failed name read the array is longer than intSequenceCount, so it is
                // cut to the count; for example 5 entries with 1 failure leave 4 names copied from
                // the front.
                if (bFlag)
                {
                    string[] t = (string[])arrSequenceNames.Clone();
                    arrSequenceNames = new string[intSequenceCount];
                    Array.Copy(t, arrSequenceNames, intSequenceCount);
                }
                string strTmp = string.Empty;
                for (i = 0; i < intSequenceCount; i++)
                {
                    strTmp = "&&Sequence_Progress&&" + arrSequenceNames[i];
                    // Each sequence's progress item is registered with USR_SEQUENCE_PROGRESS so
                    // NotifyChanged can pick these callbacks out by that user number.
                    ViewHelper_Register(strTmp, ref Hdl, USR_SEQUENCE_PROGRESS);
                }
            }
        }

        private void ViewHelper_Register(string strAppletItemName, ref int intItemHdl, int UserDefinedHdl)
        {
            // A failed registration leaves -1 in the handle, the same value used here for no
            // registration.
            if (_appletItemManager.fncRegisterViewAtAppletItem(strAppletItemName, LOGONVALUE, intViewHdl, ref intItemHdl, UserDefinedHdl) != GeneralCodes.DTGOK)
            {
                intItemHdl = -1;
            }
        }

        public ViewResult ProgressStart(string sequenceIdentifier)
        {
            // A sequence that is still registered is ended first, so only one progress item stays
            // registered at a time.
            if (!string.IsNullOrEmpty(_sequenceIdentifier)) { ProgressEnd(_sequenceIdentifier); _sequenceIdentifier = string.Empty; }
            _sequenceIdentifier = sequenceIdentifier;
            if (_getFrameDialogsEnabledDelegate() == ViewResult.VIEW_OK)
            {
                // This uses a different user number than the items registered at startup, so its
                // callbacks do not reach the progress branch of NotifyChanged.
                ViewResult blnSuccess = (ViewResult)_appletItemManager.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + sequenceIdentifier, LOGONVALUE, intViewHdl, ref intSequenceProgressHdl, (int)UserDefinedNumbers.USR_SEQ_PROGRESS);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.ITEM, "Robin Registered &&Sequence_Progress&&" + sequenceIdentifier + " " + blnSuccess.ToString());
                return blnSuccess;
            }
            else
            {
                return ViewResult.VIEW_FAILED;
            }
        }

        public ViewResult ProgressEnd(string appletitemName)
        {
            // A return value of 1 from unregistering is treated as failure; any other value counts
            // as success.
            if (_appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, intSequenceProgressHdl, LOGONVALUE) == 1)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.ITEM, "UnRegistered failed" + _sequenceIdentifier);
                return ViewResult.VIEW_FAILED;
            }
            objDebugger.DTGTraceMessage(strComponenetName, Severity.ITEM, "UnRegistered success" + _sequenceIdentifier);
            return ViewResult.VIEW_OK;
        }

        public void Instance_Destroy()
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.ITEM, "Robin showinprogressinframe destroyed");
            // The manager is set only once SetAppletItemManagRef has run; before that there is
            // nothing to unregister from.
            if (_appletItemManager != null)
            {
                _appletItemManager.fncUnRegisterView(this);
            }
        }

        #region view interface methods

        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }
       

        /// <summary>
        /// function gets Sequence Progress
        /// </summary>
        /// <returns>Returns progress value corresponding to the current sequence type.</returns>
        private int ViewGet_SequenceProgress(int SeqProgressHdl)
        {
            int intProgress = 0;
            if (_appletItemManager.fncGetIntValue(SeqProgressHdl, ref intProgress) != GeneralCodes.DTGOK)
            {
                // -1 marks a failed read; it falls outside 1 to 99, so it never triggers state
                // registration.
                intProgress = -1;
            }

            return intProgress;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (lUserlong == USR_SEQUENCE_PROGRESS)
            {
                string strName = string.Empty;

                //** Check whether its a value change with data available
                if ((lStateInfo & (int)AppletItemStateInfo.NODATAAVAIL) == 0)
                {
                    //Process progress for each current sequence.
                    if (_appletItemManager.GetItemName(lAppletItemHandle, out strName) == GeneralCodes.DTGOK)
                    {
                        // Item names here carry the "&&Sequence_Progress&&" prefix, so what is
                        // left is the sequence name.
                        strName = strName.Substring("&&Sequence_Progress&&".Length);
                        // The control item handle is looked up again only when progress arrives
                        // from a different sequence than the last one.
                        if (strName.Equals(strCurSequence) == false)
                        {
                            strCurSequence = strName;
                            strName = "&&Sequence_Control&&" + strCurSequence;
                            int value;
                            _appletItemManager.GetItemHandle(strName, out value);
                            intCurSeqCtrlItemHdl = value;
                        }

                    }

                    intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);
                    // The state item is watched only while a sequence is part way through, 1 to
                    // 99, and only once until Idle clears the flag.
                    if (blnSeqStateRegistered == false && intCurrSeqProgress > 0 && intCurrSeqProgress < 100)
                    {
                        int sequenceStateHdl = -1;
                        // The flag is set before registering because registration can raise a
                        // callback at once; setting it first keeps that callback from registering
                        // the state item a second time.
                        blnSeqStateRegistered = true; //** Setting it to true shd be before register as update shd happen without failed notification
                        strName = "&&Sequence_State&&" + strCurSequence;
                        _appletItemManager.fncRegisterViewAtAppletItem(strName, LOGONVALUE, intViewHdl, ref sequenceStateHdl, USR_SEQUENCE_STATE);
                    }
                    // When the driver reports progress itself, this path stays silent so the
                    // display gets values from only one source.
                    if (_getFrameDialogsEnabledDelegate() == ViewResult.VIEW_OK && ShowProgressByDriver == false)
                    {
                        _showProgress.Invoke(intCurrSeqProgress);
                    }
                }

            }
            else if (lUserlong == (int)USR_SEQUENCE_STATE)
            {
                if ((lStateInfo & (int)AppletItemStateInfo.NODATAAVAIL) == 0)
                {

                    int intStatus = -1;
                    _appletItemManager.GetUIntValue(lAppletItemHandle, ref intStatus);
                    Sequence _sequence = (Sequence)intStatus;
                    switch (_sequence)
                    {
                        // Idle means the sequence has finished, so state watching stops and the
                        // last progress value is shown once more while dialogs are allowed.
                        case Sequence.Idle:
                            _appletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, LOGONVALUE);
                            // The flag is cleared only after unregistering so that no further
                            // state callback arrives while it reads false.
                            blnSeqStateRegistered = false; //** Setting it to false shd be after unregister as update again wouldn't happen

                            if (_getFrameDialogsEnabledDelegate() == ViewResult.VIEW_OK)
                            {
                                _showProgress(intCurrSeqProgress);
                            }

                            break;

                        default:
                            break;
                    }
                }

            }

            return ViewResult.VIEW_OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _appletItemManager = clsAppletItemManager;
            intViewHdl = lViewHandle;

            // Registration needs both the manager and the view handle, so it runs only after both
            // are stored.
            Register_Sequence_Progress();

            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion //view interface methods

        #region IFrameProgress members

        /// <summary>
        /// Indicates whether progress is reported by the driver.
        /// </summary>
        public bool ShowProgressByDriver { get; set; }
        
        /// <summary>
        /// Display progress
        /// </summary>
        /// <param name="value">progress value of the operation.</param>
        /// <param name="title">user friendly title for operation</param>
        /// <returns>ViewResult.VIEW_OK if the progress was shown, otherwise ViewResult.VIEW_FAILED</returns>
        ViewResult IFrameProgress.Show(int value, string title)
        {
            // The value is passed on only when the driver is the progress source, so this path and
            // NotifyChanged never both drive the display.
            if (_getFrameDialogsEnabledDelegate != null && _getFrameDialogsEnabledDelegate() == ViewResult.VIEW_OK && _showProgress != null && ShowProgressByDriver == true)
            {
                _showProgress(value);
                return ViewResult.VIEW_OK;
            }
            else
            {
                return ViewResult.VIEW_FAILED;
            }
        }
        #endregion
    }

    /// <summary>
    /// Defines Applet-Item type
    /// </summary>
    public enum DTGSVItemType
    {
        SEQUENCE,
        RECORD,
        OBJECT,
        MENU,
        // Other spellings the callers use for the same members.
        GENERAL = OBJECT,
        DTG_SVITEM_DETAIL = OBJECT,
        Variable = OBJECT,
        Public = OBJECT,
        NotVisible = OBJECT,
        Device = OBJECT,
        STATEVIEW = OBJECT,
        PrivateItem = OBJECT,
        Static = OBJECT,
        SVITEM_READWRITE = OBJECT,
        FDTUSR = OBJECT,
        Input = OBJECT,
        PrepareToRelease = OBJECT,
        RW_Client_App = OBJECT,
        FDT_SYS_ITEM = OBJECT,
        AlwaysSv = OBJECT,
        NonMonitorItem = OBJECT,
        StateMachine = SEQUENCE,
        Recorder = RECORD,
    }
}
