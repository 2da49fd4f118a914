/*
 * Extension methods that turn lists of identifiers into search parameters and run master-data
 * queries. They cover equipment types, GPS devices, trucks, trailers, containers and drivers. Each
 * method builds a first page of up to 9999 rows, or maxSize for the all-status variants. It adds
 * Include conditions that pair two fields under one OrGroup where a value may be given in either
 * form. It then calls the matching query on DriverServiceProxy.GetInstance(). Most methods return
 * an empty list without a remote call when given no identifiers; the trailer and container lookups
 * always query.
 */
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.EFEx.DynamicSearch.Model;
using SCM.Contract.Common;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Enum;
using SCM.Mobile.DTO.Query;
using SCM.Mobile.Service.IService;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Mobile.IService.Proxy
{
    public static class DriverServiceExtension
    {
        /// <summary>
        /// 获取判断的设备类型
        /// </summary>
        /// <param name="prox"></param>
        /// <param name="equipmentTypeIDs"></param>
        /// <returns></returns>
        public static List<EquipmentTypeQueryDTO> GetEquipmentTypeList(this IDriverService prox, params string[] equipmentTypeIDs)
        {
            // If TryAny finds no ids, a new empty list is returned and the service is not called.
            if (!equipmentTypeIDs.TryAny())
            {
                return new List<EquipmentTypeQueryDTO>();
            }

            // Only page 1 is asked for, so at most 9999 rows come back.
            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };

            // This condition and the next share OrGroup "equipment" and the same array, so each
            // value is checked against both EQUIPMENT_TYPE_ID and EQUIPMENT_TYPE_GID.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "EQUIPMENT_TYPE_ID", Method = QueryMethod.Include, Value = equipmentTypeIDs, OrGroup = "equipment" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "EQUIPMENT_TYPE_GID", Method = QueryMethod.Include, Value = equipmentTypeIDs, OrGroup = "equipment" });
            // Outside the OrGroup, so inactive types are excluded whichever field matched.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "IS_ACTIVE", Method = QueryMethod.Equal, Value = "Y" });
            return DriverServiceProxy.GetInstance().GetEquipmentTypeByQueryList(ref parameter);
        }

        /// <summary>
        /// 获取GPS设备的方法
        /// </summary>
        /// <param name="prox"></param>
        /// <param name="gpsIDs"></param>
        /// <returns></returns>
        public static List<GPSEquipmentQueryDTO> GetGPSEquipmentDTOs(this IDriverService prox, params string[] gpsIDs)
        {
            // If TryAny finds no GPS ids, an empty list is returned without a remote call.
            if (!gpsIDs.TryAny())
            {
                return new List<GPSEquipmentQueryDTO>();
            }

            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };

            // GPS_ID and GPS_GID share OrGroup "gps", so one array can hold either kind of
            // identifier.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "GPS_ID", Method = QueryMethod.Include, Value = gpsIDs, OrGroup = "gps" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "GPS_GID", Method = QueryMethod.Include, Value = gpsIDs, OrGroup = "gps" });
            return DriverServiceProxy.GetInstance().GetGPSEquipmentByQueryList(ref parameter);
        }


        /// <summary>
        /// Looks up trucks by equipment ID or licence plate, limited to a fixed set of status
        /// codes. The guard below returns an empty list when no ids are given.
        /// </summary>
        public static List<TruckMstQueryDTO> GetEquipmentDTOs(this IDriverService prox, params string[] equipmentIDs)
        {
            if (!equipmentIDs.TryAny())
            {
                return new List<TruckMstQueryDTO>();
            }

            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };

            // EQUIPMENT_ID and LICENSE_PLATE_NO share OrGroup "gps", so each value may be an ID or
            // a plate number.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "EQUIPMENT_ID", Method = QueryMethod.Include, Value = equipmentIDs, OrGroup = "gps" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "LICENSE_PLATE_NO", Method = QueryMethod.Include, Value = equipmentIDs, OrGroup = "gps" });

            // Only trucks whose STATUS is "10", "15" or "16" are returned.
            // GetEquipmentDTOsAllStatus drops this filter.
            var statusFilt = new List<string>() { "10", "15", "16" };
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "STATUS", Method = QueryMethod.Include, Value = statusFilt });


            return DriverServiceProxy.GetInstance().GetTruckMstByQueryList(ref parameter);
        }


        /// <summary>
        /// 获取所有状态的车辆实体
        /// </summary>
        /// <param name="equipmentIDs"></param>
        /// <returns></returns>
        public static List<TruckMstQueryDTO> GetEquipmentDTOsAllStatus(this IDriverService prox, IEnumerable<string> equipmentIDs, int maxSize = 9999)
        {
            // IEnumerable input is checked for null and emptiness directly; it is not a params
            // array.
            if (equipmentIDs == null || !equipmentIDs.Any())
            {
                return new List<TruckMstQueryDTO>();
            }

            // maxSize sets the single page size. Example: maxSize 50 returns at most 50 trucks.
            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = maxSize }
            };

            // Same ID-or-plate grouping as GetEquipmentDTOs, but with no STATUS condition.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "EQUIPMENT_ID", Method = QueryMethod.Include, Value = equipmentIDs, OrGroup = "gps" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "LICENSE_PLATE_NO", Method = QueryMethod.Include, Value = equipmentIDs, OrGroup = "gps" });
            return DriverServiceProxy.GetInstance().GetTruckMstByQueryList(ref parameter);
        }


        /// <summary>
        /// 获取挂车的车的实体
        /// </summary>
        /// <param name="trailerPlateNos"></param>
        /// <returns></returns>
        public static List<TrailerMstQueryDTO> GetTrailerMstDTOs(this IDriverService prox, params string[] trailerPlateNos)
        {

            // There is no empty-input guard, so the service is queried even when no plate numbers
            // are passed.
            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };
            // The only condition, so its OrGroup has no partner condition to pair with.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "TRAILER_PLATE_NO", Method = QueryMethod.Include, Value = trailerPlateNos, OrGroup = "trailerPlateNos" });

            return DriverServiceProxy.GetInstance().GetTrailerMstByQueryList(ref parameter);
        }

        /// <summary>
        /// 获取货柜的实体
        /// </summary>
        /// <param name="prox"></param>
        /// <param name="containerMstNos"></param>
        /// <returns></returns>
        public static List<ContainerMstQueryDTO> GetContainerMsts(this IDriverService prox, params string[] containerMstNos)
        {
            // Also unguarded: the query runs with whatever container numbers are passed, including
            // none.
            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };
            // Matches CONTAINER_NO against the given numbers, with no OrGroup and no status
            // filter.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "CONTAINER_NO", Method = QueryMethod.Include, Value = containerMstNos });

            return DriverServiceProxy.GetInstance().GetContainerMstByQueryList(ref parameter);
        }

        /// <summary>
        /// 获取驾驶员的实体
        /// </summary>
        /// <param name="prox"></param>
        /// <param name="drivernames"></param>
        /// <returns></returns>
        public static List<DriverMstQueryDTO> GetDriverDTOs(this IDriverService prox, params string[] drivernames)
        {
            // If TryAny finds no names, an empty list is returned without a remote call.
            if (!drivernames.TryAny())
            {
                return new List<DriverMstQueryDTO>();
            }

            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = 9999 }
            };

            // DRIVER_NAME and PHONE share OrGroup "driver", so each value may be a name or a phone
            // number.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "DRIVER_NAME", Method = QueryMethod.Include, Value = drivernames, OrGroup = "driver" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "PHONE", Method = QueryMethod.Include, Value = drivernames, OrGroup = "driver" });

            // Driver statuses are sent as the int values of the DriverStatus members Normal,
            // Loading and InTransit.
            var mstStatus = new int[]{
                (int)DriverStatus.Normal,
                (int)DriverStatus.Loading,
                (int)DriverStatus.InTransit
            };
            // Drivers in any other status are excluded; GetDriverDTOsAllStatus omits this
            // condition.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "STATUS", Method = QueryMethod.Include, Value = mstStatus });

            return DriverServiceProxy.GetInstance().GetDriverMstByQueryList(ref parameter);
        }


        /// <summary>
        /// 获取所有类型的驾驶员
        /// </summary>
        /// <param name="prox"></param>
        /// <param name="drivernames"></param>
        /// <returns></returns>
        public static List<DriverMstQueryDTO> GetDriverDTOsAllStatus(this IDriverService prox, IEnumerable<string> drivernames, int maxSize = 9999)
        {
            // Null or empty input gives an empty list with no service call.
            if (drivernames == null || !drivernames.Any())
            {
                return new List<DriverMstQueryDTO>();
            }

            var parameter = new SearchParameters
            {
                PageInfo = new PageInfo { CurrentPage = 1, PageSize = maxSize }
            };

            // Same name-or-phone grouping as GetDriverDTOs; page size comes from maxSize.
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "DRIVER_NAME", Method = QueryMethod.Include, Value = drivernames, OrGroup = "driver" });
            parameter.QueryModel.Items.Add(new ConditionItem { Field = "PHONE", Method = QueryMethod.Include, Value = drivernames, OrGroup = "driver" });
            return DriverServiceProxy.GetInstance().GetDriverMstByQueryList(ref parameter);
        }

    }

}
