/*
 * The host uses this callback to initialize a start-always view, fetch and verify datasets for
 * diagnosis comparison or single data access, and query online device and comparison status. Each
 * member reports its result as a bool.
 */
using System;


namespace DRAVEVIO.DTM500.Library
{
    public interface IDTMStartAlwaysCallback
    {
        bool VerifyDataset();
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
    }
}
