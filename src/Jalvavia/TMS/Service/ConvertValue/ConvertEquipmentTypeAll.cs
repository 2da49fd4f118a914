/*
 * Builds the value-to-text map used to display equipment types. Each active type matching the
 * logged-in user's TTID maps its GID to "ID(DOMAIN)", requested in ascending ID order. Without a
 * logged-in user, only the blank entry is returned.
 */
using Autofac;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Basic;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace Jalvavia.TMS.Service.ConvertValue
{
    public class ConvertEquipmentTypeAll : IEquipmentTypeAllConvert
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The blank entry maps a single space to an empty string and is present in every
            // result, whether or not a user is logged in.
            Dictionary<string, string> dic = new Dictionary<string, string>(){
                { " ", "" }
            };
            if (UserContext.IsLogin())
            {
                SearchParameters param_model = new SearchParameters()
                { PageInfo = new PageInfo() { CurrentPage = 1, IsPaging = false, SortField = "EQUIPMENT_TYPE_ID ASC", PageSize = 99999 }
                };
                param_model.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem()
                {
                    Field = "IS_ACTIVE",
                    Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal,
                    Value = "Y",
                });
                param_model.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem()
                {
                    Field = "TTID",
                    Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.ContainsTTID,
                    Value = UserContext.GetLoginUser().TTID,
                });
                List<EquipmentTypeQueryDTO> result = DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryListNoFilter(ref param_model);
                if (result != null && result.Count > 0)
                {
                    result.ForEach(l =>
                    {
                        // Add throws if a GID is null or already in the map, including a GID equal
                        // to " ". A null DOMAIN_NAME produces text such as "T1()". Example: GID G1
                        // with ID T1 and domain D1 gives the entry G1 → "T1(D1)".
                        dic.Add(l.EQUIPMENT_TYPE_GID, l.EQUIPMENT_TYPE_ID + "(" + l.DOMAIN_NAME + ")");
                    });
                }
            }
            return dic;
        }
    }
}
