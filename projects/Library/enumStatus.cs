namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Device status categories DTGStatus shows, in the order of its icon list.
    /// </summary>
    public enum enumStatus
    {
        current_device_good = 0,
        current_device_outofspec = 1,
        current_device_undertest = 2,
        current_device_maintanance_required = 3,
        current_device_bad = 4
    }
}
