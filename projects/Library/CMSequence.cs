/*
 * Bridges one communication sequence between the applet item manager and the CM applet, as a view
 * that receives change notifications. SetCMRef must run before RegisterSequence. RegisterSequence
 * then either registers the state, control and progress items of one named sequence plus its
 * records, or, in cycle mode, registers every record and every sequence state item. NotifyChanged
 * routes each notification by handle to the connect, state, progress, control or cyclic handlers.
 * Those handlers turn device states into DoSequenceAction calls, which move objCM.CMState and
 * enable or disable the CMRecord objects. UnRegisterSequence, also reached from Destroy, undoes
 * whichever mode was registered.
 */
using System;
using System.Collections;
using System.IO;


namespace DRAVEVIO.DTM500.Library
{ 
	public sealed class CMSequence : IView
	{
    	//Initialization of component name for trace functions
    	private const string COMPONENT_NAME = "CMSequence";

    	//flags from SPriMsg for detecting first notification
    	private const int FLAGS_FIRSTNOTIFY_CHANGESOURCE = 0x0008 | 0x0004;    

    	//Variables	    	
		private IAppletItemManager objAppItemMgr;

		/// <summary>
		/// Maps record name to its CMRecord; rebuilt by RegisterRecords or RegisterRecordsAsCycle
		/// and set to null by the unregister helpers, so every user checks it for null first.
		/// </summary>
		private System.Collections.Hashtable objHashRecord;

		//Variable to hold CMSequence handle value    	
		private System.Collections.Hashtable objHashSequence;    

		//CM help instance   
		private CMHelp objHelp;

		//Variables for AppletItem
		private int intViewHdl = 0;
		/// <summary>
		/// Item handles filled by reference during registration; zero means not registered, and
		/// RegisterSequence treats a zero handle as failure.
		/// </summary>
		private int intStateHdl = 0;
		private int intControlHdl = 0;
		private int intProgressHdl = 0;
		private int intConnectHdl = 0;

		//CM applet reference
		private CM objCM;

		//Variable for holding the connect status
		private bool blnConnected = false;

		//Variable for holding whether the applet is in cycle mode
		private bool blnCycle = false;

		//Variable for holding whether the sequence is registered
		private bool blnSequenceActive = false;

		//Variable helps to detect if sequence is abort from inside applet				
		private bool blnIsAbortfromInside = false;

		//Flag to hold the sequence request
		private bool blnAbort = false;

		//String variables for holding sequence name and filter name
		private string strSequenceName = string.Empty;
		/// <summary>
		/// Holds the full filter file path after the FileFilterName setter has run, or an empty
		/// string when the path lookup failed.
		/// </summary>
		private string strFilterName = string.Empty;

		#region Constructor

		public CMSequence()
		{
			// Only the help object is created here; the CM and item manager references arrive
			// later through SetCMRef.
			objHelp = new CMHelp();									
		}

		#endregion

		//***********************************************************************
		#region Implementation of CCA libraries IView

		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// The manager passed here is not kept; objAppItemMgr comes from SetCMRef.
			// RegisterSequence checks intViewHdl right after fncRegisterView, so this callback
			// must have set it by then.
			intViewHdl = lViewHandle;

			return ViewResult.EV_OK;
		}

		/// <summary>
		/// Routes a notification by the handle it carries. Connect changes are handled even while
		/// the sequence is inactive, but every other handle is ignored until blnSequenceActive is
		/// set.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)		
		{
			//Connect Info
			if(lAppletItemHandle == intConnectHdl)
			{				
				GetConnectInfo();
			}
			else if (blnSequenceActive == true)
			{
				//State info
				if(lAppletItemHandle == intStateHdl)
				{
					//If the registration is configured to receive state change information,
					//this event is also received when the communication is connected to the device					
					if(!blnConnected)
					{
						// Refreshes the connection flag first, because the state handlers below
						// abort requests while blnConnected is false.
						GetConnectInfo();
					}

					// FLAGS_FIRSTNOTIFY_CHANGESOURCE combines bits 0x0008 and 0x0004, so a
					// notification carrying either bit is skipped and only later changes are acted
					// on.
					if((lStateInfo & FLAGS_FIRSTNOTIFY_CHANGESOURCE) == 0)
					{
						if(GetStateInfo() != GeneralCodes.EC_OK)
						{
							objCM.FncSequenceState(SequenceState.EnmInitialisationFailed);
						}
					}
				}

				//Progress info
				else if(lAppletItemHandle == intProgressHdl)
				{
					if((lStateInfo & FLAGS_FIRSTNOTIFY_CHANGESOURCE) == 0)
					{
						GetProgressInfo();
					}
				}

				//Control info
				else if(lAppletItemHandle == intControlHdl)
				{					
					// DoActionAbort sets blnIsAbortfromInside before writing 2 to the control
					// item, so the echo of that write is consumed here and the flag is cleared
					// instead of setting blnAbort.
					if(!blnIsAbortfromInside)
					{
						int intAbort = 0;						
						
						objAppItemMgr.GetUIntValue(intControlHdl, ref intAbort);

						// A control value of 2 marks an abort requested from outside; RecordError
						// picks up blnAbort and clears it.
						if(intAbort == 2)
						{						
							blnAbort = true;
						}
						else
						{						
							blnAbort = false;						
						}
					}
					else
					{
						blnIsAbortfromInside = false;
					}
				}

				//Cyclic state info
				else
				{										
					// Any other handle is taken to be a sequence state handle registered by
					// RegisterSequencesAsCycle. Only bit 0x04 is tested here, not the two-bit mask
					// used for the non-cyclic items.
					if((lStateInfo & 0x04) == 0)
					{
						if(GetStateInfoCycle(ref lAppletItemHandle) != GeneralCodes.EC_OK)
						{
							objCM.FncSequenceState(SequenceState.EnmInitialisationFailed);
						}
					}
				}
			}
			
			return ViewResult.EV_OK;
		}


