// Stand-in for the back-end server behind IDriverService (not part of this library): tables in
// memory that the host fills, and only the operations that the library calls, each a real query on
// its table.
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Configration.DTO.Query;
using SCM.Mobile.DTO.Query;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Mobile.Service.StandIn
{
    /// <summary>
    /// Serves the IDriverService operations by name; RemoteProxy hands each call on to it.
    /// </summary>
    public class DriverServer
    {
        public List<EquipmentTypeQueryDTO> EquipmentTypes { get; set; } = new List<EquipmentTypeQueryDTO>();
        public List<GPSEquipmentQueryDTO> GpsEquipments { get; set; } = new List<GPSEquipmentQueryDTO>();
        public List<TruckMstQueryDTO> Trucks { get; set; } = new List<TruckMstQueryDTO>();
        public List<TrailerMstQueryDTO> Trailers { get; set; } = new List<TrailerMstQueryDTO>();
        public List<ContainerMstQueryDTO> Containers { get; set; } = new List<ContainerMstQueryDTO>();
        public List<DriverMstQueryDTO> Drivers { get; set; } = new List<DriverMstQueryDTO>();
        public List<StatusValueDTO> StatusValues { get; set; } = new List<StatusValueDTO>();
        public List<SysSettingQueryDTO> Settings { get; set; } = new List<SysSettingQueryDTO>();

        /// <summary>
        /// The equipment types of the signed-in user's tenant.
        /// </summary>
        public List<EquipmentTypeQueryDTO> GetEquipmentTypeByQueryList(ref SearchParameters searchParameters)
        {
            var ttid = UserContext.GetLoginUser()?.TTID;
            return Search(EquipmentTypes.Where(row => row.TTID == ttid), searchParameters);
        }

        public List<EquipmentTypeQueryDTO> GetEquipmentTypeByQueryListNoFilter(ref SearchParameters searchParameters)
        {
            return Search(EquipmentTypes, searchParameters);
        }

        public List<GPSEquipmentQueryDTO> GetGPSEquipmentByQueryList(ref SearchParameters searchParameters)
        {
            return Search(GpsEquipments, searchParameters);
        }

        public List<TruckMstQueryDTO> GetTruckMstByQueryList(ref SearchParameters searchParameters)
        {
            return Search(Trucks, searchParameters);
        }

        public List<TrailerMstQueryDTO> GetTrailerMstByQueryList(ref SearchParameters searchParameters)
        {
            return Search(Trailers, searchParameters);
        }

        public List<ContainerMstQueryDTO> GetContainerMstByQueryList(ref SearchParameters searchParameters)
        {
            return Search(Containers, searchParameters);
        }

        public List<DriverMstQueryDTO> GetDriverMstByQueryList(ref SearchParameters searchParameters)
        {
            return Search(Drivers, searchParameters);
        }

        /// <summary>
        /// The tenant's settings.
        /// </summary>
        public List<SysSettingQueryDTO> GetDomainFilteRuleByTTID(string ttid)
        {
            return Settings.Where(setting => setting.TTID == ttid).ToList();
        }

        /// <summary>
        /// The values of a status type; status values are not kept per tenant, so ttid narrows nothing.
        /// </summary>
        public List<StatusValueDTO> GetStatusValuesByType(string statusType, string ttid)
        {
            return StatusValues.Where(value => value.STATUS_TYPE == statusType).ToList();
        }

        /// <summary>
        /// One step per value of the status type; the key values narrow nothing.
        /// </summary>
        public List<StatusBarPara> GetStatusBarParas(string statusType, object[] keyValue)
        {
            return GetStatusValuesByType(statusType, null)
                .Select(value => new StatusBarPara { StatusId = value.STATUS_ID, Description = value.DESCRIPTION })
                .ToList();
        }

        /// <summary>
        /// The rows that meet the conditions, sorted by SortField, then cut to the page when paging.
        /// </summary>
        private static List<T> Search<T>(IEnumerable<T> rows, SearchParameters searchParameters)
        {
            var items = searchParameters.QueryModel.Items;
            var found = rows.Where(row =>
                items.Where(item => string.IsNullOrEmpty(item.OrGroup)).All(item => Holds(row, item))
                && items.Where(item => !string.IsNullOrEmpty(item.OrGroup)).GroupBy(item => item.OrGroup).All(group => group.Any(item => Holds(row, item))));

            var page = searchParameters.PageInfo;
            if (!string.IsNullOrEmpty(page?.SortField))
            {
                var sort = page.SortField.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                Func<T, object> key = row => typeof(T).GetProperty(sort[0]).GetValue(row);
                found = sort.Length > 1 && sort[1].Equals("DESC", StringComparison.OrdinalIgnoreCase)
                    ? found.OrderByDescending(key, Comparer<object>.Default)
                    : found.OrderBy(key, Comparer<object>.Default);
            }
            if (page != null && page.IsPaging)
            {
                found = found.Skip((page.CurrentPage - 1) * page.PageSize).Take(page.PageSize);
            }
            return found.ToList();
        }

        private static bool Holds<T>(T row, ConditionItem item)
        {
            var text = Convert.ToString(typeof(T).GetProperty(item.Field).GetValue(row));
            switch (item.Method)
            {
                case QueryMethod.Equal:
                    return text == Convert.ToString(item.Value);
                case QueryMethod.Include:
                    return item.Value is IEnumerable values && values.Cast<object>().Any(value => Convert.ToString(value) == text);
                case QueryMethod.ContainsTTID:
                    return text != null && text.Split(',').Contains(Convert.ToString(item.Value));
                default:
                    throw new NotSupportedException(item.Method.ToString());
            }
        }
    }
}
