namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Says whether the library or the driver does an upload or download.
    /// </summary>
    public enum ResponsibleForUploadDownload
    {
        Library,
        Driver,
        // Other spellings the callers use for the same members.
        DRIVER = Driver,
        DeviceDriver = Driver,
    }
}
