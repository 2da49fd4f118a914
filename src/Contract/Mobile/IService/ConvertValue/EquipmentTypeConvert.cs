/*
 * Builds a GID-to-ID lookup of active equipment types and caches it in the call context under a
 * key built from param. On a cache miss it reads the tenant's domain-filter rule. If the rule is
 * on, it limits rows to the user's domains, then queries the driver service. param only changes
 * the cache key; it is never used as a query condition.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    public class EquipmentTypeConvert : IEquipmentTypeConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The login user is used below only after the IsLogin check passes.
            var login = UserContext.GetLoginUser();
            // Example: param "A" reads the key "EquipmentTypeConvertA". A non-null hit skips the
            // service calls entirely.
            Dictionary<string, string> EquipmentTypeConvert = CallContext.LogicalGetData("EquipmentTypeConvert" + param) as Dictionary<string, string>;
            if (EquipmentTypeConvert == null)
            {
                EquipmentTypeConvert = new Dictionary<string, string>();
                // When the user is not logged in, the empty dictionary is returned and not cached,
                // so a later call queries again.
                if (!UserContext.IsLogin()) { return EquipmentTypeConvert; }
                Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters parameters = new Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters();
                parameters.PageInfo = new Quantum.FrameWorkCore.EFEx.DynamicSearch.PageInfo { CurrentPage = 1, IsPaging = false, SortField = "EQUIPMENT_TYPE_ID ASC", PageSize = 99999 };


                // Looks up the domain-filter setting for the user's TTID; only the first returned
                // row is checked.
                var result2 = DriverServiceProxy.GetInstance().GetDomainFilteRuleByTTID(login.TTID);
                // The domain filter is applied only when that first row's SETTING_VALUE is exactly
                // "Y".
                if (result2.Any() && result2[0].SETTING_VALUE == "Y")
                {
                    parameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem { Field = "DOMAIN_NAME", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Include, Value = login.AllDomain });
                }
                parameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem { Field = "IS_ACTIVE", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal, Value = "Y" });
                List<SCM.Mobile.DTO.Query.EquipmentTypeQueryDTO> result = DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryList(ref parameters);
                if (result != null && result.Count > 0 && result.Any())
                {
                    // ToDictionary throws if two rows share a GID. With no rows, the empty
                    // dictionary stays in place.
                    EquipmentTypeConvert = result.ToDictionary(l => l.EQUIPMENT_TYPE_GID, l => l.EQUIPMENT_TYPE_ID);
                }
                // An empty result is cached as well, so later calls with the same param do not
                // query again.
                CallContext.LogicalSetData("EquipmentTypeConvert" + param, EquipmentTypeConvert);
            }

            return EquipmentTypeConvert;

        }
    }
}
