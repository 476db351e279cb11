/*
 * Communication protocol choices; HART is zero, so it is the default.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum Protocol
    {
        HART,
        PROFIBUS,
        None
    }
}
