/*
 * Looks up trailer records whose TRAILER_PLATE_NO equals the given ID. The public override hands
 * the work to a private static helper that builds the query and calls the proxy.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class TrailerMstValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            return GetByID<T>(id);
        }
        /// <summary>
        /// Uses no instance state. It requests page 1 with a page size of 99999, and returns null
        /// through the as cast when T does not match the proxy's list type.
        /// </summary>
        private static List<T> GetByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "TRAILER_PLATE_NO",
                Method = QueryMethod.Equal,
                Value = id
            });
            return DriverServiceProxy.GetInstance().GetTrailerMstByQueryList(ref param_model) as List<T>;
        }
    }
}
