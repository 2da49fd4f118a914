/*
 * Fetches active equipment types whose ID or GID equals the given value, with one proxy query on
 * page 1 of up to 99999 rows.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class EquipmentTypeValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            // Both identifier conditions compare the same incoming id and share the OrGroup value
            // "key". The IS_ACTIVE condition below has no OrGroup and is added on its own.
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "EQUIPMENT_TYPE_ID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "EQUIPMENT_TYPE_GID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            // Keeps only rows whose IS_ACTIVE flag is exactly "Y".
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "IS_ACTIVE",
                Method = QueryMethod.Equal,
                Value = "Y",
            });
            // The as cast gives null rather than an exception when T differs from the proxy's
            // element type.
            return DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryList(ref param_model) as List<T>;
        }
    }
}
