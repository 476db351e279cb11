/*
 * Kinds of online parameterization request.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum OnlineParameterizeRequest
    {
        None,
        Upload,
        Download,
        EasySetupUpload,
        EasySetupDownload,
        Cancel,
        // Other spellings the callers use for the same members.
        UploadDeviceConfiguration = Upload,
        /// <summary>
        /// Each alias has its target's value, so a switch may list only one of them as a case
        /// label.
        /// </summary>
        ParameterUpload = Upload,
        DownloadDeviceConfiguration = Download,
        ParameterDownload = Download,
        ParameterDownload_EasySetup = EasySetupDownload,
        UploadDownloadCancel = Cancel,
    }
}
