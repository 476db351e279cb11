namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// RecordSequence--This enum is used for Determining the Performance of operation in the RecordSequence
    /// </summary>
    public enum RecSeqStatus
    {
        /// <summary>
        /// Outcome of a record or sequence operation; one success value also reports dropped
        /// invalid records.
        /// </summary>
        EmptyRecordOrSequence,
        Success,
        SequenceNotExists,
        SequenceInProgress,
        Error,
        InValidRecords,
        Success_InvalidRecordsRemoved
    }
}
