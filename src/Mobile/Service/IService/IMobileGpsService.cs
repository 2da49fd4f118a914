using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.Contract.ConvertValue;
using SCM.Mobile.DTO;
using SCM.Mobile.DTO.Edit;
using SCM.Mobile.DTO.Model;
using SCM.Mobile.DTO.Gps;
using SCM.Mobile.DTO.Param;
using SCM.Mobile.DTO.ParamModels;
using SCM.Mobile.DTO.Query;
using SCM.Mobile.DTO.Response;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace SCM.Mobile.Service.IService
{
    /// <summary>
    /// WCF contract for GPS track points, flights and arrival estimates. The known-type entry lets
    /// string arrays travel inside loosely typed members, such as search parameters, across the
    /// wire. Only members marked OperationContract are exposed to remote callers; the unmarked ones
    /// below can be reached only through the in-process interface.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(string[]))]
    public interface IMobileGpsService
    {
        #region GPS监控数据相关处理

        /// <summary>
        /// 保存定位坐标点信息
        /// </summary>
        /// <param name="gpsInfos"></param>
        [OperationContract]
        void SaveMobileGpsInfo(List<mobile_gps> gpsInfos);


        /// <summary>
        /// 保存定位坐标参考信息
        /// </summary>
        /// <param name="gpsRefInfos"></param>
        [OperationContract]
        void SaveMobileGpsRefInfo(List<mobile_gps_ref> gpsRefInfos);

        /// <summary>
        /// 保存定位坐标点和参考信息
        /// </summary>
        /// <param name="gpsInfos"></param>
        [OperationContract]
        void SaveMobileGpsInfoAndRef(List<MobileGpsAcceptDTO> gpsInfos);

        /// <summary>
        /// 获取详细参数的GPS行驶规划点位
        /// </summary>
        /// <param name="searchParameters">查询条件</param>
        /// <returns></returns>
        [OperationContract]
        List<mobile_gps_ref> GetMobileGpsRefInfoById(ref SearchParameters searchParameters);

        #endregion
        #region 航班信息

        /// <summary>
        /// 推送航班信息到实时航班表
        /// </summary>
        /// <param name="flightInfo"></param>
        [OperationContract]
        void AddFlightInfo(flight_info flightInfo);

        /// <summary>
        /// 根据航班号和日期获取航班信息
        /// </summary>
        /// <param name="flightno"></param>
        /// <param name="flightDate"></param>
        /// <returns></returns>
        [OperationContract]
        FlightInfoQueryDTO GetFlightInfoByID(string flightno, DateTime flightDate);

        /// <summary>
        /// 根据查询条件获取航班信息
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<FlightInfoQueryDTO> GetFlightInfos(ref SearchParameters searchParameters);

        /// <summary>
        /// 更新航班信息
        /// </summary>
        /// <param name="flight"></param>
        [OperationContract]
        void SetFlightInfo(FlightInfoQueryDTO flight);

        #endregion

        /// <summary>
        /// Not an operation contract, so no remote client can call it. The day count and table
        /// names are passed through as given; this contract sets no range or format for them.
        /// </summary>
        void TELDEFENSaveGpsDatas(List<string> orgPhoneNos, int day, List<string> tables);

        /// <summary>
        /// 缓存设备的最新上传定位点，用于任务更新位置
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        UpdateGPSInfo CacheGPSTool_GetLastGPSInfo(string phone);

        /// <summary>
        /// 过滤无效点
        /// 1、经纬度相同的点，取第1个，其他的过滤掉
        /// 2、行驶速度超过600米/秒的点，过滤掉
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        List<MobileGpsQueryDTO> FilterPoint(List<MobileGpsQueryDTO> list);

        #region  //轨迹运单编辑

        /// <summary>
        /// 轨迹运单删除
        /// </summary>
        /// <param name="gpsId"></param>
        /// <param name="gpsTimeList"></param>
        void DeleteGpsPoint(string gpsId, List<DateTime> gpsTimeList); 

        /// <summary>
        /// 插入GPS运单关联
        /// </summary>
        /// <param name="gpsShipmentList"></param>
        [OperationContract]
        void InsertGPSShipment(List<GPSShipmentEditDTO> gpsShipmentList);

        /// <summary>
        /// 删除GPS运单关联
        /// </summary>
        /// <param name="shipmentGID"></param>
        /// <param name="ttID"></param>
        [OperationContract]
        void DeleteGPSShipment(string shipmentGID, string ttID);

        #endregion

        /// <summary>
        /// 根据车辆主键和时间段查询定位点，如果超过24小时，只返回24小时内的
        /// </summary>
        /// <param name="equipmentGID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        [OperationContract]
        List<MobileGpsQueryDTO> GetTrackingGpsOfTruck(string equipmentGID, DateTime startTime, DateTime endTime);


        /// <summary>
        /// 保存手机端绑定gps
        /// </summary>
        /// <param name="saveParamList"></param>
        void SaveMobileGpsList(List<SaveMobileGpsParameter> saveParamList);

        /// <summary>
        /// 正在运输轨迹
        /// </summary>
        /// <param name="acquireParam"></param>
        /// <returns></returns>
        List<MobileGpsQueryDTO> GetFreightTrack(FreightTrackAcquireParam acquireParam);

        /// <summary>
        /// 保存GPS点和运单关联（上传）
        /// </summary>
        /// <param name="gpsInfos"></param>
        /// <param name="ttid"></param>
        void SaveUploadMobileGpsInfoAndRef(List<MobileGpsAcceptDTO> gpsInfos, string ttid);

        /// <summary>
        /// 高德ETA计算
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        AmapETAResponse AmapETACompute(AmapETAComputeParam param);

        /// <summary>
        /// 验证高德的OPENID是否存在
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        bool InsureAmapOpenIdExists(ETAInsureDriverOpenIDParam param);

    }
}
