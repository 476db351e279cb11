namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// States of the CM front end; Null (0) is the state before any initialisation.
	/// </summary>
	public enum CMState
	{
		Null = 0,
		InitializeCM,
		WaitForStartSequence,
		PreStartSequence,
		StartSequence,
		WaitForCyclicCom,
		CyclicCom,
		ReadActive,
		WriteActive,
		DynamicActive,
		AdjustActive
	}

	/// <summary>
	/// The record error states a filter applies to; the values are those of the record state item
	/// (RecordState 0x10 to 0x12 and 0x20 to 0x22).
	/// </summary>
	public enum RecordStateCode
	{
		ReadResponseReceive = 0x10,
		ReadRequestError = 0x11,
		ReadDecodingError = 0x12,
		WriteResponseReceive = 0x20,
		WriteRequestError = 0x21,
		WriteDecodingError = 0x22
	}

	/// <summary>
	/// What a record does after an error; repeat, ignore and error carry the record action values
	/// written to the response-control item (RecordState.RECORD_ACTION_*).
	/// </summary>
	public enum EnmErrorActionCode
	{
		EnmNone = 0,
		EnmRepeat = 1,
		EnmIgnore = 2,
		EnmError = 4,
		EnmSequenceAbort = 8
	}

	/// <summary>
	/// Sequence states reported through CM.SequenceStateEvent.
	/// </summary>
	public enum SequenceState
	{
		EnmReady,
		EnmReading,
		EnmWriting,
		EnmDynamic,
		EnmSequenceEnd,
		EnmConnectionFailed,
		EnmInitialisationFailed
	}

	/// <summary>
	/// Answer to a start request; CMSequence casts it to DoActionSequence, so the values match
	/// DoActionReady and DoActionStart.
	/// </summary>
	public enum SequenceAction
	{
		None = 0,
		StartSequence = 1
	}

	/// <summary>
	/// Answer to an adjust request.
	/// </summary>
	public enum EnmAdjustAction
	{
		EnmNone = 0,
		EnmStartAdjust = 1
	}

	/// <summary>
	/// Actions CMSequence performs on its sequence and records.
	/// </summary>
	internal enum DoActionSequence
	{
		DoActionReady = 0,
		DoActionStart = 1,
		DoActionStartCycle,
		DoActionStopCycle,
		DoActionReadActive,
		DoActionWriteActive,
		DoActionDynamicActive,
		DoActionAdjust,
		DoActionAbort
	}
}
