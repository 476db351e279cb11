/*
 * Holds the view object that the rest of the program reaches through static members, and builds
 * three services on it. It reads or writes a named item through the view's item manager, and it
 * turns a record's command and response code into a display message and a record state. AlwaysView
 * must be assigned first: its setter loads the localized text used in messages, and every item
 * method goes through it. Item access always turns the name into a handle with GetItemHandle
 * before reading or writing. HandleResponseDP splits codes at 0x80, sending lower ones to
 * CheckCalibDeviceSpecificResponse and decoding higher ones as communication errors.
 */
using System;
using System.Collections.Generic;

using DRAVEVIO.DTM500.Library;
using static GARSATRO.Src.Constants;

namespace GARSATRO.Src
{
    public static class Helper
    {
        /// <summary>
        /// Writes value to the item named strObjectName. It looks up the handle, converts value to
        /// the type dtType selects using the view's current number format, and calls the matching
        /// put. For example, under a comma-decimal culture the string "3,5" is stored as 3.5f.
        /// Returns the put's code, the lookup's code if that fails, or DFM_E_FAIL on a null
        /// reference. Conversion errors, such as a negative number for UInt, are not caught.
        /// </summary>
        internal static GeneralCodes PutItemValue(string strObjectName, object value, DataType dtType)
        {
            int hItem = -1;
            try
            {
                // The shared manager field is refreshed from the view on every call.
                objAppletItemManger = objAlwaysView.GetIAppletItemManager;
                GeneralCodes genCode = GeneralCodes.DFM_E_EXCEPTION;
                genCode = objAppletItemManger.GetItemHandle(strObjectName, out hItem);
                if (genCode == GeneralCodes.DFM_S_OK)
                {
                    // For any DataType other than these four, nothing is written and the lookup's
                    // DFM_S_OK is returned.
                    switch (dtType)
                    {
                        case DataType.Boolean:
                            genCode = objAppletItemManger.fncPutBooleanValue(hItem,
                                    Convert.ToBoolean(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;
                        case DataType.Float:
                            genCode = objAppletItemManger.fncPutFloatValue(hItem,
                                    Convert.ToSingle(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;
                        case DataType.UInt:
                            genCode = objAppletItemManger.fncPutUIntValueEx(hItem,
                                    Convert.ToUInt32(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;

                        case DataType.String:
                            genCode = objAppletItemManger.fncPutStringValue(hItem,
                                    Convert.ToString(value, objAlwaysView.CurrentFrameCulture.NumberFormat));
                            break;
                    }
                }
                return genCode;
            }
            catch (NullReferenceException ex)
            {
                // Only a null reference is handled here, such as an unassigned AlwaysView; it is
                // logged and turned into DFM_E_FAIL.
                DebugTrace.LogError("EDPHelper", "Exception Occured in PutItemValue :" + ex.Message);
                DebugTrace.LogError("EDPHelper", "Stack Trace :" + ex.StackTrace);
                return GeneralCodes.DFM_E_FAIL;
            }
        }

        /// <summary>
        /// Assigned only in PutItemValue; the float methods ask objAlwaysView for the manager
        /// directly.
        /// </summary>
        private static IAppletItemManager objAppletItemManger;
        private static IAlwaysView objAlwaysView;
        /// <summary>
        /// These message parts stay null until AlwaysView is first assigned. String concatenation
        /// treats null as empty, so earlier messages just lack them.
        /// </summary>
        private static string strResponseCode, strResponseMessage, strCommand, strErrorNotIdentified,
                            strUndefined, strBufferOverflow, strReserved, strCheckSumErr, strOverrunErr,
                            strParityErr, strFramingErr, strCommunicationErr;
        private static int intCurrentEasySetupLevelGui = -1;

        public static int EasySetupCurrentLevelGui
        {
            get { return intCurrentEasySetupLevelGui;}
            set {intCurrentEasySetupLevelGui=value;}
        }
        public static IAlwaysView AlwaysView
        {
            get { return objAlwaysView; }
            // Every assignment reloads the strings from the new view. Assigning null keeps the
            // strings loaded before, because LoadResourceStrings skips a null view.
            set
            {
                objAlwaysView = value;
                LoadResourceStrings();
            }
        }
       
        public static string CurrentSequenceName { get; set; }

        public static string CurrentRecordName { get; set; }

        public static string CurrentObjectName { get; set; }

        public static int LevelType { get; set; }

        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        public static DTGSVItems ObjOperateSvItems { get; set; }
        /// <summary>
        /// Called only from the AlwaysView setter, so the strings reflect the view as it was when
        /// assigned.
        /// </summary>
        private static void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = objAlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = objAlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = objAlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = objAlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = objAlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }

        /// <summary>
        /// Returns the message to show for currentRecord, or an empty string, and sets check,
        /// recordState and responseCode by ref. A null record or reader returns at once and leaves
        /// all three refs untouched. Otherwise recordState starts as RECORD_WRONG and check as
        /// false. Only the ACTION_COMPLETE and WRITE_REQUEST states read the codes; any other state
        /// returns empty with responseCode 0.
        /// </summary>
        public static string HandleResponseDP(DTGRecord currentRecord,
                                        RecordState state, ref bool check,
                                        ResponseCodesReader resCodeReader, ref RecordState recordState,
                                        ref int responseCode)
        {
            if (currentRecord == null)
                return string.Empty;
            if (resCodeReader == null)
                return string.Empty;

            int command;
            int responseCodeValue = 0;
            string strResultMessage = string.Empty;
            recordState = RecordState.RECORD_WRONG;
            check = false;
            if ((RecordState.RECORD_ACTION_COMPLETE == (state)) ||
                (RecordState.RECORD_WRITE_REQUEST == (state)))
            //Record Action Complete Or Record Write Request
            {
                //Read Error Code
                check = true;
                // The array must hold at least three entries. Index 0 is the command and index 1
                // the code; index 2 is used only in the test below.
                int[] errorCodes = currentRecord.GetRecordResponseCode();
                command = errorCodes[0];
                responseCodeValue = errorCodes[1];
                if ((errorCodes[1] == 0 && errorCodes[2] == 0) || (responseCodeValue == 255))
                {
                    recordState = RecordState.RECORD_WRONG;
                }
                if (responseCodeValue < RESPONSE_COMM_ERROR)
                {
                    strResultMessage = CheckCalibDeviceSpecificResponse(currentRecord, ref recordState,
                        responseCodeValue, command, resCodeReader);
                }
                else
                {
                    strResultMessage = strResponseCode + responseCodeValue + "\n" +
                                        strCommand + command + "\n" +
                                        strCommunicationErr + "," + strResponseMessage ;
                    // Clearing the top bit leaves the error bits, and only a single bit matches a
                    // case. For example, 0x88 gives the checksum text with RECORD_RUNNING. 255
                    // masks to 0x7F, falls to default and yields an empty message with
                    // RECORD_WRONG.
                    switch (responseCodeValue & 0x7F)
                    {
                        case RESPONSE_NULL:
                            strResultMessage = strResultMessage + strErrorNotIdentified;
                            recordState = RecordState.RECORD_WRONG;
                            break;
                        case RESPONSE_UNDEFINED:
                            strResultMessage = strResultMessage + strUndefined;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_RXBUFFEROVERFLOW:
                            strResultMessage = strResultMessage + strBufferOverflow;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_RESERVED:
                            strResultMessage = strResultMessage + strReserved;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_CHECKSUMERROR:
                            strResultMessage = strResultMessage + strCheckSumErr;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_FRAMINGERROR:
                            strResultMessage = strResultMessage + strFramingErr;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_OVERRUNERROR:
                            strResultMessage = strResultMessage + strOverrunErr;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        case RESPONSE_PARITYERROR:
                            strResultMessage = strResultMessage + strParityErr;
                            recordState = RecordState.RECORD_RUNNING;
                            break;
                        default:
                            strResultMessage = string.Empty;
                            recordState = RecordState.RECORD_WRONG;
                            break;
                    }
                }
                // Response code 80 for commands 1, 2, 3, 11 to 16 and 48 suppresses the
                // message regardless of the message built above.
                if ((command == 1 && responseCodeValue == 80) || (command == 2 && responseCodeValue == 80) ||
                    (command == 3 && responseCodeValue == 80) || (command == 11 && responseCodeValue == 80) ||
                    (command == 12 && responseCodeValue == 80) || (command == 13 && responseCodeValue == 80) ||
                    (command == 14 && responseCodeValue == 80) || (command == 15 && responseCodeValue == 80) ||
                    (command == 16 && responseCodeValue == 80) || (command == 48 && responseCodeValue == 80))
                {
                    // This Code is realated to skipping of Diveces Which are not communicating to too large response issues
                    // hence ignoring such device if they are not communicating.
                    strResultMessage = string.Empty;
                    // Code 80 is below 0x80, so it has already been through
                    // CheckCalibDeviceSpecificResponse. There it matched no listed case, so a
                    // message was built and logged before this block blanks it.
                    recordState = RecordState.RECORD_WRONG;
                }
            }
            //Pass Back If If com error
            responseCode = responseCodeValue;
            return strResultMessage;
        }

        /// <summary>
        /// Builds the message for a device specific response code and sets the record state.
        /// </summary>
        private static string CheckCalibDeviceSpecificResponse(DTGRecord currentRecord, ref RecordState recordState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strResponseFromFile = string.Empty;

            switch (intRespCode)
            {
                // This is the only case that calls DoAction on the record, passing RECORD_WRONG;
                // it reports no message.
                case RESPONSE_OK:
                    recordState = RecordState.RECORD_WRONG;
                    currentRecord.DoAction(recordState);
                    return string.Empty;

                // Because several names share a value, these labels cover codes 3, 4, 5, 7, 9, 10,
                // 11, 12, 14 and 16, and each gives RECORD_RUNNING whatever the command. Code 2
                // and every other unlisted code except 8 and 32 go to default and get
                // RECORD_WRONG.
                case RESPONSE_PASSEDPARAMETERHIGH:
                case RESPONSE_PASSEDPARAMETERLOW:
                case RESPONSE_TOOFEWDATA:
                case RESPONSE_WRITEPROTECT:
                case RESPONSE_LRVHIGH_CMD35:
                case RESPONSE_LRVLOW:
                case RESPONSE_URHIGH:
                case RESPONSE_URVLOW_CMD35:
                case RESPONSE_WARN_SPANTOOSMALL:
                case RESPONSE_ACCESSRESTRICTED:
                    {
                        strResponseFromFile = strResponseCode + intRespCode + "\n" +
                                             strCommand + intCommand + "\n" +
                                             strResponseMessage +
                                             resCodeReader.GetDescription(intCommand, intRespCode);
                        // objAlwaysView must be set here, because its culture formats the numbers
                        // in the debug text.
                        _objDebugger.DTGDebugMessage("Record Manager", Severity.Info, "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" + intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                        recordState = RecordState.RECORD_RUNNING;
                        break;
                    }

                case RESPONSE_WARN_SET_TO_NEAREST_VALUE:
                    {
                        strResponseFromFile = strResponseCode + intRespCode + "\n" +
                                            strCommand + intCommand + "\n" +
                                            strResponseMessage +
                                            resCodeReader.GetDescription(intCommand, intRespCode);
                        _objDebugger.DTGDebugMessage("Record Manager", Severity.Info, "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" + intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                        recordState = RecordState.RECORD_WRONG;
                    }
                    break;
                // Busy gives no message and leaves recordState alone, so the caller's RECORD_WRONG
                // stands.
                case RESPONSE_DEVICEBUSY:
                    break;
                default:
                    strResponseFromFile = strResponseCode + intRespCode + "\n" +
                                        strCommand + intCommand + "\n" +
                                        strResponseMessage +
                                        resCodeReader.GetDescription(intCommand, intRespCode);
                    _objDebugger.DTGDebugMessage("Record Manager", Severity.Info, "Command:" + intCommand.ToString(objAlwaysView.CurrentFrameCulture) + " Response code:" + intRespCode.ToString(objAlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                    recordState = RecordState.RECORD_WRONG;
                    break;
            }

            // Command 40 gets one more filter: a too-low or too-high message containing the exact,
            // case-sensitive phrase is dropped and the state forced to RECORD_WRONG. For example,
            // command 40 with code 3 and a description containing "Data too large" returns empty.
            if (((intCommand == 40) && (intRespCode == RESPONSE_PASSEDPARAMETERLOW) &&
                       (strResponseFromFile.Contains("Data too small"))) ||
                       ((intCommand == 40) && (intRespCode == RESPONSE_PASSEDPARAMETERHIGH) &&
                       (strResponseFromFile.Contains("Data too large"))))
            {
                recordState = RecordState.RECORD_WRONG;
                strResponseFromFile = string.Empty;
            }

            return strResponseFromFile;
        }
        #region GetFloatObjectValue

        /// <summary>
        /// Returns the float held by the named item, passing shadow through to GetFloat. A missing
        /// handle or a null reference returns -1, which looks the same as a stored value of -1.
        /// Failures are only traced.
        /// </summary>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int handle = -1;
            float returnValue = -1;

            GeneralCodes genCode = GeneralCodes.DFM_E_EXCEPTION;
            try
            {
                genCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out handle);
                if (genCode != GeneralCodes.DFM_S_OK)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // returnValue goes in still holding -1, so if GetFloat fails without writing
                    // to it, -1 comes back.
                    genCode = objAlwaysView.GetIAppletItemManager.GetFloat(handle,
                     ref returnValue, shadow);
                    if (genCode != GeneralCodes.DFM_S_OK)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
                return returnValue;
            }
            catch (NullReferenceException nex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, nex.Message + " " + nex.StackTrace);
                return returnValue;
            }
        }

        #endregion

        #region UpdateSVDObject

        /// <summary>
        /// Uses the same lookup-then-put steps as PutItemValue's Float case, but does no culture
        /// conversion and reports no result. Failures are only traced.
        /// </summary>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            try
            {
                int handle = -1;

                GeneralCodes genCode = GeneralCodes.DFM_E_EXCEPTION;
                genCode = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out handle);
                if (genCode != GeneralCodes.DFM_S_OK)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                else
                {
                    genCode = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(handle, value);
                    if (genCode != GeneralCodes.DFM_S_OK)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                }
            }
            catch (NullReferenceException nex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, nex.Message + " " + nex.StackTrace);

            }
        }
        #endregion
        /// <summary>
        /// The tag on traces from the two float methods; PutItemValue logs under its own literal
        /// tag.
        /// </summary>
        static string strComponentName = "DRAVEVIO DTM VT5 DP:Helper";
        /// <summary>
        /// Fetched once when the class is initialized and used only by
        /// CheckCalibDeviceSpecificResponse.
        /// </summary>
        static DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
    }
}
