/*
 * Where a value's change came from; None is zero, the default.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum ModifiedSource
    {
        None,
        LoadedDataset,
        Upload,
        UserEntry
    }
}
