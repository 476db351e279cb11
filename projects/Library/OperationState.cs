/*
 * Progress states, in order, for database load and save, import, export, read and write sequences
 * and driver operations. Each has InProgress, Completed and Failed after None, so
 * LoadFromDatabaseInProgress is 1 and DriverOperationFailed is 21.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum OperationState
    {
        None,
        LoadFromDatabaseInProgress,
        LoadFromDatabaseCompleted,
        LoadFromDatabaseFailed,
        SaveToDatabaseInProgress,
        SaveToDatabaseCompleted,
        SaveToDatabaseFailed,
        ImportInProgress,
        ImportCompleted,
        ImportFailed,
        ExportInProgress,
        ExportCompleted,
        ExportFailed,
        ReadSequenceInProgress,
        ReadSequenceCompleted,
        ReadSequenceFailed,
        WriteSequenceInProgress,
        WriteSequenceCompleted,
        WriteSequenceFailed,
        DriverOperationInProgress,
        DriverOperationCompleted,
        DriverOperationFailed
    }
}
