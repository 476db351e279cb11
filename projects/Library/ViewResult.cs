/*
 * Result codes of the IView calls. Nearly every name is an alias that shares the value of OK or
 * Error.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The result of an <see cref="IView"/> call: 0 is success, anything else a failure.
    /// </summary>
    public enum ViewResult
    {
        OK = 0,
        Error = 1,
        /// <summary>
        /// This is an alias of OK. Aliases share a value, so a switch cannot have separate case
        /// labels for OK and any of its aliases.
        /// </summary>
        eOKBreakDispatchMessage = OK,
        /// <summary>
        /// Value 3 has no aliases, and callers that test only for OK treat it as a failure.
        /// </summary>
        eErrorBreakDispatchMessage = 3,
        EVRES_UNHANDLED = 4,
        NotImplemented = 5,
        NoAppletItemManager = 6,
        // Other spellings the callers use for the same members.
        Success = OK, Ok = OK, NoError = OK, viewResultOk = OK, VIEW_OK = OK, VR_OK = OK, ViewOk = OK, okay = OK,
        EV_OK = OK, Empty = OK, vrSuccess = OK, EVRES_HANDLED = OK, Handled = OK, RET_OK = OK, eOk = OK,
        DRAVEVIO_OK = OK, vrssOK = OK, ESuccess = OK, ifvrOk = OK, DTM_NO_ERROR = OK, dtaccaOK = OK,
        DTG_NOERROR = OK, No_Error = OK, VIEW_HRESULT_OK = OK,
        ERROR = Error, Fail = Error, Failed = Error, FAILED = Error, FAIL = Error, No = Error, viewResultError = Error,
        dtaccaFailure = Error, Failure = Error, VR_NOK = Error, BAD = Error, nok = Error, FailureLowest = Error,
        eError = Error, vrssError = Error, EFail = Error, ifvrNotOk = Error, DTM_ERROR_RUNTIME_ERROR = Error,
        DTG_ERROR = Error, ViewError = Error, ERR_UNKNOWN = Error, DRAVEVIO_ERROR = Error, Fatal = Error,
        VIEW_FAILED = Error, ErrorOccurred = Error, vrError = Error, RET_INTERNAL_ERROR = Error, NOTOK = Error,
        VIEW_HRESULT_FAIL = Error,
    }
}