		ViewResult IView.Show()
		{
			return ViewResult.EV_OK;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.EV_OK;
		}

		ViewResult IView.Destroy()
		{			
			// Unregistration runs before the references are cleared because it still calls through
			// objAppItemMgr.
			UnRegisterSequence();
			objHelp = null;
			objAppItemMgr = null;
			objCM = null;

			return ViewResult.EV_OK;
		}

		#endregion

		//***********************************************************************
		#region Internal Properties

		internal CMHelp HelpCls
		{
			get
			{
				return objHelp;
			}
		}

		public string FileFilterName
		{
			get
			{
				return strFilterName;
			}
			// Needs objAppItemMgr to be set. A value with text is turned into a path: the SVDPath
			// item is read as a string and the value plus ".flt" is joined to it, so a path P and
			// value "A" give P joined with "A.flt". A null or empty value is stored as it is.
			set
			{						
				GeneralCodes rslt;
				string strPath = string.Empty;
				int intPathhdl = 0;

				strFilterName = value;

				if(!String.IsNullOrEmpty(strFilterName))
				{					
					rslt = objAppItemMgr.GetItemHandle("&&private_PM&&SVDPath", out intPathhdl);
					if(rslt == GeneralCodes.EC_OK)
					{					
						rslt = objAppItemMgr.fncGetAsString(intPathhdl, ref strPath, false);
					}
					if(rslt == GeneralCodes.EC_OK)
					{					
						strFilterName = Path.Combine(strPath, strFilterName + ".flt");										
					}
					else
					{
						// Either the handle lookup or the string read failing leaves an empty
						// filter name rather than a bare file name.
						strFilterName = "";						
					}
				}

			}
		}
		#endregion

		//***********************************************************************
		#region Internal Methods
		internal void SetCMRef(CM CMRef, ref IAppletItemManager AppletRef)
		{
			// Must be called before RegisterSequence; without it the calls on objAppItemMgr throw,
			// the catch traces the error and EC_InvalArg is returned.
			objCM = CMRef;
			objAppItemMgr = AppletRef;
		}

