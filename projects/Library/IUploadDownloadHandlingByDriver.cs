/*
 * Lets a driver run an online parameterize request with a completion callback and a progress
 * frame, and maps each request kind to its responsibilities.
 */
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public interface IUploadDownloadHandlingByDriver
    {
        GeneralCodes Do(OnlineParameterizeRequest onlineParameterizeRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress showProgressInFrame);
        IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities { get; }
    }
}
