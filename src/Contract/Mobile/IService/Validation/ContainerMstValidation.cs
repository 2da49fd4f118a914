/*
 * Looks up container records whose CONTAINER_NO equals the given ID, requesting page 1 with a page
 * size of 99999 through the driver service proxy.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class ContainerMstValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "CONTAINER_NO",
                Method = QueryMethod.Equal,
                Value = id
            });
            // The as cast yields null instead of throwing when T is not the list type the proxy
            // returns.
            return DriverServiceProxy.GetInstance().GetContainerMstByQueryList(ref param_model) as List<T>;
        }
    }
}
