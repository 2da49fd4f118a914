/*
 * Finds truck records whose EQUIPMENT_ID or LICENSE_PLATE_NO equals the given ID. The query asks
 * for page 1 of up to 99999 rows, and the proxy's list is cast to the caller's type.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class TruckValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            // Both conditions compare the same id and share OrGroup "key". No IS_ACTIVE condition
            // is added, unlike the equipment-type lookup.
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "EQUIPMENT_ID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "LICENSE_PLATE_NO",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            return DriverServiceProxy.GetInstance().GetTruckMstByQueryList(ref param_model) as List<T>;
        }
    }
}
