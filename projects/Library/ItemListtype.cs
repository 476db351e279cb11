/*
 * Kinds of item list; siISA5_Variables shares DEVICE's value, zero.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum ItemListtype
    {
        DEVICE,
        INSTANCE,
        siISA5_Variables = DEVICE,
    }
}