		/// <summary>
		/// blnCycle selects the mode and is kept for UnRegisterSequence and EnableSequence. The
		/// result is EC_OK or EC_InvalArg only; the specific failing code is not returned.
		/// </summary>
		internal GeneralCodes RegisterSequence(string SequenceName, string FilterName, bool Cycle)
		{
			GeneralCodes rslt = GeneralCodes.EC_InvalArg;
			GeneralCodes rsltReg;

			blnCycle = Cycle;			
			strSequenceName = SequenceName;

			try
			{
				rsltReg = objAppItemMgr.fncRegisterView(this);
				if ((rsltReg == GeneralCodes.EC_OK) && (intViewHdl != 0))
				{
					FileFilterName = FilterName;
					// The connect item is registered in both modes so GetConnectInfo can track the
					// device link.
					rsltReg = objAppItemMgr.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHdl, ref intConnectHdl, 0, 3);
					if(intConnectHdl != 0)
					{
						if(!blnCycle)
						{
							//Register control data
							rsltReg |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strSequenceName, false, intViewHdl, ref intStateHdl, 0, 0);
							rsltReg |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Control&&" + strSequenceName, false, intViewHdl, ref intControlHdl, 0, 0);
							rsltReg |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + strSequenceName, false, intViewHdl, ref intProgressHdl, 0, 0);

							if((rsltReg == GeneralCodes.EC_OK) &&
							   (intStateHdl != 0) &&
							   (intControlHdl != 0) &&
							   (intProgressHdl != 0))
							{			
								//Register records
								rsltReg = RegisterRecords();
								if(rsltReg == GeneralCodes.EC_OK)
								{							
									// WaitForStartSequence is the state GetStateInfo requires
									// before it honours a read, write or dynamic request.
									objCM.CMState = CMState.WaitForStartSequence;
								}
							}
						}
						else
						{
							//Register all records and start cycle
							rsltReg = RegisterRecordsAsCycle();
							if(rsltReg == GeneralCodes.EC_OK)
							{																			
								rsltReg = RegisterSequencesAsCycle();
								if(rsltReg == GeneralCodes.EC_OK)
								{
									objCM.CMState = CMState.WaitForCyclicCom;
								}
							}
						}
					}                    
				}

				if(rsltReg != GeneralCodes.EC_OK)
				{
					// Any failure undoes all registration done so far; the unregister helpers skip
					// collections already set to null.
					UnRegisterSequence();
				}
				else
				{
				    rslt = GeneralCodes.EC_OK;
					// Set only on success; it opens the gate in NotifyChanged for state, progress
					// and control notifications.
					blnSequenceActive = true;
				}                

				return rslt;
			}
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
				return rslt;
			}
		}

		internal void UnRegisterSequence()
		{	
			
			try
			{
				// Uses the mode from the last RegisterSequence call, so the two teardown paths
				// match what was registered.
				if(!blnCycle)
				{
					//UnRegister records
					UnregisterRecords();
                    if (objAppItemMgr!= null)
                    {//add the null check for Dereference of a null reference
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intStateHdl, false);
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intControlHdl, false);
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intProgressHdl, false);
				}        
				}
				else
				{
					//UnRegister all records and stop cycle
					UnregisterRecordsAsCycle();
					// UnregisterRecordsAsCycle has already set objHashRecord to null, so this call
					// only releases the sequence state handles and ends cyclic communication.
					UnregisterSequencesAsCycle();
   				}

                if (objAppItemMgr != null)
                {//add the null check for Dereference of a null reference
				objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intConnectHdl, false);
				objAppItemMgr.fncUnRegisterView(this);
			}   
			}
			catch(Exception)
			{
				// Exceptions are passed on unchanged to the caller, which includes Destroy.
				throw;
			}
		}

        /// <summary>
        /// Pauses or resumes the sequence locally without a full unregister. In normal mode only
        /// the control and progress items are removed and restored; the state item and records stay
        /// registered.
        /// </summary>
        internal GeneralCodes EnableSequence(bool EnableState)
        {
			GeneralCodes rslt = GeneralCodes.EC_InvalArg;
            GeneralCodes rsltReg = GeneralCodes.EC_OK;

			try
			{	
				if(!blnCycle)
				{			
					if(EnableState)
					{	
						rsltReg = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Control&&" + strSequenceName, false, intViewHdl, ref intControlHdl, 0, 0);
						rsltReg |= objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_Progress&&" + strSequenceName, false, intViewHdl, ref intProgressHdl, 0, 0);

						// CMState is set whether or not the two registrations succeeded; their
						// combined result is returned.
						objCM.CMState = CMState.WaitForStartSequence;
					}
					else
					{					
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intControlHdl, false);
						objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intProgressHdl, false);

						objCM.CMState = CMState.InitializeCM;
					}
				}
				else
				{
					if(EnableState)
					{					
						// In cycle mode no items are registered or removed; records are simply
						// enabled or disabled by DoSequenceAction.
						rsltReg = DoSequenceAction(DoActionSequence.DoActionStartCycle);
						objCM.CMState = CMState.WaitForCyclicCom;
					}
					else
					{
						rsltReg = DoSequenceAction(DoActionSequence.DoActionStopCycle);
						objCM.CMState = CMState.InitializeCM;
					}
				}

				rslt = rsltReg;

				//Flag for when local activate/deactivate is performed
				blnSequenceActive = EnableState;

				return rslt;
			}

			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
				return rslt;
			}
        }

        /// <summary>
        /// Returns EC_InvalArg when no records exist or the filter fails ValidateFilter. With "*"
        /// the results of all records are OR-combined onto EC_OK; with a name the matching record's
        /// result is returned, and a name matching nothing leaves EC_OK.
        /// </summary>
        internal GeneralCodes AddFilter2Record(ref string RecordName, ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction, bool SaveFilter)
        {
			GeneralCodes rslt = GeneralCodes.EC_InvalArg;
			CMRecord objRecord;
			GeneralCodes result = GeneralCodes.EC_InvalArg;

			//Check if configured filter is valid
			if((objHashRecord != null) &&
				(ValidateFilter(ref ResponseCode, ref ErrorCode, ref DoAction)))
			{
				result = GeneralCodes.EC_OK;

				//Cycle through all registered records
				IDictionaryEnumerator obj = objHashRecord.GetEnumerator();
				
				while (obj.MoveNext())
				{
					objRecord = (CMRecord)obj.Value;
					//Check if the filter has to be added to all records
					if(RecordName == "*")
					{					
						result |= objRecord.AddFilter2Record(ref ResponseCode, ref ErrorCode, ref DoAction, SaveFilter);
					}
					else if(objRecord.RecordName == RecordName)
					{						
						result = objRecord.AddFilter2Record(ref ResponseCode, ref ErrorCode, ref DoAction, SaveFilter);
					}
				}

				rslt = result;				
			}
			
			return rslt;
        }

        /// <summary>
        /// Returns EC_InvalArg when no records are registered or when a "*" deletion gets
        /// EC_Failure from any record, which stops the loop at once. Otherwise the result is EC_OK
        /// once the loop ends, including for a single named record.
        /// </summary>
        internal GeneralCodes DeleteFilterFromRecord(ref string RecordName, ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction, ref bool SaveFilter)
        {
			GeneralCodes rslt = GeneralCodes.EC_OK;
			rslt = GeneralCodes.EC_InvalArg;

			if(objHashRecord != null)
			{
				CMRecord objRecord;
				//Cycle through all registered records
				IDictionaryEnumerator obj = objHashRecord.GetEnumerator();

				while (obj.MoveNext())
				{
					objRecord = (CMRecord)obj.Value;

					//Check if the filter has to be deleted from all records
					if(RecordName == "*")
					{
						if(objRecord.DeleteFilterFromRecord(ref ResponseCode, ref ErrorCode, ref DoAction, ref SaveFilter) == GeneralCodes.EC_Failure)						
						{
							return rslt;
						}
					}
					else if(objRecord.RecordName == RecordName)
					{
						rslt = objRecord.DeleteFilterFromRecord(ref ResponseCode, ref ErrorCode, ref DoAction, ref SaveFilter);
					}					
				}

				rslt = GeneralCodes.EC_OK;
			}

			return rslt;
        }

        
		/// <summary>
		/// Fonction to overwrite the default the EnmErrorActionCode
		/// </summary>
		/// <param name="ResponseCode">
		/// Response code
		/// </param>
		/// <param name="RecordName">
		/// Name of record
		/// </param>
		/// <param name="ErrorCode">
		/// Error code
		/// </param>
		/// <returns>
		/// Error action code
		/// </returns>
		internal  EnmErrorActionCode RecordError(ref string ResponseCode, ref string RecordName, RecordStateCode ErrorCode)
		{
			EnmErrorActionCode enmERA;

			//If connection is available, ask the CM applet
			if(blnConnected)
			{
				// The CM applet decides the action only while connected; without a connection the
				// sequence is aborted.
				enmERA = objCM.FncRecordError(ref ResponseCode, ref RecordName, ref ErrorCode);
			}
			else
			{
				enmERA = EnmErrorActionCode.EnmSequenceAbort;
			}

			//If sequence is aborted, return abort
			if(blnAbort)
			{
				enmERA = EnmErrorActionCode.EnmSequenceAbort;
				blnAbort = false;
			}

			return enmERA;
		}
		
        internal GeneralCodes SequenceAbort()
        {
			// Writes 2 to the control item; the notification this causes is ignored by
			// NotifyChanged through blnIsAbortfromInside.
			return DoSequenceAction(DoActionSequence.DoActionAbort);
        }
		#endregion

		//***********************************************************************
		#region Private Methods

		//Function retrieves state info of the registered sequence				
		private GeneralCodes GetStateInfo()
		{
			GeneralCodes rslt = GeneralCodes.EC_OK;
			double dblStateInfo = 0;
			SequenceAction enmSeqAct = SequenceAction.None;
			
			try
			{
				// The state arrives as a double and is truncated to int before the enum cast
				// below.
				rslt = objAppItemMgr.fncGetUIntValue(intStateHdl, ref dblStateInfo);
				
				if(rslt != GeneralCodes.EC_OK)
				{
					//Exit the function if the value retrieval fails
					return rslt;
				}

				Sequence enmSeq = (Sequence)(int)dblStateInfo;
				MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "Queue State enmSeq is " + enmSeq.ToString());

				switch(enmSeq)
				{											
					// EsqNone is the ready state. After a read or dynamic run the CM may ask for
					// an adjust; otherwise all records are disabled and the CM is told the
					// sequence is ready.
					case Sequence.EsqNone:
						//Ready trigger
						switch(objCM.CMState)
						{
							case CMState.ReadActive:

                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READY_FOR_ADJUST " + strSequenceName);
								if(objCM.FncStartAdjust() == EnmAdjustAction.EnmStartAdjust)
								{									
									rslt = DoSequenceAction(DoActionSequence.DoActionAdjust);
								}
								else
								{									
									rslt = DoSequenceAction(DoActionSequence.DoActionReady);
									objCM.FncSequenceState(SequenceState.EnmReady);
								}
								break;

							case CMState.AdjustActive:

                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READY_READING        " + strSequenceName);
								rslt = DoSequenceAction(DoActionSequence.DoActionReady);
								objCM.FncSequenceState(SequenceState.EnmReady);
								break;

							case CMState.WriteActive:

                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READY_WRITING        " + strSequenceName);
								rslt = DoSequenceAction(DoActionSequence.DoActionReady);
								objCM.FncSequenceState(SequenceState.EnmReady);
								break;

							case CMState.DynamicActive:

                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READY_DYNAMIC        " + strSequenceName);
								if(objCM.FncStartAdjust() == EnmAdjustAction.EnmStartAdjust)
								{									
									rslt = DoSequenceAction(DoActionSequence.DoActionAdjust);
								}
								else
								{									
									rslt = DoSequenceAction(DoActionSequence.DoActionReady);
									objCM.FncSequenceState(SequenceState.EnmReady);
								}
								break;

							default:

                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READY                " + strSequenceName);
								rslt = DoSequenceAction(DoActionSequence.DoActionReady);
								objCM.FncSequenceState(SequenceState.EnmReady);

								break;
						}										
						break;

						//case SEQUENCE_STATE_WRITE_REQUEST
					case Sequence.EsqWriteRequest:
						// A request is started only while connected and while waiting for a start;
						// a request in any other CMState is ignored. A request while disconnected
						// is aborted at once.
						if(blnConnected)
						{
							if(objCM.CMState == CMState.WaitForStartSequence)
							{
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_WRITE_REQUEST " + strSequenceName);
								enmSeqAct = objCM.FncStartSequence();								
								// The SequenceAction chosen by the CM is cast straight to
								// DoActionSequence, so the two enums must keep matching underlying
								// values.
								rslt = DoSequenceAction((DoActionSequence)enmSeqAct);
							}
						}
						else
						{
							rslt = DoSequenceAction(DoActionSequence.DoActionAbort);
						}
						
						break;

					//case SEQUENCE_STATE_READ_REQUEST
					case Sequence.EsqReadRequest:
						if(blnConnected)
						{
							if(objCM.CMState == CMState.WaitForStartSequence)
							{
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READ_REQUEST         " + strSequenceName);
								enmSeqAct = objCM.FncStartSequence();								
								rslt = DoSequenceAction((DoActionSequence)enmSeqAct);							
							}
						}
						else
						{
							rslt = DoSequenceAction(DoActionSequence.DoActionAbort);
						}

						break;						

						//case SEQUENCE_STATE_DYNAMIC_REQUEST
					case Sequence.EsqDynamicRequest:
						if(blnConnected)
						{													
							if(objCM.CMState == CMState.WaitForStartSequence)
							{							
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_DYNAMIC_REQUEST      " + strSequenceName);
								enmSeqAct = objCM.FncStartSequence();								
								rslt = DoSequenceAction((DoActionSequence)enmSeqAct);								
							}
						}
						else
						{
							rslt = DoSequenceAction(DoActionSequence.DoActionAbort);
						}

						break;				

					//case SEQUENCE_STATE_CYCLIC_STOP_4DYNAMIC
					case Sequence.EsqCyclicStop4Dynamic:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_CYCLIC_STOP_4DYNAMIC " + strSequenceName);
						break;

					//case SEQUENCE_STATE_CYCLIC_STOP_4WRITE
					case Sequence.EsqCyclicStop4Write:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_CYCLIC_STOP_4WRITE   " + strSequenceName);
						break;

					//case SEQUENCE_STATE_CYCLIC_STOP_4READ
					case Sequence.EsqCyclicStop4Read:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_CYCLIC_STOP_4READ    " + strSequenceName);
						break;

					//case SEQUENCE_STATE_CYCLIC_STOP_4ADJUST
					case Sequence.EsqCyclicStop4Adjust:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_CYCLIC_STOP_4ADJUST  " + strSequenceName);
						break;

						//case SEQUENCE_STATE_WRITE_ACTIVE
					case Sequence.EsqWriteActive:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_WRITE_ACTIVE         " + strSequenceName);
						// The active states only move CMState, so the EsqNone branch can tell
						// which kind of run has just ended.
						rslt = DoSequenceAction(DoActionSequence.DoActionWriteActive);
						objCM.FncSequenceState(SequenceState.EnmWriting);
						break;

					//case SEQUENCE_STATE_READ_ACTIVE
					case Sequence.EsqReadActive:
						{
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_READ_ACTIVE          " + strSequenceName);
						rslt = DoSequenceAction(DoActionSequence.DoActionReadActive);
						objCM.FncSequenceState(SequenceState.EnmReading);

						break;
						}
						
					//case SEQUENCE_STATE_DYNAMIC_ACTIVE
					case Sequence.EsqDynamicActive:
						{
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_DYNAMIC_ACTIVE       " + strSequenceName);
						rslt = DoSequenceAction(DoActionSequence.DoActionDynamicActive);
						objCM.FncSequenceState(SequenceState.EnmDynamic);
						break;
						}

					//case SEQUENCE_STATE_ADJUST_ACTIVE
					case Sequence.EsqAdjustActive:
                        // No CMState change here; DoActionAdjust already set AdjustActive when the
                        // adjust was started.
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_ADJUST_ACTIVE        " + strSequenceName);
						break;

					default:

                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Invalid switch case in GetStateInfo()");
						break;
				}
			
				return rslt;
			}
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
				return rslt;
			}
		}

		/// <summary>
		/// Handles state changes of any sequence in cycle mode. The handle is the one passed to
		/// NotifyChanged, which maps to a state item registered by RegisterSequencesAsCycle.
		/// </summary>
		private GeneralCodes GetStateInfoCycle(ref int SequenceStateHdl)
		{
			GeneralCodes rslt = GeneralCodes.EC_OK;

			double dblStateInfo = 0;

			try
			{											
				rslt = objAppItemMgr.fncGetUIntValue(SequenceStateHdl, ref dblStateInfo);

				if(rslt == GeneralCodes.EC_OK)
				{
					Sequence enmSeqState = (Sequence)(int)dblStateInfo;				
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "Queue State enmSeqState is" + enmSeqState.ToString());

					switch(enmSeqState)
					{					
						//case SEQUENCE_STATE_START
						case Sequence.EsqStart:							
							// Starting is honoured only from WaitForCyclicCom and stopping only
							// from CyclicCom, so a repeated start or stop notification has no
							// further effect.
							if(objCM.CMState == CMState.WaitForCyclicCom)
							{								
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_START" + strSequenceName);
								rslt = DoSequenceAction(DoActionSequence.DoActionStartCycle);								
							}
							break;

						//case SEQUENCE_STATE_CYCLIC_STOP_4WRITE
					    case Sequence.EsqCyclicStop4Write:
						//case SEQUENCE_STATE_CYCLIC_STOP_4READ
						case Sequence.EsqCyclicStop4Read:
						//case SEQUENCE_STATE_CYCLIC_STOP_4ADJUST
						case Sequence.EsqCyclicStop4Adjust:						
							if(objCM.CMState == CMState.CyclicCom)
							{							
                                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "SEQUENCE_STATE_STOP                 " + strSequenceName);								
								rslt = DoSequenceAction(DoActionSequence.DoActionStopCycle);								
							}
							break;						
						
						default:
                            MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Info_2, "Invalid switch case in GetStateInfoCycle()");
							break;
					}
				}
			
				return rslt;
			}
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);

				return rslt;
			}				
		}

		/// <summary>
		/// A connect value of 2 means connected and 0 disconnected; any other value leaves
		/// blnConnected as it was. The read result is returned, while the value is still examined
		/// whatever that result is.
		/// </summary>
		private GeneralCodes GetConnectInfo()
		{
			int intConnect = 0;
			
			try
			{				
				GeneralCodes rslt = objAppItemMgr.GetUIntValue(intConnectHdl, ref intConnect);

				if(intConnect == 2)
				{					
					blnConnected = true;					
				}
				else if(intConnect == 0)
				{					
					//For device switched off situation
					blnConnected = false;					

					// A connection failure is reported only while a run is in progress; waiting
					// states, AdjustActive and the enum's zero value are left alone.
					if((objCM.CMState != CMState.WaitForStartSequence) &&
						(objCM.CMState != CMState.WaitForCyclicCom) &&
						(objCM.CMState != CMState.AdjustActive) &&
						(objCM.CMState != 0))
					{					
						Reset();
					}
				}				

				return rslt;
			}
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
			
				return GeneralCodes.EC_Failure;
			}
		}

		/// <summary>
		/// Forwards the progress value to the CM; the call is made whatever the read returned, and
		/// the read result is returned.
		/// </summary>
		private GeneralCodes GetProgressInfo()
		{
			int intProgValue = 0;
			GeneralCodes rslt = GeneralCodes.EC_Failure;

			try
			{								
				rslt = objAppItemMgr.fncGetIntValue(intProgressHdl, ref intProgValue);

				objCM.FncProgressState(ref intProgValue);

				return rslt;
			}
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
				
				return rslt;
			}
		}

		/// <summary>
		/// Performs one sequence step by changing CMState and the records or control item. Results
		/// of record enables and item writes are OR-combined onto EC_OK.
		/// </summary>
		private GeneralCodes DoSequenceAction(DoActionSequence Action)
		{
			GeneralCodes rslt = GeneralCodes.EC_OK;

			try
			{				
				switch(Action)
				{
					case DoActionSequence.DoActionReady:

						//Disable all registered records
						IDictionaryEnumerator obj = objHashRecord.GetEnumerator();

						while (obj.MoveNext())
						{
							((CMRecord)obj.Value).DisableRecord();
						}

						objCM.CMState = CMState.WaitForStartSequence;
						break;

					case DoActionSequence.DoActionAbort:
						
						// The flag must be set before the write, because the write can raise the
						// control notification that checks it.
						blnIsAbortfromInside = true;
						rslt = objAppItemMgr.PutUIntValue(intControlHdl, 2, false);
						break;

                    case DoActionSequence.DoActionAdjust:
						// CMState is set before the adjust starts, so the EsqNone branch sees
						// AdjustActive when the adjust ends.
						objCM.CMState = CMState.AdjustActive;
						rslt = objAppItemMgr.prpApplet.StartAdjust(strSequenceName);
						break;
						
					case DoActionSequence.DoActionStart:
						//Enable the activity of all registered records
						objCM.CMState = CMState.PreStartSequence;

						obj = objHashRecord.GetEnumerator();

						while (obj.MoveNext())
						{
							rslt |= ((CMRecord)obj.Value).EnableRecord();
						}

						//Start to execute the sequence of records							
						objCM.CMState = CMState.StartSequence;

						rslt |= objAppItemMgr.PutUIntValue(intControlHdl, 1, false);
						break;
					
					case DoActionSequence.DoActionDynamicActive:
						objCM.CMState = CMState.DynamicActive;
						break;

					case DoActionSequence.DoActionWriteActive:
						objCM.CMState = CMState.WriteActive;	
						break;

					case DoActionSequence.DoActionReadActive:
						objCM.CMState = CMState.ReadActive;
						break;

					case DoActionSequence.DoActionStartCycle:
						//Enable the activity of all registered records
						obj = objHashRecord.GetEnumerator();

						while (obj.MoveNext())
						{
							// In cycle mode there is no control write; enabling the records and
							// setting CyclicCom is the whole start.
							rslt |= ((CMRecord)obj.Value).EnableRecord();
						}
						objCM.CMState = CMState.CyclicCom;
						break;

					case DoActionSequence.DoActionStopCycle:
						//Disable all registered records
						obj = objHashRecord.GetEnumerator();

						while (obj.MoveNext())
						{
							((CMRecord)obj.Value).DisableRecord();
						}
						// Returns to WaitForCyclicCom so the next EsqStart from GetStateInfoCycle
						// can start the cycle again.
						objCM.CMState = CMState.WaitForCyclicCom;
						break;						

					default:
                        MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Invalid switch case in DoSequenceAction()");
						break;
				}

				return rslt;
			}
			catch (NullReferenceException ex)
			{
				Dlg objDlg = Dlg.GetInstance;
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
				
				return rslt;
			}
		}

		private void Reset()
		{		
			// Only tells the CM about the lost connection; no registration or record state is
			// changed here.
			objCM.FncSequenceState(SequenceState.EnmConnectionFailed);
		}

		private void UnregisterRecords()
		{			
			if(objHashRecord != null)
			{			
				IDictionaryEnumerator obj = objHashRecord.GetEnumerator();

				while (obj.MoveNext())
				{
					//There are two cases for this
					//One, when record hasn't been registered at all
					//Two, when record has been registered, but has failed
					//In second case, applet will not be having a valid handle
					//So the call to 'pCAItemMgr.UnRegisterViewOfAppletItem' will fail
					//To avoid this, ignore the function return
					((CMRecord)obj.Value).UnRegisterRecord();
				}
			
				// Cleared and set to null so a second teardown call, such as from RegisterSequence
				// after a failure, skips the loop.
				objHashRecord.Clear();
				objHashRecord = null;
			}
		}

		/// <summary>
		/// Builds objHashRecord from the record list of strSequenceName. The first failing record
		/// makes all records unregister and stops the loop; the failing code is returned.
		/// </summary>
		private GeneralCodes RegisterRecords()
		{
			GeneralCodes rslt = GeneralCodes.EC_OK;
			GeneralCodes rsltReg = GeneralCodes.EC_OK;
			CMRecord objRecord;
			string[] strRecordList = null;
            DirectionTypeId enumDir = 0;
			int i = 0;

			try
			{
                IDDManager objApplDDManager = objAppItemMgr.DDManagInst;

				//If Hashtable oject already exists, destroy it
				objHashRecord = new Hashtable();

                // strSequenceName is passed in and also receives the name the DD manager returns,
                // so later item names use the returned form.
                rsltReg = objApplDDManager.GetSequenceObjects(strSequenceName, out strSequenceName, out enumDir, out strRecordList);
				
				if(rsltReg == GeneralCodes.EC_OK)
				{					
					for(i = 0; i < strRecordList.Length; i++)
					{
						objRecord = new CMRecord();
						try
						{                            
							// Hashtable.Add throws ArgumentException on a duplicate key, so a
							// record listed twice is registered only once.
							objHashRecord.Add(strRecordList[i], objRecord);
						}
						catch(ArgumentException)
						{
							objRecord = null;
							continue;
						}

						objRecord.SetSequenceRef(this, ref objAppItemMgr);
						rsltReg = objRecord.RegisterRecord(strRecordList[i]);

						if(rsltReg != GeneralCodes.EC_OK)
						{
							// objHashRecord becomes null here, and the caller then unregisters the
							// sequence items as well.
							UnregisterRecords();
							break;
						}						
					}
				}
				
				if(rsltReg != GeneralCodes.EC_OK)
				{
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error register records of sequence !");					
					rslt = rsltReg;
			    }

                return rslt;
			}			

			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
			}
			return rslt;
		}

		/// <summary>
		/// Same teardown as UnregisterRecords, for the records registered by
		/// RegisterRecordsAsCycle.
		/// </summary>
		private void UnregisterRecordsAsCycle()
		{			
			if(objHashRecord != null)
			{				
				IDictionaryEnumerator obj = objHashRecord.GetEnumerator();

				while (obj.MoveNext())
				{
					//There are two cases for this
					//One, when record hasn't been registered at all
					//Two, when record has been registered, but has failed
					//In second case, applet will not be having a valid handle
					//So the call to 'pCAItemMgr.UnRegisterViewOfAppletItem' will fail
					//To avoid this, ignore the function return
					((CMRecord)obj.Value).UnRegisterRecord();
				}
			
				objHashRecord.Clear();
				objHashRecord = null;
			}
		}

		/// <summary>
		/// Registers every RECORD entry of the DD manager: first the first handle, then the next
		/// handle while the remaining count is above 1. With 3 entries the loop runs twice, so 3
		/// records are tried in total.
		/// </summary>
		private GeneralCodes RegisterRecordsAsCycle()
		{
            IDDManager objApplDDManager = objAppItemMgr.DDManagInst;
			GeneralCodes rslt = GeneralCodes.EC_OK;			
			GeneralCodes rsltReg;
			CMRecord objRecord;
			string strName = string.Empty;
			int intRecordHdl = 0;
			int intEntry = 0;

			try
			{				
				//If Hashtable oject already exists, destroy it				
				objHashRecord = new Hashtable();

				rsltReg = objApplDDManager.NumberOfEntries("RECORD", out intEntry);
				if(rsltReg == GeneralCodes.EC_OK)
				{
                    rsltReg = objApplDDManager.GetFirstEntryHandle("RECORD", out intRecordHdl);
				}

				if(rsltReg == GeneralCodes.EC_OK)
				{
					rsltReg = objApplDDManager.GetEntryName(intRecordHdl, out strName);
				}

				if(rsltReg == GeneralCodes.EC_OK)
				{
					objRecord = new CMRecord();

					objRecord.SetSequenceRef(this, ref objAppItemMgr);
					rsltReg = objRecord.RegisterRecord(strName);

					// A record is added only after it registers successfully, and the first
					// failure ends the loop with that code.
					if(rsltReg == GeneralCodes.EC_OK)
					{
						objHashRecord.Add(strName, objRecord);
						objRecord = null;
					}

					while((intEntry > 1) && (rsltReg == GeneralCodes.EC_OK))
					{
						intEntry--;

						rsltReg = objApplDDManager.GetNextEntryHandle(ref intRecordHdl);

						if(rsltReg == GeneralCodes.EC_OK)
						{
							rsltReg = objApplDDManager.GetEntryName(intRecordHdl, out strName);
						}

						if(rsltReg == GeneralCodes.EC_OK)
						{						
							objRecord = new CMRecord();

							objRecord.SetSequenceRef(this, ref objAppItemMgr);
							rsltReg = objRecord.RegisterRecord(strName);

							if(rsltReg == GeneralCodes.EC_OK)
							{
								objHashRecord.Add(strName, objRecord);
								objRecord = null;
							}
						}
					}
				}

				if(rsltReg != GeneralCodes.EC_OK)
				{
                    MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error register records of all sequences !");					
					rslt = rsltReg;
			    }
			
                return rslt;
			}
			
			catch (NullReferenceException ex)
			{
                MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);
			}
            return rslt;
		}		

		/// <summary>
		/// Releases the cyclic registrations: any records still in objHashRecord, then every stored
		/// sequence state handle, then the cyclic communication through MCM.TerminateCyclic.
		/// </summary>
		private void UnregisterSequencesAsCycle()
		{
			int intViewHandle = 0;

			//Clear contents of Hashtable
			if(objHashRecord != null)
			{
				IDictionaryEnumerator obj;

				obj = objHashRecord.GetEnumerator();

				while (obj.MoveNext())
				{
					//There are two cases for this
					//One, when record hasn't been registered at all
					//Two, when record has been registered, but has failed
					//In second case, applet will not be having a valid handle
					//So the call to 'pCAItemMgr.UnRegisterViewOfAppletItem' will fail
					//To avoid this, ignore the function return
					((CMRecord)obj.Value).UnRegisterRecord();
				}
			
				objHashRecord.Clear();
				objHashRecord = null;
			}

			if(objHashSequence != null)
			{				
				IDictionaryEnumerator obj;

				obj = objHashSequence.GetEnumerator();

				while (obj.MoveNext())
				{
					//There are two cases for this
					//One, when sequence hasn't been registered at all
					//Two, when sequence has been registered, but has failed
					//In second case, applet will not be having a valid handle
					//So the call to 'pCAItemMgr.UnRegisterViewOfAppletItem' will fail
					//To avoid this, ignore the function return					
					intViewHandle = (int)obj.Value;

					// The handle is unregistered from this view's handle, and its return is
					// ignored for the reasons given above.
					objAppItemMgr.fncUnRegisterViewAtAppletItem(intViewHdl, intViewHandle, false);
				}
			
				objHashSequence.Clear();
				objHashSequence = null;
			}

			MCM.TerminateCyclic();
		}
		
		/// <summary>
		/// Registers the state item of every SEQUENCE entry, walking the entries as
		/// RegisterRecordsAsCycle does. Each handle is kept by name in objHashSequence so
		/// NotifyChanged can route it and teardown can release it.
		/// </summary>
		private GeneralCodes RegisterSequencesAsCycle()
		{
            IDDManager objApplDDManager = objAppItemMgr.DDManagInst;
			GeneralCodes rslt = GeneralCodes.EC_OK;			
			GeneralCodes rsltReg;
			string strName = string.Empty;
			int intSequenceHdl = 0;
			int intEntry = 0;
			int intViewHandle = 0;

			try
			{								
				rsltReg = objApplDDManager.NumberOfEntries("SEQUENCE", out intEntry);
				if(rsltReg == GeneralCodes.EC_OK)
				{					
					rsltReg = objApplDDManager.GetFirstEntryHandle("SEQUENCE", out intSequenceHdl);
				}

				if(rsltReg == GeneralCodes.EC_OK)
				{					
					rsltReg = objApplDDManager.GetEntryName(intSequenceHdl, out strName);
				}

				if(rsltReg == GeneralCodes.EC_OK)
				{
					//Register sequence once again, this is required to get the current sequence state					
					objHashSequence = new Hashtable();

					rsltReg = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strName, false, intViewHdl, ref intViewHandle, 0, 0);
					if(rsltReg == GeneralCodes.EC_OK)
					{						
						objHashSequence.Add(strName, intViewHandle);
					}

					while((intEntry > 1) && (rsltReg == GeneralCodes.EC_OK))
					{
						intEntry--;

						rsltReg = objApplDDManager.GetNextEntryHandle(ref intSequenceHdl);

						if(rsltReg == GeneralCodes.EC_OK)
						{						
							rsltReg = objApplDDManager.GetEntryName(intSequenceHdl, out strName);
						}

						if(rsltReg == GeneralCodes.EC_OK)
						{
							//Register sequence once again, this is required to get the current sequence state						
							rsltReg = objAppItemMgr.fncRegisterViewAtAppletItem("&&Sequence_State&&" + strName, false, intViewHdl, ref intViewHandle, 0, 0);
							
							if(rsltReg == GeneralCodes.EC_OK)
							{							
								// A duplicate sequence name would make Hashtable.Add throw
								// ArgumentException, which the NullReferenceException catch here
								// does not handle.
								objHashSequence.Add(strName, intViewHandle);
							}
						}
					}
				}

				if(rsltReg != GeneralCodes.EC_OK)
				{					
					MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, "Error registering all sequences !");					
					rslt = rsltReg;
			    }
			
                return rslt;
			}
			
			catch (NullReferenceException ex)
			{
				MCM.objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + " : " + ex.StackTrace);								
			}
            return rslt;
		}		

		/// <summary>
		/// Accepts a filter only if the response code text converts through
		/// MCM.ConvertString2StringAr, the error code is one of six read or write codes and the
		/// action is one of four codes.
		/// </summary>
		private static bool ValidateFilter(ref string ResponseCode, ref RecordStateCode ErrorCode, ref EnmErrorActionCode DoAction)
		{
			string[] RCArray = new string[252];

			//Check if response code list is valid
			if(!MCM.ConvertString2StringAr(ResponseCode, RCArray))
			{
				return false;
			}
			
			//Check if Record state code is valid
			if(ErrorCode != RecordStateCode.ReadDecodingError &&
				ErrorCode != RecordStateCode.ReadRequestError &&
				ErrorCode != RecordStateCode.ReadResponseReceive &&
				ErrorCode != RecordStateCode.WriteDecodingError &&
				ErrorCode != RecordStateCode.WriteRequestError &&
				ErrorCode != RecordStateCode.WriteResponseReceive)
			{
				return false;
			}				
			
			//Check if Error action code is valid
			if(DoAction != EnmErrorActionCode.EnmError && 
				DoAction != EnmErrorActionCode.EnmIgnore && 
				DoAction != EnmErrorActionCode.EnmRepeat &&
				DoAction != EnmErrorActionCode.EnmSequenceAbort)
			{
				return false;
			}
			
			//All tests passed
			return true;
		}
		#endregion
	}
}
