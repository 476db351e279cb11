using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public static class UploadDownloadHandleByDriverUtils
    {
        private const char ITEM_SEPARATOR = ',';
        private const char CONTENT_SEPARATOR = '=';

        /// <summary>
        /// Cache shared by all callers for the life of the process.
        /// </summary>
        private static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilitieses;

        private static string cachedResponseString;

        public static IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetResponsibilitiesFromString(string responseString)
        {
            // Once built, the cached dictionary is returned while responseString matches the
            // string it was built from; a different one is parsed again.
            if(responsibilitieses != null && string.Equals(cachedResponseString, responseString))
            {
                return responsibilitieses;
            }

            // The cache is assigned before parsing, so an empty or failed input leaves an empty
            // dictionary cached for that string.
            responsibilitieses = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
            cachedResponseString = responseString;

            if(string.IsNullOrEmpty(responseString))
            {
                return responsibilitieses;
            }

            // Expected format is "Request=Responsible" pairs joined by commas, the same form
            // ResponsibilitiesToString produces.
            var items =responseString.Split(ITEM_SEPARATOR);

            foreach(var item in items)
            {
                try
                {
                    var content = item.Split(CONTENT_SEPARATOR);
                    // Enum.Parse is case sensitive here; a missing '=' makes content[1] throw, and
                    // a repeated request makes Add throw.
                    var request = (OnlineParameterizeRequest)Enum.Parse(typeof(OnlineParameterizeRequest), content[0]);
                    OnlineParameterizeResponsibilities responsibility = new OnlineParameterizeResponsibilities();
                    responsibility.UploadDownloadHandlingBy =  (ResponsibleForUploadDownload)Enum.Parse(typeof(ResponsibleForUploadDownload), content[1]);
                    responsibilitieses.Add(request, responsibility);
                }
                catch (Exception)
                {
                    // Any bad item discards all entries parsed so far, so the result is all or
                    // nothing.
                    responsibilitieses.Clear();

                    return responsibilitieses;
                }
            }

            return responsibilitieses;
        }

        public static string ResponsibilitiesToString(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            string sRepresentation = string.Empty;
            foreach (var item in responsibilites)
            {
                string sContent = item.Key.ToString() + CONTENT_SEPARATOR + item.Value.UploadDownloadHandlingBy.ToString();
                // A separator follows every pair; the last one is trimmed below, so one entry
                // gives "Request=Responsible".
                sRepresentation = sRepresentation + sContent + ITEM_SEPARATOR;
            }

            if(!string.IsNullOrEmpty(sRepresentation))
            {
                if (sRepresentation[sRepresentation.Length - 1] == ITEM_SEPARATOR)
                {
                    sRepresentation = sRepresentation.Substring(0, sRepresentation.Length - 1);
                }
            }
            return sRepresentation;
        }

        /// <summary>
        /// Modifies the passed dictionary in place and always returns true, including for null.
        /// </summary>
        public static bool ValidateAndRectifyResponsibilities(IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilites)
        {
            //Upload Download Handling by Client Application can not be supported if DTM is proving the user interface for Online Parameterize.
            //So Always remove the entry for 'OnlineParameterizeRequest.UploadDeviceConfiguration' AND 'OnlineParameterizeRequest.DownloadDeviceConfiguration' 
            //from the responsibilites dictionary, if they are present.
            if (responsibilites == null)
            {
                return true;
            }

            OnlineParameterizeResponsibilities value = null; ;
            if (responsibilites.TryGetValue(OnlineParameterizeRequest.UploadDeviceConfiguration, out value))
            {
                responsibilites.Remove(OnlineParameterizeRequest.UploadDeviceConfiguration);
            }
            if (responsibilites.TryGetValue(OnlineParameterizeRequest.DownloadDeviceConfiguration, out value))
            {
                responsibilites.Remove(OnlineParameterizeRequest.DownloadDeviceConfiguration);
            }
           
            return true;
        }

        public static bool IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest onlineParameterizeRequest, IExposed exposed)
        {
            // Goes through the shared cache, so a responsibilities string is parsed again only
            // when it differs from the last one. A null exposed throws here.
            IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> responsibilitieses = GetResponsibilitiesFromString(exposed.UploadDownloadResponsibilities());

            OnlineParameterizeResponsibilities responsibility = null;
            // Returns false when the driver handling call gives null or the request has no entry.
            if (exposed.UploadDownloadHandlingByDriver() != null && responsibilitieses.TryGetValue(onlineParameterizeRequest, out responsibility))
            {
                if (responsibility.UploadDownloadHandlingBy.Equals(ResponsibleForUploadDownload.DRIVER))
                {
                   return true;
                }
            
            }
           return false;
        }
    }
}
