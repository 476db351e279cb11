using System;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// This class is the Main Class or Instance. Easy to communicate with this interface. Also it is the atomic unit of property pages.
	/// </summary>
	public sealed class CM : IDisposable
	{

		#region Class Level Local variables

		//defualt values
		private bool blnAutoStart = true;
		private bool blnAutoAdjust = true;
		private bool blnEnabled = true;

		//zValues
		private bool blnzAutoStart = true;
		/// <summary>
		/// The z fields keep the last value a caller asked for, even when the current state blocked
		/// the live field; InitializeProp copies them back when a sequence ends.
		/// </summary>
		private bool blnzAutoAdjust = true;
		private bool blnzEnabled = true;
		private string strRecordName = string.Empty;
		private string strResponseCode = string.Empty;
		private string strSequenceName = string.Empty;

		// interface app item manager
		private IAppletItemManager objAppItemMgr;

		//CM status
		private CMState enmCMStatus = CMState.InitializeCM;

		// object for cm sequence
		private CMSequence objSequence;

		// cm cycle
		private bool blnCycle;

		// param for disposable implementation
		private bool isDisposed;

		#endregion

		#region Events
		///<summary>
		/// Event to indicate the user after the result of the calibration has saved.
		/// Always if an action has happend, the user will consider of this event.
		///</summary>
		public event System.EventHandler<CMSequenceStateEventArgs> SequenceStateEvent;

		///<summary>
		/// Event to indicate the user if a sequence can be runs.
		/// This event will only work if the property AutoStart is false.
		/// Else CM will automatically start the sequence.
		/// </summary>
		public event System.EventHandler<CMStartSequenceEventArgs> StartSequence;
		
		///<summary>
		/// Event to indicate the user if an adjustment can be done.
		/// This event will only work if the property AutoAutoAdjust is false.
		/// Else CM will automatically adjust.
		///</summary>
		public event System.EventHandler<CMActionCodeEventArgs> StartAdjust;
		
		///<summary>
		/// This event occurs if there is a not meet condition in all calibration.
		///</summary>
		public event System.EventHandler<CMRecordErrorEventArgs> RecordError;
		
		///<summary>
		/// This event will occur if there is a status report from the applet.
		///</summary>
		public event System.EventHandler<CMProgressStateEventArgs> ProgressState;

		#endregion

		#region Constructor

		///<summary>
		///constructor
		///</summary>
		public CM()
		{
		}

		#endregion

		#region IDisposable Members

		///<summary>
		///interface IDisposable implementation
		///</summary>
		public void Dispose()
		{
			//get rid of unmanaged resources
			Dispose(true);
			//make sure dispose does not get called again
			GC.SuppressFinalize(this);
		}

		#endregion

		// The bulk of the clean-up code is implemented in Dispose(bool)
		///<summary>
		///dispose the object
		///</summary>
		private void Dispose(bool disposing)
		{
			// Guards against a second run. A failed Initialize has already called Dispose(true),
			// so a later Dispose does nothing.
			if (!this.isDisposed)
			{
				// Only an explicit Dispose or a failed Initialize drops the sequence and manager
				// references; the finalizer path just marks the object as disposed.
				if (disposing)
				{
					// Dispose managed resources.
					objSequence = null;
					objAppItemMgr = null;
				}

				// Note disposing has been done.
				isDisposed = true;
			}
		}

		// Use C# destructor syntax for finalization code.
		// This destructor will run only if the Dispose method
		// does not get called.
		~CM()
		{
			// Do not re-create Dispose clean-up code here.
			// Calling Dispose(false) is optimal in terms of
			// readability and maintainability.
			Dispose(false);
		}

		#region Properties
		///<summary>
		///Property to indicate whether a progress dialog should be shown or not. 
		///(This is not supported in the first release)
		///</summary>
		public bool ShowProgress
		{
			set
			{
			}
		}

		///<summary>
		///If CM is in "idle-state" (which means there is no sequence running) you can change this value.
		///Otherwise this Property will not change its value.
		///If the property is set to true, CM will automatically do an adjustment, else it will rise an event to advise the
		///user, that he is able to do an adjustment.
		///Also the class can indicate to do an adjustment. In that situation AutoAdjust is always true.
		///the default value is true.
		///</summary>
		public bool AutoAdjust
		{
			get
			{
				return this.blnAutoAdjust;
			}
			set
			{
				// The live value changes only while no sequence runs (InitializeCM or
				// WaitForStartSequence). The z copy below always takes the value, so a change made
				// mid-sequence applies when the sequence ends.
				if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence)
				{
					this.blnAutoAdjust = value;
				}

				// if CM is not Initialized
				this.blnzAutoAdjust = value;
			}
		}

		///<summary>
		///If CM is in "idle-state" (which means there is no sequence running) you can change this value.
		///Otherwise this Property will not change its value.
		///If the property is set to true, CM will automatically start a sequence, else it will rise an event to
		///advise the user, that he is able to start a sequence.
		///The default value is true.
		///</summary>
		public bool AutoStart
		{
			get
			{
				return this.blnAutoStart;
			}
			set
			{
				// Same rule as AutoAdjust: outside the idle states only the z copy changes, and
				// InitializeProp applies it at sequence end.
				if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence)
				{
					this.blnAutoStart = value;
				}

				// if CM is not Initialized
				this.blnzAutoStart = value;
			}
		}

		/// <summary>
		/// gives the access to cm states
		/// </summary>
		internal CMState CMState
		{
			get
			{
				return this.enmCMStatus;
			}
			set
			{
				this.enmCMStatus = value;
			}
		}

		///<summary>
		///If CM is in "idle-state" (which means there is no sequence running) you can change this value.
		///Otherwise this Property will not change its value.
		///If the property is false CM will register itself to an event table, 
		///which is holded by WDM. The class will receive events which will match to the filter,
		///defined by the user.
		///If the property is true, CM will receive events, which match to the filter and for first one event stop
		///registration to event table.
		///The default value is true.
		///</summary>
		public bool Enabled
		{
			get
			{
				return this.blnEnabled;
			}
			set
			{
				// Without cyclic mode a change is tried only in the idle states; with cyclic mode,
				// set by Initialize, it is tried in any state. Either way a different value is
				// forwarded to the sequence; without one (before Initialize, after a failed one or
				// after Instance_Destroy) it is refused.
				if (!this.blnCycle)
				{
					if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence)
					{
						if (value != this.blnEnabled)
						{
							// blnEnabled changes only if the sequence accepts the new value. On
							// refusal the old value stays and EnmInitialisationFailed is raised
							// through SequenceStateEvent.
							if (this.objSequence == null || this.objSequence.EnableSequence(value) != GeneralCodes.Ok)
							{
								this.FncSequenceState(SequenceState.EnmInitialisationFailed);
							}
							else
							{
								this.blnEnabled = value;
							}
						}
					}
				}
				else
				{
					if (value != this.blnEnabled)
					{
						if (this.objSequence == null || this.objSequence.EnableSequence(value) != GeneralCodes.Ok)
						{
							this.FncSequenceState(SequenceState.EnmInitialisationFailed);
						}
						else
						{
							this.blnEnabled = value;
						}
					}
				}
				//if CM is not Initialized
				this.blnzEnabled = value;
			}
		}

		///<summary>
		///gives the access to the current record name on the RecordError event handler.
		///</summary>
		public string RecordName
		{
			get
			{
				return this.strRecordName;
			}
		}

		///<summary>
		///gives access to the current response code on the RecordError event handler.
		///</summary>
		public string ResponseCode
		{
			get
			{
				return this.strResponseCode;
			}
		}

		///<summary>
		///gives access to the current sequence Name, if sequence was already called.
		///</summary>
		public string SequenceName
		{
			get
			{
				return this.strSequenceName;
			}
		}

		#endregion

		#region Methodes
		#region Public Methodes

		/// <summary>
		///	This method initializes the class with all necessary values to do a calibration. 
		///	You only have to call this method once, best before you open an XAPP instance.
		///  If there is no  AppletItemManager interface object you can not acces to the hardware to do a calibration. 
		///  in this case it is posssible to store the CM Object in a enviromental variable for WinProc. This instance
		///  will be available for any requests.
		///  The method initializes the sequence object which generate access to database.
		///  After this process storing filters to the file will needed minimum user-time.
		///</summary>
		///<param name="appletItemManager">
		///Instance of the appletItemManager interface, which is needed for hardware access
		///</param>
		///<param name="sequenceName">
		///Name of the sequence. This sequence can be found under the Xapp main node.
		///</param>
		///<param name="filterName">
		///Name of the filter file, which is used by the sequence for storing the current filter settings.
		///Best practise is here the name of the applet.
		///</param>
		///<param name="cmCycle">
		///Indicates cyclic communication. WDM supports only up to 19 registration on one event. So if you want to 
		///start more than 19 applet, you have to create a wmport as a queue and synchronize the albets via a central queue.
		///This will bow the call of is necessary register clases at wdm.
		///</param>
		///<returns>
		/// Returns true if all values are valid
		///</returns>
		public GeneralCodes Initialize(IAppletItemManager appletItemManager, string sequenceName, string filterName, bool cmCycle)
		{
			// SequenceInitFailed means nothing was registered: the state was busy, the manager was
			// null, the name was empty, or the name was already in use. Failed means registration
			// was refused and Dispose(true) dropped the sequence and manager. Ok means the
			// sequence is registered.
			GeneralCodes returnCode = GeneralCodes.SequenceInitFailed;

			// exit if no applet request for cm
			if (CMState == CMState.InitializeCM || CMState == CMState.WaitForStartSequence || CMState == CMState.Null)
			{
				// A repeat call with the current name changes nothing. Instance_Destroy clears the
				// name so the same sequence can be initialized again.
				if (sequenceName != this.strSequenceName && appletItemManager != null)
				{
					// store valid apllet item manager
					this.objAppItemMgr = appletItemManager;

					// check pointer
					if (sequenceName != this.strSequenceName && this.objSequence != null)
					{
						// destroy instances
						this.objSequence.UnRegisterSequence();
						// The old sequence is released before the new name is checked, so an empty
						// sequenceName leaves CM without any sequence.
						this.strSequenceName = string.Empty;
						this.objSequence = null;
					}

					// store if valid
					if (!String.IsNullOrEmpty(sequenceName))
					{
						// cm processing
						this.CMState = CMState.InitializeCM;
						this.strSequenceName = sequenceName;
						// Stored before registration and kept afterwards, because Enabled reads it
						// to decide whether changes are allowed while a sequence runs.
						this.blnCycle = cmCycle;

						// create sequence instance
						this.objSequence = new CMSequence();
						this.objSequence.SetCMRef(this, ref this.objAppItemMgr);

						// check cm type
						if (cmCycle)
						{
							// can cm register for cyclic
							if (MCM.CanRegisterCyclic())
							{
								// register sequence
								if (this.objSequence.RegisterSequence(this.strSequenceName, filterName, this.blnCycle) != GeneralCodes.Ok)
								{
									//destroy sequence object
									this.Dispose(true);

									// sequence initialisation failed
									returnCode = GeneralCodes.Failed;
								}
								else
								{
									returnCode = GeneralCodes.Ok;
								}
							}
							else
							{
								//destroy sequence object
								this.Dispose(true);

								// sequence initialisation failed
								returnCode = GeneralCodes.Failed;
							}
						}
							// no cm cyle
						else
						{
							// register sequence
							if (this.objSequence.RegisterSequence(this.strSequenceName, filterName, this.blnCycle) != GeneralCodes.Ok)
							{
								//destroy sequence object
								this.Dispose(true);

								// sequence initialisation failed
								returnCode = GeneralCodes.Failed;
							}
							else
							{
								returnCode = GeneralCodes.Ok;
							}
						}
					}
				}
			}

			// return result
			return returnCode;
		}

		///<summary>
		///The method adds a filter to the record.
		///To communicate with the xapp you have to build filters. They make it easy for cm to decide which event is important.
		///Filters are working logical: OR.
		///The filter is not permanent while you can call this method also if you have not created a Sequence.
		///The filter will be processed if you open an instance and create a Sequence.
		///</summary>
		///<param name="recordName">
		///The recordname ist defined in xapp and has to match if you want to get the message from wdm.
		///Also the add filter has to match the recordname to work.
		///</param>
		///<param name="responseCode">
		///Each Record can have 2 or more happenings. A good example is the open and close event in door applet.
		///For this relation you have to define a unique response code which will be used to inident the message.
		///</param>
		/// <param name="errorCode">
		/// for better understanding what happend a unique error code will be incorporated.
		/// </param>
		///<param name="doAction">
		///This argument indicates the behavior of the appplet, after the event has occured.
		///For example, if the pressure is too high on compressor the valve is to open, after opening the pressure is rised.
		///After testing that the pressure is normal now, you can continue working, become we do not to adust.
		///</param>
		///<returns>
		///returns true if no error has occurred
		///</returns>
		public GeneralCodes AddFilter2Record(string recordName, string responseCode, RecordStateCode errorCode, EnmErrorActionCode doAction, bool saveFilter)
		{
			// Without a sequence from a successful Initialize, nothing is recorded and Failed is
			// returned.
			GeneralCodes returnCode = GeneralCodes.Failed;

			if (this.objSequence != null)
			{
				returnCode = this.objSequence.AddFilter2Record(ref recordName, ref responseCode, ref errorCode, ref doAction, saveFilter);
			}
			return returnCode;
		}

		///<summary>
		///The method deletes a filter to the record.
		///To communicate with the xapp you have to build filters. They make it easy for cm to decide which event is important.
		///Filters are working logical: OR.
		///The filter is not permanent while you can call this method also if you have not created a Sequence.
		///The filter will be processed if you open an instance and create a Sequence.
		///example <see cref="AddFilter2Record">AddFilter2Record</see>
		///</summary>
		///<param name="recordName">
		///The recordname ist defined in xapp and has to match if you want to get the message from wdm.
		///Also the add filter has to match the recordname to work.
		///</param>
		///<param name="responseCode">
		///Each Record can have 2 or more happenings. A good example is the open and close event in door applet.
		///For this relation you have to define a unique response code which will be used to inidend the message.
		///</param>
		///<param name="errorCode">
		///for better understanding what happend a unique error code will be incorporated.
		///</param>
		///<param name="doAction">
		///This argument indicates the behavior of the appplet, after the event has occured.
		///For example, if the pressure is too high on compressor the valve is to open, after opening the pressure is rised.
		///After testing that the pressure is normal now, you can continue working, become we do not to adust.
		///</param>
		///<returns>
		///returns true if no error has occurred
		///</returns>
		public GeneralCodes DeleteFilterFromRecord(string recordName, string responseCode, RecordStateCode errorCode, EnmErrorActionCode doAction, bool saveFilter)
		{
            // This also needs a sequence; without one, no filter is touched and Failed is
            // returned.
            GeneralCodes returnCode = GeneralCodes.Failed;

			if (this.objSequence != null)
			{
				returnCode = this.objSequence.DeleteFilterFromRecord(ref recordName, ref responseCode, ref errorCode, ref doAction, ref saveFilter);
			}
			return returnCode;
		}

		///<summary>
		///This method initializes all class values, so that the CM could be used in next instance.
		///</summary>
		public void Instance_Destroy()
		{
			// If UnRegisterSequence throws, the exception is only traced and the resets below are
			// skipped.
			try
			{
				if (this.objSequence != null)
				{
					//Destroy instance ObjCalMgt
					this.objSequence.UnRegisterSequence();

					// Clearing the name lets a later Initialize accept the same sequence name
					// again.
					this.strSequenceName = string.Empty;
				}
				this.objSequence = null;

				// initialize
				this.blnAutoStart = true;
				this.blnAutoAdjust = true;
				this.blnEnabled = true;

				this.blnzAutoStart = true;
				this.blnzAutoAdjust = true;
				this.blnzEnabled = true;

				// Back to InitializeCM so the property setters and Initialize accept changes
				// again; blnCycle is left as it was.
				this.enmCMStatus = CMState.InitializeCM;
			}
			catch (Exception ex)
			{
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("clsCM", Severity.Error, ex.Message);
			}
		}
		#endregion
		#region Internal Methodes (called from other objects)
		/// <summary>
		/// called by the sequnce to inform process status
		/// </summary>
		/// <param name="ProgressValue">
		/// Value of the progress
		/// </param>
		internal void FncProgressState(ref int ProgressValue)
		{
			// The value is passed on as received; CM does not range-check it.
			OnProgressState(ProgressValue);
		}

		/// <summary>
		/// called by sequence to retrurn error code
		/// </summary>
		/// <param name="sResponseCode">
		/// response code if condotion met
		/// </param>
		/// <param name="sRecordName">
		/// response record name
		/// </param>
		/// <param name="ErrorCode">
		/// error code
		/// </param>
		/// <returns>
		/// Action Code
		/// </returns>
		internal EnmErrorActionCode FncRecordError(ref string sResponseCode, ref string sRecordName, ref RecordStateCode ErrorCode)
		{
			// store the variables locally
			this.strResponseCode = sResponseCode;
			this.strRecordName = sRecordName;

			// default action code
			EnmErrorActionCode doCMAction = EnmErrorActionCode.EnmError;

			// Raised after RecordName and ResponseCode are stored, so handlers can read them from
			// this CM during the event.
			doCMAction = OnRecordError(ErrorCode, doCMAction);
			return doCMAction;
		}

		/// <summary>
		/// called by the sequence com action to describe a sequence state
		/// </summary>
		/// <param name="State">
		/// Sequence State, can be begining, ending or failed
		/// </param>
		internal void FncSequenceState(SequenceState State)
		{
			// Handlers are notified first. For EnmSequenceEnd they still see the settings the
			// sequence ran with, and pending z values are applied afterwards.
			OnSequenceState(State);

			// if ending
			if (State == SequenceState.EnmSequenceEnd)
			{
				InitializeProp();
			}
		}

		/// <summary>
		/// called by the sequence to query if the sequence can be started
		/// </summary>
		/// <returns>
		/// Start or do not start sequence
		/// </returns>
		internal SequenceAction FncStartSequence()
		{
			// default action code
			// do sequencing
			SequenceAction doCMAction = SequenceAction.StartSequence;

			// if not autostart
			if (!this.blnAutoStart)
			{
				// raise event
                doCMAction = OnStartSequence(doCMAction);
			}
			return doCMAction;
		}

		/// <summary>
		/// called by sequence to query if the result can be adjust
		/// </summary>
		/// <returns>
		/// do not adjust or adjust
		/// </returns>
		internal EnmAdjustAction FncStartAdjust()
		{
			EnmAdjustAction doCMAction = EnmAdjustAction.EnmStartAdjust;
			// not auto adjust
			if (!blnAutoAdjust)
			{
				doCMAction = OnStartAdjust(doCMAction);
			}
			return doCMAction;
		}
		#endregion

		#region Private subs and functions
		/// <summary>
		/// To initialize value with New
		/// If save-flag true is shifting these property-datas to Zprpoperty
		///	If this is not done Zproperty remains with defalt values; which is wrong
		/// Call this once at the end of caliration normal or in case of error
		/// Call only if sequence has ended and error has occurred
		/// </summary>
		private void InitializeProp()
		{
			// if unstored data
			if (this.blnAutoStart != this.blnzAutoStart)
			{
				// This goes through the property setters, so the state rule applies again:
				// AutoStart and AutoAdjust only change if the state is InitializeCM or
				// WaitForStartSequence at this point.
				this.AutoStart = blnzAutoStart;
			}

			// if unstored data
			if (this.blnAutoAdjust != this.blnzAutoAdjust)
			{
				this.AutoAdjust = blnzAutoAdjust;
			}

			// if unstored data
			if (this.blnEnabled != this.blnzEnabled)
			{
				// Enabled also goes through EnableSequence. A refusal keeps the old value and
				// raises EnmInitialisationFailed from within the end-of-sequence notification.
				this.Enabled = blnzEnabled;
			}
		}
		#endregion

		#region Event-Methods
		/// <summary>
		/// Invokes the Event handler
		/// </summary>
		/// <param name="state">
		/// Sequence state
		/// </param>
		private void OnSequenceState(SequenceState state)
		{
			if (SequenceStateEvent != null)
			{
				this.SequenceStateEvent(this, new CMSequenceStateEventArgs(state));
			}
		}

		/// <summary>
		/// Invokes the Event handler
		/// </summary>
		/// <param name="doAction">
		/// Sequence states
		/// </param>
		private SequenceAction OnStartSequence(SequenceAction doAction)
		{
			CMStartSequenceEventArgs e = new CMStartSequenceEventArgs(doAction);
			if (this.StartSequence != null)
			{
				this.StartSequence(this, e);
			}
			return e.DoAction;
		}

		/// <summary>
		/// Invokes the Event handler
		/// </summary>
		/// <param name="doAction">
		/// Start or do not start
		/// </param>
		private EnmAdjustAction OnStartAdjust(EnmAdjustAction doAction)
		{
			CMActionCodeEventArgs e = new CMActionCodeEventArgs(doAction);
			if (this.StartAdjust != null)
			{
				// Invokes the Event handler
				this.StartAdjust(this, e);
			}
			return e.AdjustAction;
		}

		/// <summary>
		/// Invokes the Event handler
		/// </summary>
		/// <param name="errorCode">
		/// error code
		/// </param>
		/// <param name="doAction">
		/// Set doAction to error or continue
		/// </param>
		private EnmErrorActionCode OnRecordError(RecordStateCode errorCode, EnmErrorActionCode doAction)
		{
			CMRecordErrorEventArgs e = new CMRecordErrorEventArgs(errorCode, doAction);
			if (this.RecordError != null)
			{
				// Invokes the Event handler
                this.RecordError(this, e);
			}
			return e.DoAction;
		}

		/// <summary>
		/// Invokes the Event handler
		/// </summary>
		/// <param name="progressValue">
		/// progress value
		/// </param>
		private void OnProgressState(int progressValue)
		{
			if (this.ProgressState != null)
			{
				// Invokes the Event handler
				this.ProgressState(this, new CMProgressStateEventArgs(progressValue));
			}
		}
		#endregion
		#endregion

	}
}
