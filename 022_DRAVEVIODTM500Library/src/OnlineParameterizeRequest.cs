namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Online parameterization operations, easy setup variants and cancel.
    /// </summary>
    public enum OnlineParameterizeRequest
    {
        None,
        Upload,
        Download,
        EasySetupUpload,
        EasySetupDownload,
        Cancel
    }
}
