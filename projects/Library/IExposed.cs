/*
 * Gives callers a DTM's user-action log, SVD file path and upload/download handler.
 */
namespace DRAVEVIO.DTM500.Library
{
    public interface IExposed
    {
        IUserActionLog GetUserActionLog();
        string GetSVDFilepath();
        void UpdateHart7CommunicationHandle();
        IUploadDownloadHandlingByDriver UploadDownloadHandlingByDriver();
        string UploadDownloadResponsibilities();
    }
}
