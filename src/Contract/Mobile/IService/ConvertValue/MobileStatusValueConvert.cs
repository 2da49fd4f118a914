/*
 * Maps status IDs to descriptions for one status type, caching the result per request under a key
 * built from the type. On a cache miss it asks the driver service for that type's values, if the
 * user is logged in. It then stores the dictionary, even an empty one, before returning it.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    public class MobileStatusValueConvert : IMobileStatusValueConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string statusType)
        {

            // Example: statusType "ORDER" uses the cache key "MobileStatusValueConvertORDER".
            string name = "MobileStatusValueConvert" + statusType;
            var cofig = PerRequestData.GetValue(name) as Dictionary<string, string>;
            if (cofig != null)
            {
                // A cached empty dictionary is also returned, since only null counts as a miss.
                return cofig;
            }

            var dictionary = new Dictionary<string, string>();
            if (UserContext.IsLogin())
            {
                var loginUser = UserContext.GetLoginUser();

                var statusValues = DriverServiceProxy.GetInstance().GetStatusValuesByType(statusType);
                if (statusValues != null && statusValues.Count > 0)
                {
                    // Rows are filtered again by STATUS_TYPE, so a row of another type returned by
                    // the service is dropped.
                    foreach (var statusValue in statusValues.Where(l => l.STATUS_TYPE == statusType).ToList())
                    {
                        // Add throws if two rows of the type share a STATUS_ID.
                        dictionary.Add(statusValue.STATUS_ID, statusValue.DESCRIPTION);
                    }
                }
            }

            // Stored even when the user is not logged in, so the empty result holds for the rest
            // of the request.
            PerRequestData.SetValue(name, dictionary);
            return dictionary;
        }
    }
}
