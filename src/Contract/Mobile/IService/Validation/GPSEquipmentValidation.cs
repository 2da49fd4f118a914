/*
 * Holds two validators that look up GPS equipment by GPS_ID or GPS_GID through the same proxy
 * query, each asking for page 1 of up to 99999 rows. The second validator adds a condition that
 * keeps only records flagged as temperature equipment. Both build one search with their conditions
 * and return the proxy's list cast to the caller's type.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Query;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class GpsEquipmentValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            // GPS_ID and GPS_GID are both compared to the one incoming id and carry the same
            // OrGroup "key".
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "GPS_ID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "GPS_GID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            return DriverServiceProxy.GetInstance().GetGPSEquipmentByQueryList(ref param_model) as List<T>;
        }
    }
    /// <summary>
    /// Runs the same lookup as GpsEquipmentValidation, plus an IS_TEMPERATURE = "Y" condition that
    /// has no OrGroup.
    /// </summary>
    public class TemperatureEquipmentValidation : ValidationAbstract
    {
        public override List<T> GetModelByID<T>(string id)
        {
            SearchParameters param_model = new SearchParameters()
            { PageInfo = new PageInfo() { CurrentPage = 1, PageSize = 99999 } };
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "GPS_ID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "GPS_GID",
                Method = QueryMethod.Equal,
                Value = id,
                OrGroup = "key",
            });
            param_model.QueryModel.Items.Add(new ConditionItem()
            {
                Field = "IS_TEMPERATURE",
                Method = QueryMethod.Equal,
                Value = "Y",
            });
            // Calls the same proxy method as the plain GPS lookup, and the as cast gives null when
            // T is not the proxy's element type.
            return DriverServiceProxy.GetInstance().GetGPSEquipmentByQueryList(ref param_model) as List<T>;
        }
    }
}
