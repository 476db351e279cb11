/*
 * Binds one named record, as a view, to three applet items (state, response and response control)
 * through the applet item manager, and keeps an in-memory list of filters keyed by error code and
 * response pattern. SetSequenceRef must run before RegisterRecord, because registration, filter
 * loading and every later applet call go through the stored manager and sequence. While the record
 * is enabled, a change of the state item reaches NotifyChanged, which leads to GetStateInfo.
 * There, certain error states are matched against the filters or passed to the sequence, and
 * DoRecordAction writes the chosen reaction to the response-control item. Filters can be loaded
 * from, saved to and deleted from the sequence's XML filter file via its helper.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
///     CMRecord class
/// </summary>
/// <remarks>
///     This class manages the Filter Stuff, Receiving and Error and Action handling.
/// </remarks>
public sealed class CMRecord : IView, IDisposable
    {
        /// <summary>
        /// Set only by SetSequenceRef; until then every applet call throws NullReferenceException,
        /// which most methods catch and trace.
        /// </summary>
        private IAppletItemManager objAppletRef;
        /// <summary>
        /// Set only by IView.SetAppletItemManagRef; RegisterRecord reads it right after
        /// fncRegisterView and treats 0 as "no view created".
        /// </summary>
        private int intViewHdl;
        //clCMRecord_RegisterRecord()
        //    1.Create view
        //    2.Registration Applet-Items
        //        a)  Record_State_..         (= intStateHdl)
        //        b)  Record_Response_..      (= intResponseHdl)
        //        c)  Record_Response_Control_..  (= intResponseControlHdl) 

        private int intStateHdl;
        private int intResponseHdl;
        private int intResponseControlHdl;
        private bool isDisposed = false;
        private CMSequence objSequence;
        /// <summary>
        /// Gates NotifyChanged: state changes are ignored while false.
        /// </summary>
        private bool blnRecordActive;
        private const string strComponentName = "CMRecord";

        /// <summary>
        /// Holds CMFilterItem entries; null means no filters, and DeleteFilterFromRecord resets an
        /// emptied list back to null.
        /// </summary>
        private ArrayList objHashRecordFilter = null;

        #region Constructor, Destructor

        public CMRecord()	// class CTOR
        {
        }

        #endregion

        #region internal Methods

        /// <summary>
        /// The manager arrives by ref but is only read and stored; nothing is written back to the
        /// caller.
        /// </summary>
        internal void SetSequenceRef(CMSequence sequenceRef, ref IAppletItemManager appletRef)
        {
            objSequence = sequenceRef;
            objAppletRef = appletRef;
        }

        /// <summary>
        /// Returns Ok only when all three item handles are nonzero and the OR of the three
        /// registration results is Ok; otherwise it returns whatever fncRegisterView returned, or
        /// the internal-error code if that call threw.
        /// </summary>
        internal GeneralCodes RegisterRecord(string sRecordName)
        {
            GeneralCodes retval = GeneralCodes.ModuleFuncInternalError;		// = -2147467259;
            GeneralCodes tRetVal = GeneralCodes.Ok;

            // Stored first because the three applet item names are built from it.
            strRecordName = sRecordName;

            try
            {
                retval = objAppletRef.fncRegisterView(this); // clCMRecord_RegisterRecord; 1.Create view
                if (intViewHdl != 0)
                {
                    tRetVal = objAppletRef.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecordName, false, intViewHdl, ref intStateHdl, 0, 0);
                    // OR-combining keeps the result at Ok only if every call returned Ok; any
                    // nonzero code makes the later check fail, though which call failed is lost.
                    tRetVal |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response&&" + strRecordName, false, intViewHdl, ref intResponseHdl, 0, 0);
                    tRetVal |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + strRecordName, false, intViewHdl, ref intResponseControlHdl, 0, 0);

                    // Removes the state and response-control registrations again and clears
                    // blnRecordActive, leaving only the response item registered until
                    // EnableRecord.
                    DisableRecord(); // Record should first be enabled in the Sequence when all Receipts are registered

                    // Filters loaded here are added with saving turned off, so they are not
                    // written back to the file they came from.
                    AddFilterFromFile();
                }

                if (intStateHdl != 0 && intResponseHdl != 0 &&
                    intResponseControlHdl != 0 && tRetVal == GeneralCodes.Ok)
                {
                    retval = GeneralCodes.Ok;	// = 0;
                }

                return retval;
            }
            catch (NullReferenceException er)
            {
                // Only NullReferenceException is caught; any other exception leaves the method.
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
            }
            return retval;
        }

        /// <summary>
        /// Re-registers exactly the two items DisableRecord removed; the record becomes active even
        /// when a registration reports an error code.
        /// </summary>
        internal GeneralCodes EnableRecord()
        {
            GeneralCodes retval = GeneralCodes.ModuleFuncInternalError;	// = -2147467259;
            try
            {
                retval = objAppletRef.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + strRecordName, false, intViewHdl, ref intResponseControlHdl, 0, 0);
                retval |= objAppletRef.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecordName, false, intViewHdl, ref intStateHdl, 0, 0);
                blnRecordActive = true;
                return retval;
            }
            catch (NullReferenceException er)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
                return retval;
            }
        }

        /// <summary>
        /// Leaves the response item registered so the record can be re-enabled without a full
        /// registration.
        /// </summary>
        internal void DisableRecord()
        {
            try
            {
                objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl, false);
                objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseControlHdl, false);
                blnRecordActive = false;
            }
            catch (NullReferenceException er)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
            }
        }

        /// <summary>
        /// No exception handling here: items are unregistered before the view itself, and a null
        /// manager throws to the caller.
        /// </summary>
        internal void UnRegisterRecord()
        {
            objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl, false);
            objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseHdl, false);
            objAppletRef.fncUnRegisterViewAtAppletItem(intViewHdl, intResponseControlHdl, false);

            objAppletRef.fncUnRegisterView(this);
        }

        /// <summary>
        /// A filter is keyed by response code plus error code; the action is not part of the key.
        /// If the same pair already exists, nothing is added and the internal-error code is
        /// returned. If the XML file cannot be opened, the in-memory filter stays added but the
        /// error code is returned.
        /// </summary>
        internal GeneralCodes AddFilter2Record(ref string sResponseCode, ref RecordStateCode errorCode, ref EnmErrorActionCode doAction, bool bSaveFilter)
        {
            GeneralCodes retval = GeneralCodes.ModuleFuncInternalError; // = -2147467259;

            if (GetFilter(sResponseCode, errorCode) == -1)
            {
                if (objHashRecordFilter == null)
                    objHashRecordFilter = new ArrayList();

                CMFilterItem filterItem = new CMFilterItem();
                filterItem.ResponseCode = sResponseCode;
                filterItem.ErrorCode = (int)errorCode ;

                filterItem.ErrorActionCode = (int)doAction ;
                objHashRecordFilter.Add(filterItem);
                retval = GeneralCodes.Ok;  // = 0;

                // save filter also to file
                if (bSaveFilter && !string.IsNullOrEmpty(objSequence.FileFilterName))
                {
                    // open the xml-file         
                    if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName))
                    {
                        // save filter in xml-file
                        objSequence.HelpCls.SaveFilterToFile(strRecordName, sResponseCode, (int)errorCode, (int)doAction);

                        // empty variables
                        objSequence.HelpCls.CloseXML();
                    }
                    else
                        retval = GeneralCodes.ModuleFuncInternalError;
                }
            }

            return retval;
        }

        /// <summary>
        /// Returns Ok only when an in-memory entry was removed; the file step runs even without an
        /// in-memory match, and failing to open the file forces the error code.
        /// </summary>
        internal GeneralCodes DeleteFilterFromRecord(ref string ResponseCode, ref RecordStateCode errorCode, ref EnmErrorActionCode doAction, ref bool SaveFilter)
        {
            GeneralCodes retval = GeneralCodes.ModuleFuncInternalError;	// = -2147467259;

            int intFilter = 0;
            intFilter = GetFilter(ResponseCode, errorCode);
            if (intFilter != -1)
            {
                // Safe to index: GetFilter returns an index other than -1 only when the list
                // exists.
                objHashRecordFilter.RemoveAt(intFilter);
                retval = GeneralCodes.Ok;                   		// = 0;
            }

            // delete filter also from file
            if (SaveFilter && !string.IsNullOrEmpty(objSequence.FileFilterName))
            {
                // open the xml-file
                if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName))
                {
                    // delete filter from xml-file
                    int compFilter = (int)doAction;
                    // The file entry is identified by record name, response code and error code
                    // only.
                    int compErr = (int)errorCode;

                    this.objSequence.HelpCls.DeleteFilterFromFile(strRecordName, ResponseCode, compErr);

                    // Both ref parameters are written back with the values they already had, so
                    // callers see them unchanged.
                    doAction = (EnmErrorActionCode)compFilter;
                    errorCode = (RecordStateCode)compErr;

                    // empty variables
                    objSequence.HelpCls.CloseXML();
                }
                else
                    retval = GeneralCodes.ModuleFuncInternalError;
            }

            // Restores the "null means no filters" rule that GetFilter and Search4Filter rely on.
            if (objHashRecordFilter != null && objHashRecordFilter.Count == 0)
                objHashRecordFilter = null;

            return retval;
        }

        #endregion

        #region private Methods
        /// <summary>
        /// Does nothing when the sequence has no filter file name; the file is closed only if it
        /// was opened.
        /// </summary>
        private void AddFilterFromFile()
        {
            int count = 0;
            string ResponseCode = string.Empty;

            if (!string.IsNullOrEmpty(objSequence.FileFilterName))
            {
                ArrayList objCMFilterList = new ArrayList();
                if (objSequence.HelpCls.OpenXML(objSequence.FileFilterName))
                {
                    // load all filters for this record from xml-file
                    if (objSequence.HelpCls.GetFilterFromFile(strRecordName, objCMFilterList))
                    {
                        for (count = 0; count < objCMFilterList.Count; count++)
                        {
                            CMFilterItem objFilter = (CMFilterItem)objCMFilterList[count];
                            ResponseCode = objFilter.ResponseCode;
                            RecordStateCode ErrorCode = (RecordStateCode)objFilter.ErrorCode;
                            EnmErrorActionCode ActionCode = (EnmErrorActionCode)objFilter.ErrorActionCode;

                            // Duplicate pairs in the file are dropped by AddFilter2Record's key
                            // check.
                            AddFilter2Record(ref ResponseCode, ref ErrorCode, ref ActionCode, false);
                        }
                    }

                    // empty variables
                    objSequence.HelpCls.CloseXML();
                }
            }
        }

        /// <summary>
        /// Linear scan for the first entry with an equal error code and an equal response code
        /// string; returns its index, or -1 when there is no match or the list is null.
        /// </summary>
        private int GetFilter(string ResponseCode, RecordStateCode ErrorCode)
        {
            int res = -1;

            if (objHashRecordFilter != null)
            {
                for (int i = 0; i < objHashRecordFilter.Count ; i++)
                {
                    CMFilterItem item = (CMFilterItem)objHashRecordFilter[i];
                    if ((int)ErrorCode == item.ErrorCode)
                    {
                        if (ResponseCode == item.ResponseCode)
                        {
                            res = (int)i;
                            return res;
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// The state is read as a number and cast to RecordState. Only values 16–18 and 32–34
        /// trigger handling; others are just traced. For example, with state 17, the filters for
        /// error code 17 are tried first. If none matches, the sequence's RecordError picks the
        /// action, and that action is then applied.
        /// </summary>
        private void GetStateInfo()
        {
            double tValue = 0;
            string ResponseCode = string.Empty;
            EnmErrorActionCode actionCode = EnmErrorActionCode.EnmNone ;

            try
            {
                objAppletRef.fncGetUIntValue(intStateHdl, ref tValue);

                RecordState currState = (RecordState)tValue;
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Info, "Queue State Record State is now " + currState.ToString() + " in " + strRecordName);

                int stateValue = (int)currState;
                if ((stateValue >= 16 && stateValue <= 18) || (stateValue >= 32 && stateValue <= 34))
                {
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Info, "Record State is now " + currState.ToString() + " in " + strRecordName);
                    if (!Search4Filter(ref ResponseCode, ref actionCode, (RecordStateCode)tValue))
                    {
                        // When no filter matched, Search4Filter has filled ResponseCode with the
                        // response text, which RecordError receives with the record name.
                        actionCode = (EnmErrorActionCode)objSequence.RecordError(ref ResponseCode, ref strRecordName, (RecordStateCode)tValue);
                    }
                    DoRecordAction(ref actionCode);
                }
            }
            catch (NullReferenceException er)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
            }
        }

        /// <summary>
        /// Maps the action to the value written to the response-control item: Repeat 1, Ignore 2,
        /// Error 4. SequenceAbort first aborts the sequence and then writes 4. Any other action,
        /// such as EnmNone, writes nothing.
        /// </summary>
        private void DoRecordAction(ref EnmErrorActionCode Action)
        {
            try
            {
                switch (Action)
                {
                    case EnmErrorActionCode.EnmRepeat:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 1);
                        break;
                    case EnmErrorActionCode.EnmIgnore:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 2);
                        break;
                    case EnmErrorActionCode.EnmError:
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 4);
                        break;
                    case EnmErrorActionCode.EnmSequenceAbort:
                        objSequence.SequenceAbort();
                        objAppletRef.fncPutUIntValue(intResponseControlHdl, 4);
                        break;
                }
            }
            catch (NullReferenceException er)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
            }

        }

        /// <summary>
        /// Returns true for the first filter, in list order, whose error code matches and whose
        /// pattern MatchFilter accepts against the response. It then sets ActionCode from that
        /// filter and empties ResponseCode. Otherwise it returns false and reads the response as a
        /// string into ResponseCode for the caller.
        /// </summary>
        private bool Search4Filter(ref string ResponseCode, ref EnmErrorActionCode ActionCode, RecordStateCode ErrorCode)
        {
            GeneralCodes retval = GeneralCodes.ModuleFuncInternalError;	// = -2147467259;
            CMFilterItem item = null;
            int[] tResponseString = new int[0];
            // Reused for every candidate filter; ConvertString2StringAr refills it from each
            // pattern.
            string[] tFilterString = new string[252];
            int count = 0;
            bool bFilterFound = false;

            try
            {
                retval = objAppletRef.fncGetOctetsValue(intResponseHdl, ref tResponseString); // = 0 if OK

                // The response is copied into a fixed 252-element buffer, the size that filter
                // matching works with. Only the available octets are copied when fewer than 252
                // octets are returned, so the remaining elements stay 0.
                int[] tmp = (int[])tResponseString.Clone();
                tResponseString = new int[252];
                Array.Copy(tmp, tResponseString, Math.Min(tmp.Length, 252));

                if (objHashRecordFilter != null)
                {
                    // If reading the response octets failed, no filter is tried and the string
                    // path below runs.
                    if (retval == GeneralCodes.Ok)	// = 0)
                    {
                        for (count = 0; count < objHashRecordFilter.Count; count++)
                        {
                            item = (CMFilterItem)objHashRecordFilter[count];
                            if ((int)ErrorCode == item.ErrorCode)
                            {
                                MCM.ConvertString2StringAr(item.ResponseCode, tFilterString);
                                if (MCM.MatchFilter(tResponseString, tFilterString))           // match filter
                                {
                                    bFilterFound = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (bFilterFound)
                {
                    ResponseCode = string.Empty;
                    ActionCode = (EnmErrorActionCode)item.ErrorActionCode;
                }
                else
                {
                    retval = objAppletRef.fncGetAsString(intResponseHdl, ref ResponseCode, false);
                    MCM.CutString(ResponseCode, 252);
                }

                return bFilterFound;
            }
            catch (NullReferenceException er)
            {
                MCM.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Sev_Error, er.Message + " : " + er.StackTrace);
            }
            return bFilterFound;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show do nothing here; they only return Empty.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.Empty;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Empty;
        }

        /// <summary>
        /// GetStateInfo runs only for the state item, only while active, and only when neither the
        /// UpdOk nor the RefreshInProgress bit is set in lStateInfo.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lAppletItemHandle == intStateHdl) && blnRecordActive)
                if ((lStateInfo & (Convert.ToInt32(AppletItemState.UpdOk, CultureInfo.CurrentCulture) |
                    Convert.ToInt32(AppletItemState.RefreshInProgress, CultureInfo.CurrentCulture))) == 0)
                    GetStateInfo();

            return ViewResult.Empty;
        }

        /// <summary>
        /// Only the view handle is kept; the manager passed here is not stored, and objAppletRef
        /// from SetSequenceRef is used instead.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHdl = lViewHandle;
            return ViewResult.Empty;
        }

        ViewResult IView.Show()
        {
            return ViewResult.Empty;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Empty until RegisterRecord sets it.
        /// </summary>
        internal string RecordName
        {
            get { return strRecordName; }
        }

        private string strRecordName = string.Empty;

        #endregion

        #region  Implementation of IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only drops the sequence and manager references and does not unregister anything, so
        /// UnRegisterRecord has to run first while the manager is still set.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    // Explicitly set root references to null to expressly tell the GarbageCollector that the resources have to be freed too.
                    objSequence = null;
                    objAppletRef = null;
                }
            }
            // Set on either path, so a second Dispose call does nothing.
            isDisposed = true;
        }
        #endregion
    }
}
