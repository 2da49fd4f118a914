/*
 * Builds a GID-to-ID lookup of active equipment types, narrowed by domain. The first entry of the
 * child-domain configuration converter decides whether the user's own domains limit the query. A
 * non-empty param always adds an exact domain filter. The filtered query then goes to the driver
 * service, and each row becomes one dictionary entry.
 */
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.Utility;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.ConvertValue.RoleManage;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    /// <summary>
    /// 设备类型根据域进行过滤的方法。该方法根据所属域来过滤数据,如果用户的域属性为公共域的
    /// 用户,则可以看到所有的设备。如果表格的属性是非公共域的，则只能看见自己和对应子域的数据
    /// </summary>
    public class ConvertEuipmentTypeWithDomain : IConvertEuipmentTypeWithDomain, IConvertValue
    {
        /// <summary>
        /// 根据注册的类型进行处理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            var dic = new Dictionary<string, string>();

            if (UserContext.IsLogin())
            {
                Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters parameters = new Quantum.FrameWorkCore.EFEx.DynamicSearch.SearchParameters();
                parameters.PageInfo = new Quantum.FrameWorkCore.EFEx.DynamicSearch.PageInfo { CurrentPage = 1, IsPaging = false, SortField = "EQUIPMENT_TYPE_ID ASC", PageSize = 99999 };

                // Only active types (IS_ACTIVE = "Y") are listed, whatever the domain settings
                // are.
                parameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem { Field = "IS_ACTIVE", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal, Value = "Y" });

                // Resolves the registered IConfigConvertChildDomain converter; its first key
                // states the domain mode.
                var cf = Quantum.Framework.Core.StandardLib.WebUI.AttributeTool.ConvertValueRegister.ResolveConvertValue<IConfigConvertChildDomain>().GetConvertDictionary("");


                var userOwnerDomain = UserContext.GetLoginUser();
                if (cf.Any())
                {
                    // Only the first configuration entry is read. If the configuration is empty,
                    // no user-domain filter is applied.
                    var validDescration = cf.FirstOrDefault();
                    // Example: first key "PUBLIC" means no user-domain filter. Any other key with
                    // an empty param limits rows to the user's AllDomain.
                    if (validDescration.Key != "PUBLIC")
                    {
                        //非公共域进行过滤
                        if (param.IsNullOrEmpty())
                        {
                            // Include matches DOMAIN_NAME against the logged-in user's AllDomain
                            // value.
                            parameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem { Field = "DOMAIN_NAME", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Include, Value = userOwnerDomain.AllDomain });
                        }
                    }
                }

                //如果传递过来的属性有域属性，则进行域的过滤
                if (param.IsNotNullOrEmpty())
                {
                    // Example: param "D1" keeps only rows whose DOMAIN_NAME equals "D1". This also
                    // replaces the user-domain filter, which is skipped when param is set.
                    parameters.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem { Field = "DOMAIN_NAME", Method = Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal, Value = param });
                }

                List<SCM.Mobile.DTO.Query.EquipmentTypeQueryDTO> result = DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryList(ref parameters);
                if (result != null && result.Count > 0)
                {
                    // Add throws if the service returns two rows with the same GID.
                    result.ForEach(l => { dic.Add(l.EQUIPMENT_TYPE_GID, l.EQUIPMENT_TYPE_ID); });

                }

            }
            // Returns an empty dictionary when the user is not logged in or no rows match.
            return dic;
        }


    }
}
