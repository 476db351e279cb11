using System;

namespace DRAVEVIO.DTM500.Library
{
	#region Event Class
	/// <summary>
	/// Event arguments
	/// </summary>
	public class CMActionCodeEventArgs : EventArgs
	{
		/// <summary>
		/// Created for each raise with the value CM passes in. All handlers of that raise share
		/// this instance, so a change to AdjustAction is visible to later handlers.
		/// </summary>
		private EnmAdjustAction enmdoAction;
		///<summary>
		///Constructor
		///</summary>
		public CMActionCodeEventArgs(EnmAdjustAction doAction)
		{
			this.enmdoAction = doAction;
		}

		///<summary>
		///If CM receives adjust event you can decide here to do or not to do an adjustment.
		///</summary>
		public EnmAdjustAction AdjustAction
		{
			get
			{
				return this.enmdoAction;
			}
			set
			{
				this.enmdoAction = value;
			}
		}
	}

	/// <summary>
	/// A new instance is created for every raise, and its state cannot be changed afterwards.
	/// </summary>
	public class CMSequenceStateEventArgs : EventArgs
	{
		private SequenceState enumState;

		///<summary>
		///Constructor
		///</summary>
		public CMSequenceStateEventArgs(SequenceState state)
		{
			this.enumState = state;
		}

		///<summary>
		///Returns the current state of CM "sequence state".  
		///</summary>
		public SequenceState State
		{
			get
			{
				return enumState;
			}
		}
	}
	
	/// <summary>
	/// One instance per raise. ErrorCode is fixed, while a DoAction set by one handler is what
	/// later handlers of the same raise see.
	/// </summary>
	public class CMRecordErrorEventArgs : EventArgs
	{
		private EnmErrorActionCode enumDoAction;
		private RecordStateCode enmErrorCode;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ErrorCode">
		/// Error Code
		/// </param>
		/// <param name="doAction">
		/// Action flag
		/// </param>
		public CMRecordErrorEventArgs(RecordStateCode ErrorCode, EnmErrorActionCode doAction)
		{
			this.enmErrorCode = ErrorCode;
			this.enumDoAction = doAction;
		}

		/// <summary>
		/// If RecordError occurs,you can decide here to do or not to do.
		/// If doAction is set to EnmSkip CM will redo the record.
		/// </summary>
		public RecordStateCode ErrorCode
		{
			get
			{
				return this.enmErrorCode;
			}
		}

		/// <summary>
		/// if try then abort to their lockrecord position
		/// if try then action will try to do agian the record automatically
		/// if try and fail then error event will be posted and done will not be called
		/// </summary>
		public EnmErrorActionCode DoAction
		{
			get
			{
				return enumDoAction;
			}
			set
			{
				this.enumDoAction = value;
			}
		}
	}

	public class CMStartSequenceEventArgs : EventArgs
	{
		private SequenceAction enumDoAction;

		///<summary>
		///Constructor
		///</summary>
		public CMStartSequenceEventArgs(SequenceAction doAction)
		{
			this.enumDoAction = doAction;
		}

		/// <summary>
		/// If the sequence is waiting for start you can decide here to start
		/// or not to start the sequence. Set the argument doAction to StartSequenceCodes.EnmStartSequence Or to StartSequenceCodes.EnmDoNotStartSequence.
		/// </summary>
		public SequenceAction DoAction
		{
			get
			{
				return this.enumDoAction;
			}
			set
			{
				this.enumDoAction = value;
			}
		}
	}

	/// <summary>
	/// Carries the int CM received, unchanged; nothing here enforces a percentage range.
	/// </summary>
	public class CMProgressStateEventArgs : EventArgs
	{
		private int intProgressValue;

		///<summary>
		///Constructor
		///</summary>
		public CMProgressStateEventArgs(int progressValue)
		{
			this.intProgressValue = progressValue;
		}

		/// <summary>
		/// The state of the progressing of the sequence you can get here or pass this value to progress dialog.
		/// This value is a percentage value e.g 36.
		/// </summary>
		public int ProgressValue
		{
			get
			{
				return intProgressValue;
			}
		}
	}
	#endregion
}
