/*
 * Turns record state changes into follow-up actions. RecordMgr subscribes to every registered
 * record and reads the command number and response code of each failed or completed record. It
 * then decides whether the record is acknowledged, sent back to pending or aborted, sometimes by
 * asking the user in an Abort/Retry/Ignore message box. Codes of 128 and above are read as
 * communication-error flags. Lower codes are device answers whose text ResponseCodesReader looks
 * up, by command and code, in a ResponseCode.xml file. Aborting a record also aborts the sequence
 * named in Helper.CurrentSequenceName, and after a user abort of a download sequence the matching
 * upload sequence is started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using DRAVEVIO.DTM500.Library;

namespace GARSATRO.Src
{
    /// <summary>
    /// Class to Handler all Record Events and the Response Codes
    /// </summary>
    public class RecordMgr
    {
        #region Fields...

        /// <summary>
        /// Injected view: answers IsConnected, supplies the response-code reader used to build
        /// messages, and has ParameterizeDownloadFinish set when an abort clears an active
        /// communication session.
        /// </summary>
        private readonly IAlwaysView _objAlwaysView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlg _objDlg;
        private readonly DTGRecordManager _recMgr;
        private readonly DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Retry count shared by device-busy (32), access-restricted (16) and unlisted device
        /// codes, across all records. It rises by one per hit and goes back to 0 only when it
        /// passes 3, so the fourth hit counted since the last reset aborts, whatever record or code
        /// produced the earlier hits.
        /// </summary>
        private int _intRetryCount;
        /// <summary>
        /// These localized text pieces stay null until LoadResourceStrings runs. Concatenating a
        /// null string adds nothing, so messages built before then lack their labels.
        /// </summary>
        private string _strBufferOverflow; // Response Code-Buffer Overflow
        private string _strCheckSumErr; //Response Code-Check Sum Error
        private string _strCommand;
        private string _strCommunicationErr; //Communication Error
        private string _strErrorNotIdentified; // Response Code-Error Not Identified
        private string _strFramingErr; //Response Code-Framing Error
        private string _strOverrunErr; //Response Code-Overrun Error
        private string _strParityErr; //Response Code-Parity Error
        private string _strReserved; // Response Code-Reserved
        /// <summary>
        /// The response-code, command and response-message labels start every error message, e.g.
        /// label + 5 + newline + label + 48 + newline + label + description.
        /// </summary>
        private string _strResponseCode;
        private string _strResponseMessage;
        private string _strUndefined; // Response Code-Undefined

        #endregion


        #region Constructor...

        /// <summary>
        /// Also hands appletManager to the shared Dlg instance, replacing whatever applet manager
        /// that singleton held before. No record is subscribed until Register is called.
        /// </summary>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager,
                         IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            _objDlg = Dlg.GetInstance;
            _recMgr = recordManager;
            _sequenceManager = sequenceManager;
            _objAlwaysView = objectAlwaysView;
            _objDlg.AppletItemMngRef = appletManager;
        }
        #endregion

        #region Public Methods...

        /// <summary>
        /// Strings are loaded before subscribing because a record event can arrive as soon as the
        /// handler is attached, and every message is built from them. Calling this twice attaches
        /// the handler twice, so each state change would then be handled twice.
        /// </summary>
        public void Register()
        {
            LoadResourceStrings();
            RegisterRecordEvents();
        }

        /// <summary>
        /// The retry counter and the loaded strings are kept; only the record manager is told to
        /// release its records.
        /// </summary>
        public void UnRegister()
        {
            _recMgr.UnRegisterAllRecords();
        }
        #endregion

        #region Private Methods...

        /// <summary>
        ///  Registers to all the Record Specific events.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // A null list is logged and nothing is subscribed; an empty list simply subscribes
            // nothing, without a log entry.
            List<DTGRecord> _objLrecord = _recMgr.FetchAllRegisteredRecords();
            if (_objLrecord == null)
            {
                _objDebugger.DTGDebugMessage("RecordManager",Severity.SevMajor ,"No Record is Registered");
                return;
            }
            foreach (DTGRecord r in _objLrecord)
            {
                r.RecordStateChanged +=
                    record_OnRecordStateChanged;
            }
        }

        //Event of records which invokes a response handling method for each record
        private void record_OnRecordStateChanged(object sender,RecordStateEventArgs e)
        {
            // Events whose sender is not a DTGRecord are ignored. When the view reports no
            // connection, no response code is examined and the record is acknowledged at once.
            var currentRecord = sender as DTGRecord;
            if (currentRecord == null) return;
            if (_objAlwaysView.IsConnected)
                HandleResponseDP(currentRecord, currentRecord.FetchRecordState());
            else
            {
                currentRecord.DoAction(RecordState.STATE_ACKNOWLEDGED);
            }
        }

        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        protected virtual void OnOnAbortSequence(AbortSeqEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot turn the call into a null dereference.
            EventHandler<AbortSeqEventArgs> handler = OnAbortSequence;
            if (handler != null) handler(this, e);
        }
        /// <summary>
        /// responseCode and recordName are only written to the debug log. The method first clears
        /// the communication-active flag on Helper.AlwaysView and sets ParameterizeDownloadFinish
        /// on the injected view. It then aborts the sequence whose name Helper holds, if the
        /// sequence manager knows it; a null or empty name aborts nothing.
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {

            _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.SevMajor, "Inside AbortSequenceForRecord ");
            //if the comm menu is open and close to the current selected tree 
            //(this is needed when comm errors occur while multidropping for 2 SAVs)
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
                _objAlwaysView.ParameterizeDownloadFinish = true;
            }

            string strSequenceName = Helper.CurrentSequenceName;
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Sequnce Name Manager:", Severity.SevMajor, strSequenceName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Record Name :", Severity.SevMajor, recordName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Responce Code :", Severity.SevMajor, responseCode.ToString(CultureInfo.InvariantCulture));

            #region Support to abort non-blocking sequences while message is displayed
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier(strSequenceName);
                if (objSeq != null) objSeq.DOAction(Sequence.STATE_ABORT);
                _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.SevMajor, " Sequcen Aborted");
            }
            #endregion

        }
        #endregion
		#region Methods...

        /// <summary>
        /// Applies the verdict from ResponseDP to the record. Some paths inside ResponseDP have
        /// already called DoAction, so a record can receive the same state twice.
        /// </summary>
        private void HandleResponseDP(DTGRecord currentRecord, RecordState state)
        {
            bool bCheck;
            RecordState rState;
            bool bWriteProtect;
            int responseCode = 0;
            string strMessage = ResponseDP(currentRecord, state, out bCheck,
                                           _objAlwaysView.ResCodeReader, out rState, out bWriteProtect);
            _objDebugger.DTGDebugMessage("HandleResponseDP", Severity.SevMajor, "HandleResponseDP-" + strMessage);
            if (!bCheck)
            {
                if (responseCode != 255)
                {
                    // A record whose state was neither FAILED nor COMPLETED lands here, because
                    // ResponseDP examined nothing for it, and is acknowledged.
                    currentRecord.DoAction(RecordState.STATE_ACKNOWLEDGED);
                    _objDebugger.DTGDebugMessage("HandleResponseDP", Severity.SevMajor, "bCheck state: -" + false + ":" + responseCode);
                }
                else   //communication error i.e. 255
                {
                    _objDebugger.DTGDebugMessage("HandleResponseDP Method ", Severity.SevMajor, "bCheck state: -" + false + ":" + responseCode);
					AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(rState);
                }
            }
            else
            {
                // A non-empty message is an error for the user to decide on. Abort (or OK) aborts
                // the running sequence and applies rState, Retry puts the record back to PENDING,
                // and Ignore acknowledges it; any other dialog result leaves the record as it is.
                if (!String.IsNullOrEmpty(strMessage))
                {
                    MessageBoxButtons buttonInfo = MessageBoxButtons.AbortRetryIgnore;
                    DialogResult dlgRes = _objDlg.DTGMessageBox(strMessage, buttonInfo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                               0, "DRAVEVIO Template DTM", "", 0);
                    if (dlgRes == DialogResult.Abort||dlgRes == DialogResult.OK)
                    {
                        #region Partial Download Support
                        // The name is read before AbortSequenceForRecord runs, so the
                        // download-to-upload choice below uses the sequence that was running. A
                        // null name becomes empty so the Equals calls cannot throw.
                        string strSequenceName = Helper.CurrentSequenceName ?? string.Empty;
                        _objDebugger.DTGDebugMessage("HandleResponseDP Method ", Severity.SevMajor, " Inside if (!string.IsNullOrEmpty(message)):"+ strSequenceName);
                        AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                        currentRecord.DoAction(rState);

                        // After an aborted download the matching upload sequence is started, e.g.
                        // an aborted Parameterize_DownLoad starts Parameterize_Upload. Names
                        // compare without regard to case, and an upload sequence the manager does
                        // not know is skipped.
                        if (strSequenceName.Equals("Download",StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier("UPLOAD");
                            if (objSeq != null) objSeq.Start();
                        }
                        else if (strSequenceName.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                            if (objSeq != null) objSeq.Start();
                        }
                        else if (strSequenceName.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                            if (objSeq != null) objSeq.Start();
                        }
                        else if (strSequenceName.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DTGSequence objSeq = _sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                            if (objSeq != null) objSeq.Start();
                        }
                        #endregion
                    }
                    else if (dlgRes == DialogResult.Ignore)
                        currentRecord.DoAction(RecordState.STATE_ACKNOWLEDGED);
                    else if (dlgRes == DialogResult.Retry)
                        currentRecord.DoAction(RecordState.STATE_PENDING);
                }
                else
                {
                    // With no message, only ACKNOWLEDGED and PENDING are applied here. An ABORTED
                    // state with an empty message comes from the device-busy path, which has
                    // already aborted both the sequence and the record itself.
                    if (rState == RecordState.STATE_ACKNOWLEDGED)
                        currentRecord.DoAction(RecordState.STATE_ACKNOWLEDGED);
                    else if (rState == RecordState.STATE_PENDING)
                        currentRecord.DoAction(RecordState.STATE_PENDING);
                }
            }
        }

        #endregion

        #region  Response handling code and Messages Preparation...

        /// <summary>
        /// Only FAILED and COMPLETED states are examined. For any other state the method returns an
        /// empty message, bCheck false and ACKNOWLEDGED. Element 0 of the record's response array
        /// is the command number and element 1 the response code.
        /// </summary>
        private string ResponseDP(DTGRecord currentRecord, RecordState state, out bool bCheck,
                                  ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
        {
            string strMessage = string.Empty;
            rState = RecordState.STATE_ACKNOWLEDGED;
            bCheck = false;
            bWriteProtect = false;
            if (state == RecordState.STATE_FAILED || state == RecordState.STATE_COMPLETED)
            {
                bCheck = true;
                var arrResponsePlusCommand = currentRecord.GetRecordResponseCode();
                int intCommand = arrResponsePlusCommand[0];
                int intRespCode = arrResponsePlusCommand[1];
                // Codes 0 to 127 are device answers. From 128 on the top bit is set, and the low
                // seven bits are read as communication-error flags.
                if (intRespCode < 128)
                {
                    strMessage = CheckDeviceSpecificResponse(currentRecord, out rState, intRespCode, intCommand,
                                                             resCodeReader, out bWriteProtect);
                }
                else
                {
                    // Communication-error text is the code label and value, the command label and
                    // value, then the communication-error text, a comma and the response-message
                    // label; the flag text is appended below.
                    strMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                 intCommand + "\n" + _strCommunicationErr + "," + _strResponseMessage;
                    // Each flag has its own case; with several flags set, as in 255, the lowest one
                    // decides.
                    int intFlags = intRespCode & 0x7F;
                    // x & -x keeps only the lowest set bit under two's complement. For example,
                    // 200 (0xC8) leaves flags 0x48, and 0x48 & -0x48 is 0x08, the checksum case;
                    // 128 leaves no flags and takes case 0.
                    switch (intFlags & -intFlags)
                    {
                        // A bare 128 reports an unidentified error but only acknowledges the
                        // record, while each single-flag case below aborts it.
                        case 0x0:
                            strMessage += _strErrorNotIdentified;
                            rState = RecordState.STATE_ACKNOWLEDGED;
                            break;
                        case 0x1:
                            strMessage += _strUndefined;
							#region Partial Download Support

                            rState = RecordState.STATE_ABORTED;

							#endregion
                            break;
                        case 0x2:
                            strMessage += _strBufferOverflow;
							#region Partial Download Support

                            rState = RecordState.STATE_ABORTED;

							#endregion
                            break;
                        case 0x4:
                            strMessage += _strReserved;
							#region Partial Download Support
                            rState = RecordState.STATE_ABORTED;
							#endregion
                            break;
                        case 0x8:
                            strMessage += _strCheckSumErr;
							#region Partial Download Support
                            rState = RecordState.STATE_ABORTED;
							#endregion
                            break;
                        case 0x10:
                            strMessage += _strFramingErr;
							#region Partial Download Support
                            rState = RecordState.STATE_ABORTED;
							#endregion
                            break;
                        case 0x20:
                            strMessage += _strOverrunErr;
							#region Partial Download Support
                            rState = RecordState.STATE_ABORTED;
							#endregion
                            break;
                        case 0x40:
                            strMessage += _strParityErr;
							#region Partial Download Support
                            rState = RecordState.STATE_ABORTED;
							#endregion
                            break;
                        default:
                            strMessage = string.Empty;
                            rState = RecordState.STATE_ACKNOWLEDGED;
                            break;
                    }
                }
                //ignore the Response Code when the success occurs during transparent operation
                if ((intCommand == 1 && intRespCode == 0x50) || (intCommand == 2 && intRespCode == 0x50)
                    || (intCommand == 3 && intRespCode == 0x50) || (intCommand == 11 && intRespCode == 0x50)
                    || (intCommand == 12 && intRespCode == 0x50) || (intCommand == 13 && intRespCode == 0x50) || (intCommand == 14 && intRespCode == 0x50)
                    || (intCommand == 15 && intRespCode == 0x50) || (intCommand == 16 && intRespCode == 0x50) || (intCommand == 48 && intRespCode == 0x50))
                {
                    strMessage = string.Empty;
                    rState = RecordState.STATE_ACKNOWLEDGED;
                }
            }
            return strMessage;
        }

        /// <summary>
        /// Maps a device response code below 128 to a message and a target state. Some branches
        /// call DoAction on the record themselves, and HandleResponseDP then applies the returned
        /// state again.
        /// </summary>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode,
                                                   int intCommand, ResponseCodesReader resCodeReader, out bool bWriteProtect)
        {
            string strResponseMessage;
            bWriteProtect = false;
            switch (intRespCode)
            {
                // Success acknowledges the record at once and returns, so the overrides at the end
                // of this method are skipped.
                case 0:
                    rState = RecordState.STATE_ACKNOWLEDGED;
                    currentRecord.DoAction(rState);
                    return string.Empty;
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                case 13:
                case 18:
                case 29:
                    // These codes set bWriteProtect and abort without any retry. The description
                    // comes from ResponseCodesReader and is empty when the XML has no entry for
                    // this command and code.
                    bWriteProtect = true;
                    strResponseMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                         intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.STATE_ABORTED;
                    break;
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                    strResponseMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                        intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.STATE_ABORTED;
                    break;
                // Code 16 and unlisted codes go through the shared retry counter but always return
                // a message, so the user is shown the box on every attempt.
                case 16:
                    strResponseMessage=ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand,
                                                                          resCodeReader);
                    break;
                // Code 32 returns no message, so HandleResponseDP applies PENDING or ABORTED
                // without asking the user.
                case 32:
                    strResponseMessage = string.Empty;
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                default:
                    // Response 0x50 (80) for one of these commands counts as success, not as an
                    // error.
                    if (intRespCode == 0x50 && Array.IndexOf(new[] { 1, 2, 3, 11, 12, 13, 14, 15, 16, 48 }, intCommand) >= 0)
                    {
                        strResponseMessage = string.Empty;
                        rState = RecordState.STATE_ACKNOWLEDGED;
                        break;
                    }
                    strResponseMessage = DefaultResposePrepare(currentRecord, out rState, intRespCode, intCommand,
                                           resCodeReader);
                    break;
            }
            // Code 8 first falls into the write-protect case above, which sets ABORTED. Here it
            // becomes an acknowledgement: always for command 2, and for commands 1 and 3 only when
            // the built message, which includes the looked-up description, contains the text
            // Update Failure. bWriteProtect stays true.
            if ((intCommand == 3 && intRespCode == 8 && strResponseMessage.Contains("Update Failure")) ||
                (intCommand == 1 && intRespCode == 8 && strResponseMessage.Contains("Update Failure")) ||
                (intCommand == 2 && intRespCode == 8))
            {
                rState = RecordState.STATE_ACKNOWLEDGED;
                currentRecord.DoAction(rState);
                strResponseMessage = string.Empty;
            }
            //ignore the Response Code when the success occurs during transparent operation
            if ((intCommand == 1 && intRespCode == 0x50) || (intCommand == 2 && intRespCode == 0x50)
                    || (intCommand == 3 && intRespCode == 0x50) || (intCommand == 11 && intRespCode == 0x50)
                    || (intCommand == 12 && intRespCode == 0x50) || (intCommand == 13 && intRespCode == 0x50) || (intCommand == 14 && intRespCode == 0x50)
                    || (intCommand == 15 && intRespCode == 0x50) || (intCommand == 16 && intRespCode == 0x50) || (intCommand == 48 && intRespCode == 0x50))
            {
                rState = RecordState.STATE_ACKNOWLEDGED;
                currentRecord.DoAction(rState);
                strResponseMessage = string.Empty;
            }
            return strResponseMessage;
        }

        /// <summary>
        /// Trace from a reset counter: hits one to three return PENDING. The fourth makes the count
        /// 4, resets it to 0, aborts the current sequence and the record, and returns ABORTED.
        /// </summary>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            _intRetryCount++;
            if (_intRetryCount > 3)
            {
                _intRetryCount = 0;
                rState = RecordState.STATE_ABORTED;
                _objDebugger.DTGDebugMessage("ResponseDeviceBusy Method ", Severity.SevMajor, " Inside Device Busy:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
            else
                rState = RecordState.STATE_PENDING;

        }

        /// <summary>
        /// Counts like ResponseDeviceBusy, but the message is built first and returned in both
        /// outcomes. After the fourth hit the caller still shows it, and choosing Abort then aborts
        /// again.
        /// </summary>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strResponseMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                            intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

            _intRetryCount++;
            if (_intRetryCount > 3)
            {
                _intRetryCount = 0;
                rState = RecordState.STATE_ABORTED;
                _objDebugger.DTGDebugMessage("ResponsePrepareAccessResstricted Method ", Severity.SevMajor, " Inside ResponsePrepareAccessResstricted:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
            else
                rState = RecordState.STATE_PENDING;
            return strResponseMessage;
        }

        /// <summary>
        /// Fallback for device codes without their own case. It logs command, code and record, with
        /// numbers formatted in the frame culture, then counts against the shared retry limit.
        /// </summary>
        private string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strResponseMessage = _strResponseCode + intRespCode + "\n" + _strCommand +
                                        intCommand + "\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);

            _objDebugger.DTGDebugMessage("Record Manager", Severity.SevMajor, "Command:" + intCommand.ToString(Helper.AlwaysView.CurrentFrameCulture) +" Response code:" + intRespCode.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" +
                                   currentRecord.Identifier);

            _intRetryCount++;
            if (_intRetryCount > 3)
            {
                _intRetryCount = 0;
                rState = RecordState.STATE_ABORTED;
                _objDebugger.DTGDebugMessage("DefaultResposePrepare Method ", Severity.SevMajor, " Inside DefaultResposePrepare:" + currentRecord.Identifier);
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
            else
                rState = RecordState.STATE_PENDING;
            return strResponseMessage;
        }
        #endregion

        #region Response Codes Preparation...

        /// <summary>
        /// The arguments are resource keys. If Helper.AlwaysView is null, every label stays null
        /// and messages are built without them.
        /// </summary>
        private void LoadResourceStrings()
        {
            if (Helper.AlwaysView != null)
            {
                _strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                _strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                _strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                _strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                _strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                _strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                _strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                _strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                _strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                _strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                _strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
        #endregion
    }

    /// <summary>
    /// Two-level lookup: a command-number string maps to a table that maps a response-code string
    /// to the resource name of its description. Every miss yields an empty string.
    /// </summary>
    public class ResponseCodesReader
    {
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly Hashtable _htResponseCodes;
        private readonly IAlwaysView _objAlwaysView;
        private readonly XmlDocument _objXmlDocument;
        private Hashtable _htResCodValDesc;




        /// <summary>
        /// ResponseCode.xml is read from the folder of fileName: C:\dev\x.xml gives
        /// C:\dev\ResponseCode.xml, and a name without a backslash gives a bare ResponseCode.xml
        /// relative to the current directory. An empty name or a missing file leaves the tables
        /// null. Errors thrown by Load are not caught here.
        /// </summary>
        public ResponseCodesReader(string fileName,IAlwaysView objectAlwaysView)
        {
            if (String.IsNullOrEmpty(fileName)) return;
            string strDirPath = fileName.Substring(0, fileName.LastIndexOf('\\') + 1);
            string path = strDirPath + "ResponseCode.xml";
            if (!System.IO.File.Exists(path)) return;

            _objXmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities that the file references are not
            // fetched.
            _objXmlDocument.XmlResolver = null;
            _objXmlDocument.Load(path);
            _htResponseCodes = new Hashtable();
            _objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        /// <summary>
        /// Each ResponseCode element needs a command attribute, and each child element needs value
        /// and Description attributes. A missing one throws NullReferenceException, which is logged
        /// and stops loading, keeping the entries read so far. A duplicate command, or a duplicate
        /// value within one element, throws ArgumentException from Hashtable.Add, which is not
        /// caught.
        /// </summary>
        private void LoadXML()
        {
            try
            {
                XmlNodeList objNodeList = _objXmlDocument.SelectNodes("//ResponseCode");
                if (objNodeList != null)
                {
                    foreach (XmlNode node in objNodeList)
                    {
                        if (node == null) continue;
                        if (node.Attributes == null) continue;
                        String cmd = node.Attributes["command"].Value.ToString();
                        if (node.ChildNodes.Count > 0)
                        {
                            _htResCodValDesc = new Hashtable();
                            foreach (XmlNode childNode in node.ChildNodes)
                            {
                                // Child nodes that are not elements, such as text or comments,
                                // have null Attributes and are skipped.
                                if (childNode.Attributes == null) continue;
                                _htResCodValDesc.Add(childNode.Attributes["value"].Value,
                                                     childNode.Attributes["Description"].Value);
                            }

                        }
                        _htResponseCodes.Add(cmd, _htResCodValDesc);
                    }
                }
            }
            catch (XmlException e)
            {
                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->", Severity.SevMajor, e.Message);
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + e.Message + e.StackTrace);
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGDebugMessage("Record Manager InSide LoadXML-->", Severity.SevMajor, e.Message);
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// Both numbers are turned into strings in the frame culture because the keys were stored
        /// as attribute text; for example, command 48 with code 5 looks up 48, then 5. The stored
        /// description is a resource name, translated through LoadResString.
        /// </summary>
        public string GetDescription(int commandNumber, int responseCode)
        {
            if (_htResponseCodes == null) return string.Empty;
            var resCodeValue =
                (Hashtable)_htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            if (resCodeValue == null) return string.Empty;
            if (resCodeValue.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)) )
            {
                string strDescription = (string)resCodeValue[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)];
                return _objAlwaysView.LoadResString(strDescription);
            }
            return string.Empty;
        }
    }
}
