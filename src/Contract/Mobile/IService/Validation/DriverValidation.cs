/*
 * Finds drivers that match one ID either by phone number or by account ID. It runs one proxy query
 * for each field, each asking for page 1 of up to 99999 rows, and merges the two lists into one
 * without repeats.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class DriverValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model1 = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            param_model1.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "PHONE",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            List<DriverMstQueryDTO> result1 = DriverServiceProxy.GetInstance().GetDriverMstByQueryList(ref param_model1);
            SearchParameters param_model2 = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            param_model2.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "ACCOUNT_ID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            List<DriverMstQueryDTO> result2 = DriverServiceProxy.GetInstance().GetDriverMstByQueryList(ref param_model2);
            // Phone matches come first, so a driver found by both queries keeps its phone-query
            // row. Rows collapse on ACCOUNT_ID plus SP_GID, and a null SP_GID counts as empty.
            // Example: a phone list of {A1,S1} and an account list of {A1,S1} and {A2,null} give
            // {A1,S1} and then {A2,null}.
            return result1.Concat(result2)
                .GroupBy(a => new { ACCOUNT_ID = a.ACCOUNT_ID, SP = a.SP_GID ?? "" })
                .Select(g => g.First()).ToList() as List<T>;
        }
    }
}
