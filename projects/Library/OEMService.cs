/*
 * States of an OEM service, from not supported (zero) up to accepted.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum OEMService
    {
        OEMSERVICE_STATE_NOT_SUPPORTED,
        OEMSERVICE_STATE_SUPPORTED,
        OEMSERVICE_STATE_REQUESTED,
        OEMSERVICE_STATE_ACCEPTED,
    }
}
