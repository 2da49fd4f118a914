/*
 * Builds a lookup from equipment type GID to equipment type ID for display conversion. For a
 * logged-in user it fetches every equipment type, sorted by ID, through the driver service proxy.
 * Otherwise only the placeholder entry is returned.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    public class ConvertEquipmentType : IConvertEquipmentType, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // The " " to "" entry is always present, so the result is never empty, even when the
            // user is not logged in.
            var dic = new Dictionary<string, string> { { " ", "" } };

            if (UserContext.IsLogin())
            {
                Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters parameters = new Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters();
                // Sets IsPaging false and a page size of 99999 so that all rows come back in one
                // call.
                parameters.PageInfo = new Quantum.FrameWorkCore.EFEx.DynamicSearch.PageInfo { CurrentPage = 1, IsPaging = false, SortField = "EQUIPMENT_TYPE_ID ASC", PageSize = 99999 };


                List<SCM.Mobile.DTO.Query.EquipmentTypeQueryDTO> result = DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryList(ref parameters);
                if (result != null && result.Count > 0)
                {
                    // Dictionary.Add throws if two rows share a GID or a row's GID is " ".
                    result.ForEach(l => { dic.Add(l.EQUIPMENT_TYPE_GID, l.EQUIPMENT_TYPE_ID); });
                }
            }
            return dic;
        }


    }
}
