using SCM.Mobile.DTO.Edit;
using SCM.Mobile.DTO.Import;
using SCM.Mobile.DTO.ParamModels;
using SCM.Mobile.DTO.ParamModels.Bid;
using SCM.Mobile.DTO.Query;
using Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using Quantum.FrameWorkCore.ExceptionEx;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Message.DTO.MsgDTO;
using SCM.TMS7.DTO.Other;
using SCM.Configration.DTO.Query;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SCM.Mobile.DTO.Param;
using SCM.Mobile.DTO.Query.Order;

namespace SCM.Mobile.Service.IService
{
	/// <summary>
	/// WCF exposes only members marked [OperationContract]; the rest of this interface can be
	/// called in-process but never reaches a remote client. The string[] known type lets string
	/// arrays pass where the declared type is object, such as object[] or params object[]
	/// arguments.
	/// </summary>
	[ServiceContract]
	[ServiceKnownType(typeof(string[]))]
	public interface IDriverService
	{
		#region 司机管理

        /// <summary>
        /// 获取所有性质名称
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        Dictionary<string, string> GetAllUdfTypeName();

        /// <summary>
        /// 获取企务通数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        string GetConDataInsulate(string moduleName, SearchParameters searchParameters);

        /// <summary>
        /// 根据statusType获取Status值集List
        /// </summary>
        List<StatusValueDTO> GetStatusValuesByType(string statusType, string ttid = null);

        /// <summary>
        /// This member has no [OperationContract], so it is in-process only. The params object[]
        /// makes it impossible to call over the wire in any case.
        /// </summary>
        List<StatusBarPara> GetStatusBarParas(string statusType, params object[] keyValue);

        /// <summary>
        /// 活化数据。
        /// </summary>
        [OperationContract]
        void Activate();

        /// <summary>
        /// 获取司机信息维护的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
		List<DriverMstQueryDTO> GetDriverMstByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 获取司机信息维护的查询数据 --> 为移动端班次 新增查询时, 获取全部司机信息
        /// searchParameters.SqlWhere: " ([a].[PENDING_REASON] = 'DORVITOR_FINE') "
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.Server, TimeOut = 120)]
        List<DriverMstQueryDTO> GetDriverListNoFilterTTID(ref SearchParameters searchParameters);

        /// <summary>
        /// 所有结算方式的查询
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<RepairMstQueryDTO> GetAllRepairMstByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 维修单配件
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<RepairPartsMstQueryDTO> GetAllRepairPartsMstByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 查勘单
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<SurveyManageQueryDTO> GetAllSurveyManageByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 返回所有司机
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<DriverMstQueryDTO> GetAllDriverMstByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 根据gid获取司机信息
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
		DriverMstEditDTO GetDriverMstByID(string accountID);

        /// <summary>
        /// This is the query-DTO counterpart of GetDriverMstByID and is keyed by the same account
        /// ID.
        /// </summary>
        [OperationContract]
        DriverMstQueryDTO GetDriverMstQueryByID(string accountID);

        /// <summary>
        /// This is the same lookup narrowed by spGID. A driver found by accountID alone may be
        /// missing here when spGID does not match.
        /// </summary>
        [OperationContract]
        DriverMstEditDTO GetDriverMstByIDAndSP(string accountID, string spGID);

        /// <summary>
        /// 根据accountId获取司机信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        [OperationContract]
        DriverMstEditDTO GetDriverMstByAccountId(string accountId, string ttId);

        /// <summary>
        /// 根据accountId获取司机信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        [OperationContract]
        List<DriverMstEditDTO> GetDriverMstByAccountIdAndTTID(string accountId, List<string> ttIds);

        /// <summary>
        /// 根据gid获取维修单信息
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
        RepairTakeEditDTO GetRepairMstByID(string REPAIR_GID);

        /// <summary>
        /// 更新维修单状态
        /// </summary>
        /// <param name="orderGID"></param>
        /// <param name="status"></param>
        [OperationContract]
        void UpdateRepairStatus(string orderGID, string status);

        /// <summary>
        /// 根据gid获取司机明细的维修单
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
        RepairPartsMstEditDTO GetRepairPartsMstByID(string REPAIR_PARTS_GID);

        /// <summary>
        /// 根据gid获取司机明细的维修查勘
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
        SurveyManageEditDTO GetSurveyManageByID(string SURVEY_GID);

        /// <summary>
        /// 保存司机
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
		string SaveDriverMst(DriverMstEditDTO driverMstDTO);

        /// <summary>
        /// 老司机表保存司机（仅限司机APP）
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        string SaveDriverMstWithUnifiedPassword(DriverMstEditDTO driverMstDTO);

        /// <summary>
        /// 司机状态修改
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="status"></param>
        /// <param name="reason"></param>
        [OperationContract]
        void UpdateDriverStatus(List<string> accountId, int status, string reason = "");

        /// <summary>
        /// 保存修理单
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        string SaveRepairMst(RepairMstEditDTO RepairMstDTO);

        /// <summary>
        /// 保存维修验收结算
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        string SaveTakeMst(TakeMstEditDTO TakeMstDTO);

        /// <summary>
        /// 保存修理单明细
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        string SaveRepairPartsMst(RepairPartsMstEditDTO RepairPartsMstDTO);

        /// <summary>
        /// 保存修理查勘
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        string SaveSurveyManage(SurveyManageEditDTO SurveyManageDTO);

        /// <summary>
        /// 维修单确认
        /// </summary>
        /// <param name="orderGIDs"></param>
        [OperationContract]
        void ConfirmRepairApply(List<object[]> orderGIDs);

        /// <summary>
        /// 维修单取消确认
        /// </summary>
        /// <param name="orderGIDs"></param>
        [OperationContract]
        void AntiConfirmRepairApply(List<object[]> orderGIDs);

        /// <summary>
        /// 批量插入司机
        /// </summary>
        /// <param name="driverMstDTO"></param>
        [OperationContract]
        void BatchInsertDriverMst(List<DriverMstEditDTO> driverMstList, List<DriverTruckEditDTO> driverTruckList);

        /// <summary>
        /// 删除司机
        /// </summary>
        /// <param name="ids"></param>
        [OperationContract]
		void DeleteDriverMst(List<string> ids);

		#endregion 司机管理

		#region 车辆管理

		/// <summary>
		/// 获取车辆管理的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<TruckMstQueryDTO> GetTruckMstByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 通过车牌号码 获取车辆管理的数据
        /// </summary>
        /// <param name="plateNo"></param>
        /// <returns></returns>
        [OperationContract]
        TruckMstEditDTO GetTruckMstByPlateNo(string plateNo);

        /// <summary>
        /// This is the plate-number lookup narrowed by spGID, in the same way as
        /// GetDriverMstByIDAndSP.
        /// </summary>
        [OperationContract]
        TruckMstEditDTO GetTruckMstByPlateNoAndSP(string plateNo, string spGID);

        /// <summary>
        /// 通过设备号码 获取车辆管理的数据
        /// </summary>
        /// <param name="equipmentId"></param>
        /// <returns></returns>
        [OperationContract]
        TruckMstEditDTO GetTruckMstByEquipmentId(string equipmentId);

        /// <summary>
        /// 从缓存获取Truck_mst信息 非null则从数据库取
        /// </summary>
        /// <param name="equipmentId"></param>
        /// <param name="ttId"></param>
        /// <returns></returns>
        [OperationContract]
        TruckMstEditDTO GetTruckMstEditDtoByEquipmentId(string equipmentId, string ttId);

        /// <summary>
        /// 保存车辆
        /// </summary>
        /// <param name="truckMstDTO"></param>
        [OperationContract]
		void SaveTruckMst(TruckMstEditDTO truckMstDTO,bool isAPI=false);

		/// <summary>
		/// 车辆导入保存
		/// </summary>
		/// <param name="truckMstImportDTO"></param>
		[OperationContract]
		void SaveTruckMstImport(TruckMstImportDTO truckMstImportDTO, bool isAPI = false);

        /// <summary>
        /// 批量插入车辆
        /// </summary>
        /// <param name="truckMstList"></param>
        [OperationContract]
        void BatchInsertTruckMst(List<TruckMstEditDTO> truckMstList);

        /// <summary>
        /// 删除车辆
        /// </summary>
        /// <param name="plateNos"></param>
        [OperationContract]
        void DeleteTruckMst(List<string> plateNos);

        /// <summary>
        /// 车辆状态修改
        /// </summary>
        /// <param name="equipmentGidList"></param>
        /// <param name="status"></param>
        [OperationContract]
        void UpdateTruckMstStatus(List<string> equipmentGidList, string status);

        /// <summary>
        /// 修改是否拉黑
        /// </summary>
        /// <param name="equipmentGidList"></param>
        /// <param name="userId"></param>
        [OperationContract]
        void UpdateTruckMstPullBlack(List<string> equipmentGidList, string userId = "");

		#endregion 车辆管理

		#region 车辆设备类型

		/// <summary>
		/// 获取车辆设备类型的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<EquipmentTypeQueryDTO> GetEquipmentTypeByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 根据gid获取车辆设备类型信息
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
        EquipmentTypeEditDTO GetEquipmentTypeByGID(string gid);

        /// <summary>
        /// 是否使用列
        /// </summary>
        /// <param name="gids"></param>
        /// <param name="value"></param>
        [OperationContract]
        void UpdateEquipmentTypeIsActive(List<string> gids, string value);

        /// <summary>
        /// 保存车辆设备类型
        /// </summary>
        /// <param name="equipmentTypeDTO"></param>
        [OperationContract]
		void SaveEquipmentType(EquipmentTypeEditDTO equipmentTypeDTO);

		/// <summary>
		/// 批量插入车辆类型
		/// </summary>
		/// <param name="equipmentTypeList"></param>
		[OperationContract]
		void BatchInsertEquipmentType(List<EquipmentTypeEditDTO> equipmentTypeList);

		/// <summary>
		/// 删除车辆设备类型
		/// </summary>
		/// <param name="gids"></param>
		[OperationContract]
		void DeleteEquipmentType(List<string> gids);

		#endregion 车辆设备类型

		#region 挂车

		/// <summary>
		/// 获取挂车管理的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<TrailerMstQueryDTO> GetTrailerMstByQueryList(ref SearchParameters searchParameters);

		/// <summary>
		/// 通过车牌号码 获取挂车管理的数据
		/// </summary>
		/// <param name="plateNo"></param>
		/// <returns></returns>
		[OperationContract]
		TrailerMstEditDTO GetTrailerByPlateNo(string plateNo, string ttid = "");

		/// <summary>
		/// 保存挂车
		/// </summary>
		/// <param name="truckMstDTO"></param>
		[OperationContract]
		void SaveTrailerMst(TrailerMstEditDTO trailerMstDTO);

		/// <summary>
		/// 批量插入挂车
		/// </summary>
		/// <param name="trailerMstList"></param>
		[OperationContract]
		void BatchInsertTrailerMst(List<TrailerMstEditDTO> trailerMstList);

		/// <summary>
		/// 删除挂车
		/// </summary>
		/// <param name="plateNos"></param>
		[OperationContract]
		void DeleteTrailerMst(List<string> plateNos);
		#endregion 挂车

		#region IC
		/// <summary>
		/// 获取Ic管理的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<ContainerMstQueryDTO> GetContainerMstByQueryList(ref SearchParameters searchParameters);

		/// <summary>
		/// 通过车牌号码 获取Ic管理的数据
		/// </summary>
		/// <param name="containerNo"></param>
		/// <returns></returns>
		[OperationContract]
		ContainerMstEditDTO GetContainerByContainerNo(string containerNo, string ttid = "");

		/// <summary>
		/// 保存挂车
		/// </summary>
		/// <param name="truckMstDTO"></param>
		[OperationContract]
		void SaveContainerMst(ContainerMstEditDTO containerMstDTO);

		/// <summary>
		/// 批量插入IC
		/// </summary>
		/// <param name="containerMstList"></param>
		[OperationContract]
		void BatchInsertContainerMst(List<ContainerMstEditDTO> containerMstList);

		/// <summary>
		/// 删除IC
		/// </summary>
		/// <param name="containerNos"></param>
		[OperationContract]
		void DeleteContainerMst(List<string> containerNos);
		#endregion IC

		#region 司机车辆
		/// <summary>
		/// 获取司机车辆的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<DriverTruckQueryDTO> GetDriverTruckByQueryList(ref SearchParameters searchParameters);

		/// <summary>
		/// 为移动端班次新增查询时提供司机车辆信息
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<DriverTruckQueryDTO> GetDriverTruckByQueryListNoFilter(ref SearchParameters searchParameters);

		/// <summary>
		/// 获取司机车辆
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		[OperationContract]
		DriverTruckEditDTO GetDriverTruckByGUID(string guid);

		/// <summary>
		/// 保存司机车辆
		/// </summary>
		/// <param name="driverTruckDTO"></param>
		[OperationContract]
		string SaveDriverTruck(DriverTruckEditDTO driverTruckDTO);

		/// <summary>
		/// 删除司机车辆
		/// </summary>
		/// <param name="guids"></param>
		[OperationContract]
		void DeleteDriverTruck(List<string> guids);

		#endregion

        #region 司机维修取消
        /// <summary>
        /// Deletes repair records by GUID. An empty list is still a valid call.
        /// </summary>
        [OperationContract]
        void DeleteRepair(List<string> guids);
        #endregion

        #region 司机维修明细取消
        /// <summary>
        /// Deletes repair part lines by GUID.
        /// </summary>
        [OperationContract]
        void DeleteRepairParts(List<string> guids);
        #endregion

        #region 司机明细维修查勘取消
        /// <summary>
        /// Deletes survey records by GUID.
        /// </summary>
        [OperationContract]
        void DeleteSurveyManage(List<string> guids);
        #endregion

        /// <summary>
        /// Paged truck detail query. Because SearchParameters is passed by ref, WCF sends it back,
        /// so values the service writes into it reach the caller.
        /// </summary>
        [OperationContract]
        List<TruckDetailQueryDTO> GetVListDriverTruckByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// This is the variant without filtering, following the NoFilter naming used by the members
        /// documented as having no filter. It returns the same DTO type as the filtered query.
        /// </summary>
        [OperationContract]
        List<TruckDetailQueryDTO> GetVListDriverTruckByQueryListWithNoFilter(ref SearchParameters searchParameters);

        /// <summary>
        /// Marked [Obsolete], so callers get a compiler warning. New code should use
        /// GetDriverMstByPhoneAndTTID, which also takes the TT ID.
        /// </summary>
        [OperationContract]
        [Obsolete("淘汰,请使用GetDriverMstByPhoneAndTTID代替")]
        LOGIN_DRIVER GetDriverMstByPhone(string phone);

        /// <summary>
        /// The lookup takes both phone and ttid. Pass both so the result is scoped to one TT.
        /// </summary>
        [OperationContract]
        LOGIN_DRIVER GetDriverMstByPhoneAndTTID(string phone, string ttid);

        #region 班次管理

        /// <summary>
        /// A shipment is identified by the pair shipmentGID and ttID, not by the GID alone.
        /// </summary>
        [OperationContract]
        MobileShipmentQueryDTO GetMobileShipmentByGID(string shipmentGID, string ttID);

        /// <summary>
        /// 考虑并发改班次司机 详细请见Task:TMSC-23804
        /// </summary>
        /// <param name="shipmentGID"></param>
        /// <param name="ttID"></param>
        /// <param name="driverID"></param>
        [OperationContract]
        void UpdateShipmentDriver(string shipmentGID, string ttID, string driverID);

        /// <summary>
        /// sqlWhere defaults to an empty string, meaning no extra condition is passed.
        /// SearchParameters travels by ref and is returned to the caller.
        /// </summary>
        [OperationContract]
        List<MobileShipmentQueryDTO> GetMobileShipmentByQueryList(ref SearchParameters searchParameters, string sqlWhere = "");

        /// <summary>
        /// This has the same shape as GetMobileShipmentByQueryList but returns the WG DTO.
        /// </summary>
        [OperationContract]
        List<WGMobileShipmentQueryDTO> WGGetMobileShipmentByQueryList(ref SearchParameters searchParameters, string sqlWhere = "");
        /// <summary>
        /// It has no [OperationContract], so it is reachable in-process only.
        /// </summary>
        List<WGMobileShipmentPackagingExtendDTO> WGGetHistoryShipmentPackagingList(string ttID, string shipmentGID);

        /// <summary>
        // @para: shipmentGID,班次GID;
        //		  ttID,托运人;
        //		  status,当前状态;
        //		  updatedBy,变更来源，默认为移动端给：mobileapp
        //		  reason,拒绝原因，目前只需要TMS同步进去
        /// </summary>
        [OperationContract]
        void UpdateMobileShipmentStatus(
			string shipmentGID, 
			string ttID, 
			string status,
			string updatedBy,
			bool isSendMsg = false,
			string refuseReason = "",
			bool isForward = true);

        /// <summary>
        /// This is a batch status change for many shipments under one ttID. tmsStatus is applied to
        /// every GID in the list.
        /// </summary>
        [OperationContract]
        void EditMobileShipmentStatus(string ttID, List<string> shipmentGIDs, string tmsStatus);

		/// <summary>
		/// 签收依据
		/// </summary>
		/// <param name="shipmentDto"></param>
		[OperationContract]
		void UpdateMobileShipment(MobileShipmentQueryDTO shipmentDto);


        /// <summary>
        /// isRelayed is a string, not a bool. Callers must send the value format the service
        /// expects.
        /// </summary>
        [OperationContract]
        void UpdateMobileShipmentRelayed(string shipmentGID, string ttId,string isRelayed);

        #region 外转
        /// <summary>
        /// Sets the external shipment ID. updateBy records the source of the change.
        /// </summary>
        [OperationContract]
        void UpdateMobileShipmentExtShipmentId(string shipmentGID, string ttID, string extShipmentId, string updateBy);
        #endregion

        #endregion 班次管理

        #region 司机账户管理

        /// <summary>
        /// isCheckRepeatPwd defaults to false, so password reuse is only checked when the caller
        /// asks for it. Unlike ChangeDriverPassword, this overload takes the old password.
        /// </summary>
        [OperationContract]
        void UpdateDriverPassword(string driverID, string oldPwd, string newPwd, bool isCheckRepeatPwd = false);

        /// <summary>
        /// It is not part of the contract, so it cannot be called remotely. It takes no old
        /// password.
        /// </summary>
        void ChangeDriverPassword(string driverId, string password, bool isCheckRepeatPwd = false);

        /// <summary>
        /// Only this overload carries [OperationContract]. WCF rejects two operations with the same
        /// name unless one is renamed, so the driver_mst overload below must stay off the contract.
        /// </summary>
        [OperationContract]
        void UpdateDriverInfo(LOGIN_DRIVER loginDriver);

        /// <summary>
        /// This in-process overload takes the driver_mst model and must not be given
        /// [OperationContract] without a distinct Name.
        /// </summary>
        void UpdateDriverInfo(Mobile.DTO.Model.driver_mst loginDriver);

		/// <summary>
		/// Sets one field to the same value for every account in the list. The field is named by
		/// the caller as a string.
		/// </summary>
		[OperationContract]
		void UpdateDriverMstUdf(List<string> accountIds, string field, string value);

        /// <summary>
        /// Changing the phone through this operation requires the account password.
        /// </summary>
        [OperationContract]
        void UpdateDriverPhone(string accountId, string newPhone, string password);
        /// <summary>
        /// This variant takes no password. It is the one to use where the caller has already
        /// verified the driver.
        /// </summary>
        [OperationContract]
        void UpdateDriverNewPhone(string accountId, string newPhone);

        /// <summary>
        /// isDeviceSerialNo defaults to false. When it is true, the devicetoken argument is taken
        /// as a device serial number instead.
        /// </summary>
        [OperationContract]
        void UpdateDriverDeviceToken(string accountId, string devicetoken, bool isDeviceSerialNo = false);
        #endregion

        #region GPS配置

        #region GPS设备

        /// <summary>
        /// 批量插入GPS设备
        /// </summary>
        /// <param name="gpsEquipmentList"></param>
        [OperationContract]
        void BatchInsertGPSEquipment(List<GPSEquipmentEditDTO> gpsEquipmentList);

        /// <summary>
        /// 删除GPS设备
        /// </summary>
        /// <param name="gids"></param>
        [OperationContract]
        void DeleteGPSEquipment(List<string> gids);

        /// <summary>
        /// 根据gid查询实体
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [OperationContract]
        GPSEquipmentEditDTO GetGPSEquipmentByGid(string gid);

        /// <summary>
        /// 查询GPS设备
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<GPSEquipmentQueryDTO> GetGPSEquipmentByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 保存车辆GPS设备
        /// </summary>
        /// <param name="equipmentTypeDTO"></param>
        [OperationContract]
        void SaveGPSEquipment(GPSEquipmentEditDTO gpsEquipmentEditDTO);

        /// <summary>
        /// 保存设备分配
        /// </summary>
        /// <param name="gpsEquipmentEditDTO"></param>
        string UpdateGPSEquipment(List<GPSEquipmentEditDTO> gpsList);
        #endregion 车辆GPS设备

        #region gps
        /// <summary>
        /// Looks up a single GPS record by its ID.
        /// </summary>
        [OperationContract]
        MobileGpsQueryDTO GetGpsbyID(string gpsId);

        /// <summary>
        /// Returns records between startDate and endDate for the given driver, equipment, GPS
        /// device or phone. displayCoordinate is a string that defaults to "20".
        /// </summary>
        [OperationContract]
        List<MobileGpsQueryDTO> GetGpsList(string accountId, string equipmentGid, string gpsGid, DateTime startDate, DateTime endDate, string phoneNO, string displayCoordinate = "20");

        /// <summary>
        /// Takes the same filters as GetGpsList but returns a single record, not a list.
        /// </summary>
        [OperationContract]
        MobileGpsQueryDTO GetGpsLastTemp(string accountId, string equipmentGid, string gpsGid, DateTime startDate, DateTime endDate, string phoneNO, string displayCoordinate = "20");

		/// <summary>
		/// GPS track for one shipment GID.
		/// </summary>
		[OperationContract]
		List<MobileGpsQueryDTO> GetGpsListByShipmentGID(string shipmentGID);

        /// <summary>
        /// Takes the raw mobile_gps model, not a DTO.
        /// </summary>
        [OperationContract]
        void SaveMobileGpsInfo(List<Mobile.DTO.Model.mobile_gps> gpsInfos);

        /// <summary>
        /// Looks up GPS by driver account and equipment.
        /// </summary>
        [OperationContract]
        MobileGpsQueryDTO GetGpsByEquipment(string accountId, string equipmentGid);

        /// <summary>
        /// Looks up GPS by driver account and equipment, further narrowed by shipment and GPS GID.
        /// </summary>
        [OperationContract]
        MobileGpsQueryDTO GetGpsByEquipmentShipmentGid(string accountId, string equipmentGid, string shipmentGid, string gpsGId);
        #endregion

        #endregion

        #region logs

        /// <summary>
        /// SearchParameters is passed by value here, unlike most queries in this contract. Any
        /// paging values the service writes into it are not returned to the caller.
        /// </summary>
        [OperationContract]
        List<DTOEventLog> GetEventLogs(SearchParameters searchParameters);

        /// <summary>
        /// Deletes event logs by GID.
        /// </summary>
        [OperationContract]
        void DeleteEventLogs(List<string> gids);

        #endregion

        #region insurance

        #region 设备保险

        /// <summary>
        /// Paged insurance query. SearchParameters is returned to the caller through ref.
        /// </summary>
        [OperationContract]
        List<InsuranceQueryDTO> GetInsuranceByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single insurance record by its GID.
        /// </summary>
        [OperationContract]
        InsuranceEditDTO GetInsuranceByInsuranceGID(string insuranceGID);

        /// <summary>
        /// Returns a string, which is the saved record's key.
        /// </summary>
        [OperationContract]
        string SaveInsurance(InsuranceEditDTO insuranceDTO);

        /// <summary>
        /// Import path for insurance. It is separate from SaveInsurance because it takes the import
        /// DTO.
        /// </summary>
        [OperationContract]
        string SaveInsuranceImport(InsuranceImportDTO insuranceImportDTO);

        /// <summary>
        /// Deletes insurance headers by GID.
        /// </summary>
        [OperationContract]
        void DeleteInsurance(List<string> gids);
        #endregion

        #region 保险明细

        /// <summary>
        /// Paged query of insurance lines.
        /// </summary>
        [OperationContract]
        List<InsuranceLineQueryDTO> GetInsuranceLineByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// An insurance line is keyed by the pair insuranceGID and lineId.
        /// </summary>
        [OperationContract]
        InsuranceLineEditDTO GetInsuranceLineByGID(string insuranceGID, decimal lineId);

        /// <summary>
        /// Saves one insurance line.
        /// </summary>
        [OperationContract]
        void SaveInsuranceLine(InsuranceLineEditDTO insuranceDTO);

        /// <summary>
        /// Each object[] holds one composite key, the insurance GID and the line ID, matching
        /// GetInsuranceLineByGID.
        /// </summary>
        [OperationContract]
        void DeleteInsuranceLine(List<object[]> keyValues);
        #endregion

        #endregion

        #region peccency

        #region 违章记录

        /// <summary>
        /// Paged violation query.
        /// </summary>
        [OperationContract]
        List<PeccancyQueryDTO> GetPeccanciesByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single violation by its ID.
        /// </summary>
        [OperationContract]
        PeccancyEditDTO GetPeccancyByPeccancyId(string peccancyId);

        /// <summary>
        /// Returns the saved violation's key.
        /// </summary>
        [OperationContract]
        string SavePeccancy(PeccancyEditDTO peccancyDTO);

        /// <summary>
        /// Deletes violations by ID.
        /// </summary>
        [OperationContract]
        void DeletePeccancies(List<string> ids);
        #endregion

        #endregion

        #region equipmentmaintain

        #region 维修保养

        /// <summary>
        /// Paged maintenance query.
        /// </summary>
        [OperationContract]
        List<EquipmentMaintainQueryDTO> GetEquipmentMaintainQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single maintenance record by its ID.
        /// </summary>
        [OperationContract]
        EquipmentMaintainEditDTO GetEquipmentMaintainByID(string epkID);

        /// <summary>
        /// 维修保养
        /// </summary>
        /// <param name="equipmentPKDTO"></param>
        /// <returns></returns>
        [OperationContract]
        string SaveEquipmentMaintain(EquipmentMaintainEditDTO equipmentPKDTO);

        /// <summary>
        /// 插入图片时使用
        /// </summary>
        /// <param name="equipmentPKDTO"></param>
        [OperationContract]
        void InsertEquipmentMaintain(EquipmentMaintainEditDTO equipmentPKDTO, string userID, string ttID);

        /// <summary>
        /// Deletes maintenance records by GID.
        /// </summary>
        [OperationContract]
        void DeleteEquipmentMaintain(List<string> gids);
        #endregion

        #region 维修保养明细

        /// <summary>
        /// Paged query of maintenance lines.
        /// </summary>
        [OperationContract]
        List<EquipmentAKLineQueryDTO> GetEquipmentActualKeepLineByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// 保存明细
        /// </summary>
        /// <param name="eqAKLineQueryDTO"></param>
        [OperationContract]
        void SaveEquipmentActualKeepLine(EquipmentAKLineEditDTO eqAKLineQueryDTO);

        /// <summary>
        /// Each object[] is the composite key of one maintenance line.
        /// </summary>
        [OperationContract]
        void DeleteEquipmentActualKeepLine(List<object[]> keyValues);
        #endregion

        #endregion

        #region certificates

        #region 资质证书

        /// <summary>
        /// Paged certificate query.
        /// </summary>
        [OperationContract]
        List<CertificatesQueryDTO> GetCertificatesByQueryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single certificate by its ID.
        /// </summary>
        [OperationContract]
        CertificatesEditDTO GetCertificatesBycertificateID(string certificateID);

        /// <summary>
        /// Returns the saved certificate's key.
        /// </summary>
        [OperationContract]
        string SaveCertificate(CertificatesEditDTO certificateDTO);

        /// <summary>
        /// Deletes certificates by number.
        /// </summary>
        [OperationContract]
        void DeleteCertificate(List<string> nos);
        #endregion

        #endregion

        #region rule Keep
        #region 保养规则设置
        /// <summary>
        /// Paged query of maintenance rules.
        /// </summary>
        [OperationContract]
        List<EquipmentRKQueryDTO> GetEquipmentRuleKeepByQueryList(ref SearchParameters searchParameters);
        /// <summary>
        /// Same as the paged query, with an extra raw SQL condition in sqlwhere that is applied on
        /// top of the search parameters.
        /// </summary>
        [OperationContract]
        List<EquipmentRKQueryDTO> GetEquipmentRuleKeepBySqlWhere(ref SearchParameters searchParameters, string sqlwhere);
        /// <summary>
        /// 根据GID获取信息
        /// </summary>
        /// <param name="epkID"></param>
        /// <returns></returns>
        [OperationContract]
        EquipmentRKEditDTO GetEquipmentRuleKeepByID(string erkGid);

        /// <summary>
        /// 维修保养
        /// </summary>
        /// <param name="equipmentPKDTO"></param>
        /// <returns>GI</returns>
        [OperationContract]
        string SaveEquipmentRuleKeep(EquipmentRKEditDTO equipmentRKEditDTO);

        /// <summary>
        /// Deletes maintenance rules by GID.
        /// </summary>
        [OperationContract]
        void DeleteEquipmentRuleKeep(List<string> gids);
        #endregion

        #region 生成保养计划
        /// <summary>
        /// Takes no arguments, so the scope of the generated plans is decided entirely by the
        /// service.
        /// </summary>
        [OperationContract]
        void AutoCreateMaintainPlan();
        #endregion
        #endregion

        #region 班次自动化相关
        /// <summary>
        /// Latest coordinates for each shipment and equipment pair in the list.
        /// </summary>
        [OperationContract]
        List<MobileGpsQueryDTO> GetLastLonLat4Sp(List<ShipmentEquipmentParam> listSpEquip);

        /// <summary>
        /// Applies equipment types by ID within the given ttID.
        /// </summary>
        [OperationContract]
        void SaveEquipmentTypeByIDs(List<string> equipmentTypeIDs, string ttID);

        /// <summary>
        /// lastAddress travels by ref, so the caller's value goes in and the service's value comes
        /// back. minutes and minDistance are the thresholds applied to the shipment and equipment
        /// pairs.
        /// </summary>
        [OperationContract]
        List<string> GetShipmentChangeEquipment(double minutes,double minDistance,List<ShipmentEquipmentParam> listSpEquip,ref string lastAddress);
        #endregion

        #region 司机车辆历史
        /// <summary>
        /// 司机车辆历史
        /// </summary>
        /// <param name="truckHistoryList"></param>
        [OperationContract]
        void SaveTruckHistory(List<TruckHistoryEditDTO> truckHistoryList);

        /// <summary>
        /// 查询 司机车辆历史
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<TruckHistoryQueryDTO> GetTruckHistoryByQueryList(ref SearchParameters searchParameters);
        #endregion

        #region 邀请号码发送短信
        /// <summary>
        /// 保存车辆信息(mobile_gps的信息)---用于APP上传数据
        /// </summary>
        /// <param name="gpsInfos"></param>
        [OperationContract]
        void SaveTruckMstList(List<TruckMstEditDTO> truckMstList);

        /// <summary>
        /// 保存app方定位信息到mobile_gps--上传后调用方法处理
        /// </summary>
        /// <param name="gpsInfos"></param>
        [OperationContract]
        void SaveMobileGpsAndTruckMst(List<Mobile.DTO.Model.mobile_gps> gpsInfos);

        /// <summary>
        /// 添加画像
        /// </summary>
        /// <param name="driverAnalysisDTO"></param>
        [OperationContract]
        void DriverAddAnalysis(DriverAnalysisEditDTO driverAnalysisDTO);

        /// <summary>
        /// 获取画像
        /// </summary>
        /// <param name="driverID"></param>
        [OperationContract]
        DriverAnalysisEditDTO GetDriverAnalysis(string driverID);

        /// <summary>
        /// 获取司机登录日志
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<DriverLogQueryDTO> GetDriverLogs(ref SearchParameters searchParameters);

        /// <summary>
        /// 更新司机在线状态
        /// </summary>
        /// <param name="account"></param>
        [OperationContract]
        int UpdateDriverOnline(string account);
        #endregion

        /// <summary>
        /// 获取mobile_gps
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<MobileGpsQueryDTO> GetMobileGPS(ref SearchParameters searchParameters);


        /// <summary>
        /// 获取mobile_gps
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<MobileFormatGpsQueryDTO> GetMobileFormatGPS(ref SearchParameters searchParameters);

		/// <summary>
		/// 更新Driver单据不合格标志位
		/// </summary>
		/// <param name="driverMstList"></param>
		[OperationContract]
		void UpdateDriverMstNtocc(List<DriverMstQueryDTO> driverMstList);

		/// <summary>
		/// 更新Truck单据不合格标志位
		/// </summary>
		/// <param name="driverMstList"></param>
		[OperationContract]
		void UpdateTruckMstNtocc(List<TruckMstQueryDTO> truckMstList);

		/// <summary>
		/// 根据托运人获取司机及GPS
		/// </summary>
		/// <param name="ttid"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		[OperationContract]
		List<UpdateGPSInfo> GetDriverByTT(string ttid, string text);

        /// <summary>
        /// 领域授权,通过领域做过滤, 返回 string_id
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<string> GetDriverMstBySystem(ref SearchParameters searchParameters);

        /// <summary>
        /// 更新司机车辆表的司机最新定位
        /// </summary>
        /// <param name="accountIDs"></param>
        [OperationContract]
        void UpadateDriverLastPosition(List<string> accountIDs);

        /// <summary>
        /// 移动端-通过托运人Gids List 获取 GPS
        /// </summary>
        /// <param name="searchParameter"></param>
        /// <param name="sqlWhere"> 例如: account_id in (  SELECT d.ACCOUNT_ID from driver_mst d where  d.TT_ID_GROUP_LIST like '%{TTGrid}%'  UNION  SELECT dt.ACCOUNT_ID from driver_truck dt where  dt.TT_ID_GROUP_LIST like '%{TTGrid}%' )</param>
        /// <returns></returns>
        [OperationContract]
        List<MobileGpsQueryDTO> GetGpsByPage(ref SearchParameters searchParameter,string sqlWhere);

        /// <summary>
        /// 获取温度,仅用于危货车型定位温度记录！
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="equipmentGid"></param>
        /// <param name="gpsGid"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="phoneNO"></param>
        /// <returns></returns>
        [OperationContract]
        List<TimeTemprature> GetGpsTemprature(string accountId, string equipmentGid, string gpsGid, DateTime startDate, DateTime endDate, string phoneNO);

        #region 车辆充归还
        /// <summary>
        /// 保存EquipmentCharge,根据QueryString中的Key区别是创建还是修改,包含判断是否允许修改
        /// </summary>
        /// <param name="chargeManageEditDTO"></param>
        /// <returns>新建/保存后的EquipmentCharge.GID</returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        string SaveEquipmentCharge(EquChargeManageEditDTO chargeManageEditDTO);

        /// <summary>
        /// 删除充归还记录
        /// </summary>
        /// <param name="gids"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void DeleteEquipmentCharge(List<string> gids, bool isNormal = true);

        /// <summary>
        /// 充归还查询
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<EquChargeManageQueryDTO> GetEquipmentChargeQueryList(ref SearchParameters parameters);

        /// <summary>
        /// 获取导出数据--充归还
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<EquChargeManageExportDTO> GetEquipmentChargeExportList(ref SearchParameters parameters);

        /// <summary>
        /// 通过GID查询车辆充归还信息
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        EquChargeManageEditDTO GetEquipmentChargeById(string gid);

		/// <summary>
		/// 审核
		/// </summary>
		/// <param name="gids"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void AuditedEquCharge(List<string> gids);

		/// <summary>
		/// 反审核
		/// </summary>
		/// <param name="gids"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void AntiAuditedEquCharge(List<string> gids);

        /// <summary>
        /// 操作EquipmentChargeLine表数据
        /// </summary>
        /// <param name="chargeManageLineEditDTO"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        string SaveECMLine(EquChargeManageLineEditDTO chargeManageLineEditDTO,string driverName=null);

        /// <summary>
        /// 保存EquipmentCharge和EquipmentChargeLine数据库操作放在一个事务里
        /// </summary>
        /// <param name="chargeManageEditDTO"></param>
        /// <param name="chargeManageLineEditDTOList"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void SaveEquipmentChargeAndLine(EquChargeManageEditDTO chargeManageEditDTO, List<EquChargeManageLineEditDTO> chargeManageLineEditDTOList);

        /// <summary>
        /// 查询归还明细数据
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="gid">车辆充归还明细GID</param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<EquChargeManageLineQueryDTO> GetECMLines(ref SearchParameters searchParameters, string gid);

        /// <summary>
        /// 查询归还明细数据
        /// </summary>
        /// <param name="gid">明细gid</param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        EquChargeManageLineQueryDTO GetECMLine(string gid);

        /// <summary>
        /// 删除归还明细数据
        /// </summary>
        /// <param name="gids"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void DelECMLines(string gids);

        #endregion

        #region 车辆、设备管理(保留)
        /// <summary>
        /// 任务环境:无过滤器
        /// 获取车辆设备类型的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<EquipmentTypeQueryDTO> GetEquipmentTypeByQueryListNoFilter(ref SearchParameters searchParameters);

        /// <summary>
        /// 任务环境:无过滤器
        /// 获取车辆设备类型的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<TruckMstQueryDTO> GetTruckMstByQueryListNoFilter(ref SearchParameters searchParameters);

        /// <summary>
        /// 任务环境:无过滤器
        /// GPS设备列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<GPSEquipmentQueryDTO> GetGPSEquipmentByQueryListNoFilter(ref SearchParameters searchParameters);


        /// <summary>
        /// 任务环境:无过滤器
        /// 获取车辆设备类型的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<EquipmentTypeQueryDTO> GetEquipmentTypeByQueryListByWhere(string sqlWhere);

        /// <summary>
        /// 任务环境:无过滤器
        /// 获取车辆设备类型的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<TruckMstQueryDTO> GetTruckMstByQueryListByWhere(string sqlWhere);

        /// <summary>
        /// 任务环境:无过滤器
        /// 车辆列表
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<DriverMstQueryDTO> GetDriverMstByQueryListByWhere(string sqlWhere);


        /// <summary>
        /// 根据司机 设备 班次 报文 根据日期 查询Gps信息.
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="equipmentGid"></param>
        /// <param name="shipmentGid"></param>
        /// <param name="gpsId"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        MobileGpsQueryDTO GetGpsByEquipmentShipmentGidByDate(string accountId, string equipmentGid, string shipmentGid, string gpsId, DateTime dt);

        /// <summary>
        /// 任务环境:无过滤器
        /// 根据司机 设备 班次 报文 根据日期 查询Gps信息.
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<MobileGpsQueryDTO> GetGpsListByEquipmentShipmentGidByDate(List<string> accountIds, List<string> equipmentGids, List<string> shipmentGids, List<string> gpsIds, DateTime dt, decimal durationHouts,int num = 2);

        #endregion

        #region 充归还导入数据

        /// <summary>
        /// 充归还导入数据
        /// </summary>
        /// <param name="dtoList"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void SaveImportEquipmentCharge(List<EquChargeManageImportDTO> list);

        #endregion

        /// <summary>
        /// 修改车辆回执 跳转后获取司机和副驾驶
        /// 说明：可能会优化 车辆表里存储副驾驶 暂时这样
        /// </summary>
        /// <param name="eqGID"></param>
        /// <returns></returns>
        DriverTruckQueryDTO GetTruckDriverAndCopilot(string eqGID);

        #region 归还充值
        /// <summary>
        /// 保存前生成编号(需要的话)
        /// </summary>
        /// <param name="tableName">equipment_charge/ batch_mst</param>
        /// <param name="ttid"></param>
        /// <returns></returns>
        string GetGenNextNumStr(string tableName, string ttid);

        /// <summary>
        /// 保存充归还(分头表和明细表操作，明细数据量大)
        /// </summary>
        /// <param name="equChargeManage"></param>
        /// <param name="equChargeManageLine"></param>
        void SaveEquipmentChargeAndLineByAPP(Mobile.DTO.Model.equ_charge_manage equChargeManage, Mobile.DTO.Model.equ_charge_manage_line equChargeManageLine, bool onlyLineCommit);

        /// <summary>
        /// 获取车辆归还信息
        /// </summary>
        /// <param name="equipmentGID"></param>
        /// <param name="shipmentID"></param>
        /// <param name="status"></param>
        /// <param name="domainName"></param>
        /// <returns></returns>
        Mobile.DTO.Model.equ_charge_manage GetEquChargeManage(string equipmentGID, string shipmentID, int status, string domainName);
        #endregion

        #region 参数模块，获取车辆最新定位信息
        /// <summary>
        /// 参数模块，通过车辆最新定位信息
        /// </summary>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<MobileGpsQueryDTO> GetLastGPS(List<string> phoneNO, int count);
        #endregion

        #region 车辆管理--->确认
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="listKeys"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void ConfirmEquipment(List<string> listKeys);
        #endregion 车辆管理--->确认

        /// <summary>
        /// 反确认
        /// </summary>
        /// <param name="listKeys"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void AntiConfirmEquipment(List<string> listKeys);

		#region 竞价
		/// <summary>
		/// 保存竞价数据
		/// </summary>
		/// <param name="dtoList"></param>
		/// <param name="stoplist"></param>
		/// <param name="iscoummit"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void SaveBidInfo(List<BidInfoEditDTO> dtoList, List<BidStopQueryDTO> stoplist, bool iscoummit = true);

		/// <summary>
		/// 保存竞价数据
		/// </summary>
		/// <param name="dtoList"></param>
		/// <param name="stoplist"></param>
		/// <param name="iscoummit"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<BidInfoEditDTO> SaveBidInfoNew(SaveBidInfoNewArgs args);

		/// <summary>
		/// 查找竞价单列表
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<BidInfoMarketQueryDTO> GetBidInfoList(ref SearchParameters search);

		/// <summary>
		/// 查找竞价单列表
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<BidLineQueryDTO> GetBidLineList(ref SearchParameters search);

		/// <summary>
		/// 提交报价
		/// </summary>
		/// <param name="param"></param>
		/// <param name="driver"></param>
		/// <returns></returns>
		string CommitBidLine(CommitBidParameter param, LOGIN_DRIVER driver);

		/// <summary>
		/// 根据竞价物流单GID获取竞价物流单
		/// </summary>
		/// <param name="gid"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		BidInfoEditDTO GetBidInfo(string gid);

		/// <summary>
		/// 获取移动端的竞价物流单列表
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="driver"></param>
		/// <returns></returns>
		List<AppBidInfo> GetAppBidInfo(AppBidInfoParameter parameter, LOGIN_DRIVER driver);

		/// <summary>
		/// 开启竞价物流单
		/// </summary>
		/// <param name="bidgid"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void OpenBid(string bidgid);

		/// <summary>
		/// 释放占用
		/// </summary>
		/// <param name="bidgid"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void ReleaseMark(string bidgid);

		/// <summary>
		/// 作废物流单
		/// </summary>
		/// <param name="bidgid"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void CancelBid(string bidgid);

		/// <summary>
		/// 设置中标
		/// </summary>
		/// <param name="bidgid"></param>
		/// <param name="accountid"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		[Obsolete("此方法已过期，请调用AcceptBidNew")]
		void AcceptBid(string bidgid,string accountid, string guid);

		/// <summary>
		/// 设置中标
		/// </summary>
		/// <param name="bidgid"></param>
		/// <param name="accountid"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void AcceptBidNew(AcceptBidNewParam param);

		/// <summary>
		/// 自动开启竞价物流单
		/// </summary>
		/// <param name="days"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void AutoOpenBid(string days);

		/// <summary>
		/// 调度取消结果同步至市场
		/// </summary>
		/// <param name="omGidList"></param>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		void CancelByOmGids(List<string> omGidList);

		/// <summary>
		/// 根据竞价物流单gid获取竞价物流单
		/// </summary>
		/// <param name="bidgid"></param>
		/// <param name="isupdate"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		SpBidEditDto GetSpBidEdtoDto(string bidgid, bool isupdate);

		/// <summary>
		/// 对承运商报价 提交
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		string SpCommitBidLine(SpBidLineEditDto dto);

		/// <summary>
		/// 删除报价
		/// </summary>
		/// <param name="guid"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		string DelSpBidLine(string guid,string cancelReason);

        /// <summary>
        /// 承运商报价的竞价物流单列表
        /// </summary>
        /// <param name="spgid"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<string> GetServiceProviderParticipationBid(string spgid);

        /// <summary>
        /// 竞价物流单已分配的承运商
        /// </summary>
        /// <param name="bidGid"></param>
        /// <returns></returns>
        List<string> GetBidAssignServiceProvider(string bidGid);
		#endregion 竞价

		/// <summary>
		/// 车辆管理，车辆确认，不合格
		/// </summary>
		/// <param name="type">2：确认，10：不合格</param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		string UpdateTruckStatus(List<string> gids,string type);

		/// <summary>
		/// 车辆管理，车辆确认，不合格
		/// </summary>
		/// <param name="type">2：确认，10：不合格</param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		string UpdateTruckMstStatusAndReason(List<string> gids, string type, string reason);

		/// <summary>
		/// 获取运维操作的tt_driver
		/// </summary>
		/// <param name="accountID"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<Mobile.DTO.Model.tt_driver> GetTtDriverByAccountID(string accountID);

		/// <summary>
		/// Returns driver and truck data for one service provider. It reuses the SpBidEditDto type.
		/// </summary>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		SpBidEditDto GetDriverAndTruckInfoBySpgid(string spgid);

		/// <summary>
		/// 承运商注册司机信息
		/// </summary>
		/// <param name="args"></param>
		/// <param name="msg"></param>
		[OperationContract]
		string RegisterDriver(RegisterDriverArgs args,out string msg);

		/// <summary>
		/// The out msg is filled by the service in addition to the string result. Read both values.
		/// </summary>
		[OperationContract]
		string RegisterDriverNew(RegisterDriverAndTruckArgs args, out string msg);

		/// <summary>
		/// 保存承运商司机和车辆
		/// </summary>
		/// <param name="args"></param>
		/// <param name="accountId"></param>
		/// <param name="isUpdateTruckMst"></param>
		[OperationContract]
		void SaveDriverTruckInfo(SaveDriverTruckArgs args, string accountId, bool isUpdateTruckMst = false);

		/// <summary>
		/// 删除司机车辆信息
		/// </summary>
		/// <param name="equipmentId"></param>
		/// <param name="ttId"></param>
		/// <param name="accountId"></param>
		[OperationContract]
		void DeleteDriverTruckInfo(string equipmentId,string ttId,string accountId);

		#region special bid
		/// <summary>
		/// 根据bidgid查询竞价物流单站点
		/// </summary>
		/// <param name="bidgid"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<BidStopQueryDTO> GetBidStopListByGID(string bidgid);
		#endregion

		/// <summary>
		/// 查询移动端的竞价会员通知列表
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<MyBidInfoDTO> GetMyBidInfoList(ref SearchParameters search);

		/// <summary>
		/// 统筹竞价列表
		/// </summary>
		/// <param name="search"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<BidInfoQueryDTOForStowage> GetBidInfoStowageList(ref SearchParameters search);

		/// <summary>
		/// 根据车牌号查询车辆信息
		/// </summary>
		/// <param name="plateNos"></param>
		/// <returns></returns>
		[FaultContract(typeof(UserFriendlyError))]
		[OperationContract]
		List<TruckMstEditDTO> GetTruckMstByPlateNos(List<string> plateNos);

        #region 补充司机积分，订单量信息
        /// <summary>
        /// 更新司机积分信息
        /// </summary>
        /// <param name="accountId">司机账号</param>
        /// <param name="score">订单获取积分</param>
        /// <param name="orderQuantity">订单量</param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void UpdateDriverScore(string tenantId,string accountId, decimal totalScore, decimal orderQuantity);

        /// <summary>
        /// Score and order count for one driver within one tenant.
        /// </summary>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        DriverScoreQueryDTO GetDriverScore(string tenantId, string accountId);
        #endregion

        #region 隐私协议
        /// <summary>
        /// 隐私协议更新/新建
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="isActive"></param>
		/// <param name="signTime"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void UpdateDriverAppConfirm(string tenantId, string title, string content, string isActive, string signTime);

        /// <summary>
        /// Returns the privacy terms as stored for the tenant. GetReleaseDriverAppConfirm returns
        /// the released version.
        /// </summary>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        DriverAppConfirmEditDTO GetDriverAppConfirm(string tenantId);

        /// <summary>
        /// 隐私协议发行
        /// </summary>
        /// <param name="tenantId"></param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        DriverAppConfirmEditDTO GetReleaseDriverAppConfirm(string tenantId);
        #endregion

        #region 第三方报价接口
        /// <summary>
        /// 根据关联单号和运单状态查询竞价物流单列表
        /// </summary>
        /// <param name="exp">0: orderExp, 1: shipmentExp, 2: waybillExp</param>
        /// <param name="max_count">查询/返回记录数</param>
        /// <returns></returns>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        List<BidInfoQueryDTOAndLine> GetBidInfoByExpression(string exp, int max_count);
        #endregion

        /// <summary>
        /// 任务环境:无过滤器
        /// 获取司机TT SP(围网)的查询数据
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<DriverMstQueryDTO> GetQueryTTSpDriverList(SearchParameters searchParameters);

		/// <summary>
		/// 任务环境:无过滤器
		/// 获取车辆TT SP(围网)的查询数据
		/// </summary>
		/// <param name="searchParameters"></param>
		/// <returns></returns>
		[OperationContract]
		List<TruckMstQueryDTO> GetQueryTTSpTruckList(SearchParameters searchParameters);
        #region 竞价对接

        /// <summary>批量关闭竞价物流单</summary>
        /// <param name="bids">竞价gid列表</param>
        [OperationContract]
        void CancelBids(string[] bids);

        /// <summary>批量开启竞价物流单</summary>
        /// <param name="bids">竞价gid列表</param>
        [OperationContract]
        void OpenBids(string[] bids);

        /// <summary>批量释放占用</summary>
        /// <param name="bids">竞价gid列表</param>
        [OperationContract]
        void ReleaseMarks(string[] bids);

        /// <summary>
        /// 根据竞价单gid批量获取竞价站点
        /// </summary>
        /// <param name="bidgidlist"></param>
        /// <returns></returns>
        [OperationContract]
        List<BidStopQueryDTO> GetBidStopListByGIDList(List<string> bidgidlist);

        /// <summary>
        /// 验证竞价物流单的gid数组中, 是否有已提交过报价的, 返回数组
        /// 验证多个竞价gid的报价单, 是否有已提交过报价的, 然后返回前台
        /// </summary>
        /// <param name="ids">竞价物流单数组</param>
        /// <returns>存在gids</returns>
        [OperationContract]
        List<string> CheckBidLineCount(string[] ids);

        #endregion

        #region customer gps

        /// <summary>
        /// app通过num和品牌名称生成注册gps的信息
        /// </summary>
        /// <param name="GPS_ID"></param>
        /// <param name="BRAND"></param>
        /// <returns></returns>
        [OperationContract]
        GPSEquipmentEditDTO InsertGPSEquipment(string GPS_ID, string BRAND);
        #endregion

        #region 司机车辆关联
        /// <summary>
        /// 批量删除司机车辆关联
        /// </summary>
        /// <param name="gids"></param>
        /// <returns></returns>
        [OperationContract]
        void DeleteDriverTrucks(string[] gids);

        /// <summary>
        /// 批量插入司机车辆关联
        /// </summary>
        /// <param name="driver_Trucks"></param>
        /// <returns></returns>
        [OperationContract]
        void InsertDriverTrucks(List<Mobile.DTO.Model.driver_truck> driver_Trucks);

        /// <summary>
        /// 批量主备驾
        /// </summary>
        /// <param name="gids"></param>
        /// <returns></returns>
        [OperationContract]
        void ChangeDriverTruckPrimaryAndSecondary(string[] gids);

        #endregion

        #region 单据领域过滤规则

        /// <summary>
        /// 通过托运人GID获取单据领域过滤信息
        /// GetDomainFilteRuleByTTID("DORVITOR");
        /// </summary>
        /// <param name="ttid">托运人GID</param>
        /// <returns></returns>
        [OperationContract]
        List<SysSettingQueryDTO> GetDomainFilteRuleByTTID(string ttid);
        #endregion

        #region 车辆设备耗材类型设定-json

        /// <summary>
        /// 获取燃料类型设定列表
        /// </summary>
        /// <param name="equipmentTypeGID"></param>
        /// <returns></returns>
        [OperationContract]
        List<FuelConsumeManageQueryDTO> GetFuelConsumeManageQueryList(string equipmentTypeGID);

        /// <summary>
        ///  燃料类型设定查询
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <returns></returns>
        [OperationContract]
        List<FuelConsumeManageQueryDTO> GetFuelConsumeManageByPage(ref SearchParameters searchParameters);


        /// <summary>
        /// 保存做类型设定
        /// </summary>
        /// <param name="editDTO"></param>
        [OperationContract]
        void SaveFuelConsumeManageEditDTO(FuelConsumeManageEditDTO editDTO);

        /// <summary>
        /// 删除燃料类型设定
        /// </summary>
        /// <param name="equipmentTypeGID"></param>
        /// <param name="lineIdList"></param>
        [OperationContract]
        void DeleteFuelConsumeManage(string equipmentTypeGID, List<decimal> lineIdList);
        #endregion

        #region Driver内协关系

        /// <summary>
        /// SearchParameters is passed by value, so nothing written into it comes back to the
        /// caller.
        /// </summary>
        [OperationContract]
        List<DriverSPQueryDTO> GetDriverSPList(SearchParameters searchParameters);

        /// <summary>
        /// Saves the whole list of driver and service-provider relations in one call.
        /// </summary>
        [OperationContract]
        void SaveDriverSPInfo(List<DriverSPQueryDTO> data);

        /// <summary>
        /// 工具类使用 强验重 弱验重 有验重
        /// </summary>
        /// <param name="data"></param>
        void InsertDriverSPInfoIfNotExists(DriverSPQueryDTO data);

		#endregion

		#region Truck内协关系

		/// <summary>
		/// SearchParameters is passed by value, as in GetDriverSPList.
		/// </summary>
		[OperationContract]
		List<TruckSPQueryDTO> GetTruckSPList(SearchParameters searchParameters);

		/// <summary>
		/// Saves the whole list of truck and service-provider relations in one call.
		/// </summary>
		[OperationContract]
		void SaveTruckSPInfo(List<TruckSPQueryDTO> data);

		/// <summary>
		/// 工具类使用 强验重 弱验重 有验重
		/// </summary>
		/// <param name="data"></param>
		void InsertTruckSPInfoIfNotExists(TruckSPQueryDTO data);

		#endregion

		#region 阿里OCR识别

		/// <summary>
		/// 阿里云Ocr行驶证识别
		/// </summary>
		/// <param name="image">图片base64</param>
		/// <returns>车牌号</returns>
		[OperationContract]
		string GetEquipmentPlateByAliyunOcr(string image);

		/// <summary>
		/// 阿里云Ocr识别运单单号
		/// </summary>
		/// <param name="image">图片base64</param>
		/// <returns>运单单号</returns>
		[OperationContract]
		string GetCOrderNoByAliyunOcr(string image);

        #endregion

        /// <summary>
        /// 已拒绝班次是否允许接受
        /// </summary>
        /// <param name="shipmentGID"></param>
        /// <param name="ttID"></param>
        /// <returns></returns>
        bool DORVITOR_ShipmentRefuse(string ttid);

        /// <summary>
        /// 班次拒绝，此函数覆盖 UpdateMobileShipmentStatus(string shipmentGID, string ttID, string status, string updatedBy, bool isSendMsg = false, string refuseReason = "")
        /// 其中状态仅用作了判断是否拒绝， 其它都同上。
        /// </summary>
        /// <param name="shipmentGID"></param>
        /// <param name="ttID"></param>
        /// <param name="status"></param>
        /// <param name="updatedBy"></param>
        /// <param name="isSendMsg"></param>
        /// <param name="refuseReason"></param>
        void DORVITOR_TenderRefuse(string shipmentGID, string ttID, string refuseReason);

        /// <summary>
        /// Sets the same status for every account in the list. It takes no reason, unlike
        /// UpdateDriverStatus.
        /// </summary>
        [OperationContract]
        void UpdateTTDriverStatus(List<string> accountId, int status);

        /// <summary>
        /// token验证用户，返回Driver的完整信息
        /// </summary>
        /// <param name="tokenID">token</param>
        /// <param name="ttID">TT，如果先验证是否存在就不用条件查询</param>
        /// <param name="loadFlag">加载标志 为了判断该Driver是否激活</param>
        /// <returns></returns>
        [OperationContract]
        LOGIN_DRIVER CheckLogin(string tokenID, string ttID = "", bool loadFlag = true);


        /// <summary>
        /// token验证, 检查司机是否含该账号的银行账户
        /// 改造CheckDriverBankAccount
        /// </summary>
        /// <param name="driverMst"></param>
        /// <param name="ttidList"></param>
        /// <returns></returns>
        bool CheckDriverBankAccount(Mobile.DTO.Model.driver_mst driverMst, List<string> ttidList);


        /// <summary>
        /// In-process only. All arguments, including the dates and the disable flag, are passed as
        /// strings.
        /// </summary>
        void DriverWarningAndDisable(string warnDays, string efDate, string exDate, string isDisable);

        /// <summary>
        /// In-process only. The parameters are bundled in TruckWarnParam.
        /// </summary>
        string TruckWarningAndDisable(TruckWarnParam args);


        /// <summary>
        /// 获取装车车牌号所属持证方
        /// </summary>
        /// <param name="licensePlateNos"></param>
        /// <returns></returns>
        List<string> GetServiceProviderGIDByTruckGID(List<string> licensePlateNos);

        /// <summary>
        /// 获取装车司机所属持证方
        /// </summary>
        /// <param name="licensePlateNos"></param>
        /// <returns></returns>
        List<ServiceProvider> GetServiceProviderGIDByDriverId(string accountId);

        /// <summary>
        /// APP端
        /// GetMobileGPSBySkipAndTake
        /// </summary>
        /// <param name="searchParameters"></param>
        /// <param name="skip"></param>
        /// <param name="take"></param>
        /// <returns></returns>
        [OperationContract]
        List<MobileGpsQueryDTO> GetMobileGPSBySkipAndTake(ref SearchParameters searchParameters, int skip, int take);

        #region 进出记录

        /// <summary>
        /// Paged query of entry and exit records.
        /// </summary>
        [OperationContract]
        List<CarInOutHistoryQueryDTO> GetQueryCarinouthistoryList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single entry or exit record by its GUID.
        /// </summary>
        [OperationContract]
        CarInOutHistoryEditDTO GetCarInOutHistoryByGUID(string guid);

        /// <summary>
        /// Deletes entry and exit records by ID.
        /// </summary>
        [OperationContract]
        void DeleteCarInOutHistory(List<string> ids);

        /// <summary>
        /// Returns one key per saved record.
        /// </summary>
        [OperationContract]
        List<string> SaveCarInOutHistoryList(IEnumerable<CarInOutHistoryEditDTO> carInOutHistoryEditDTOList);

        /// <summary>
        /// Saves a single entry or exit record and returns its key.
        /// </summary>
        [OperationContract]
        string SaveCarInOutHistory(CarInOutHistoryEditDTO carInOutHistoryEditDTO);

        /// <summary>
        /// This is the unfiltered counterpart of GetQueryCarinouthistoryList.
        /// </summary>
        [OperationContract]
        List<CarInOutHistoryQueryDTO> GetQueryCarinouthistoryListNoFilter(ref SearchParameters searchParameters);

        /// <summary>
        /// App-side save of an entry or exit record. It is separate from SaveCarInOutHistory.
        /// </summary>
        [OperationContract]
        string AppSaveCarInOutHistory(CarInOutHistoryEditDTO carInOutHistoryEditDTO);

        /// <summary>
        /// App-side save of a pickup, using the same DTO as entry and exit records.
        /// </summary>
        [OperationContract]
        string AppSaveMentionedGoods(CarInOutHistoryEditDTO carInOutHistoryEditDTO);

        /// <summary>
        /// value is a string flag marking whether the record has an attachment.
        /// </summary>
        [OperationContract]
        void UpdateCarInOutIsAttachment(string guid, string value);
        #endregion

        #region 查询进出设置

        /// <summary>
        /// Paged query of entry and exit settings.
        /// </summary>
        [OperationContract]
        List<CarInOutSettingQueryDTO> GetCarInOutSettingList(ref SearchParameters searchParameters);

        /// <summary>
        /// Returns the saved setting's key.
        /// </summary>
        [OperationContract]
        string SaveCarInOutSetting(CarInOutSettingEditDTO carInOutSettingEditDTO);
        #endregion

        #region 场站工作人员

        /// <summary>
        /// Paged query of site staff.
        /// </summary>
        [OperationContract]
        List<CarInOutWorkQueryDTO> GetCarInOutWorkList(ref SearchParameters searchParameters);

        /// <summary>
        /// Single site staff record by its GUID.
        /// </summary>
        [OperationContract]
        CarInOutWorkEditDTO GetCarInOutWorkByGUID(string guid);

        /// <summary>
        /// Returns the saved staff record's key.
        /// </summary>
        [OperationContract]
        string SaveCarInOutWork(CarInOutWorkEditDTO carInOutWorkEditDTO);

        /// <summary>
        /// In-process only. The other site staff operations are on the contract.
        /// </summary>
        void DeleteCarInOutWork(List<string> ids);
        #endregion
        #region 司机端APP帮助
        /// <summary>
        /// 帮助信息更新/新建
        /// </summary>
        /// <param name="tenantId"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="isActive"></param>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        void UpdateDriverAppHelp(string tenantId, string title, string content, string isActive);

        /// <summary>
        /// Help content for one tenant.
        /// </summary>
        [FaultContract(typeof(UserFriendlyError))]
        [OperationContract]
        DriverAppHelpEditDTO GetDriverAppHelp(string tenantId);

        #endregion

        #region GPS对应公司
        /// <summary>
        /// In-process only. Each of these GPS-company members takes ttid separately from the search
        /// parameters.
        /// </summary>
        List<GpsEquipmentAccountQueryDTO> GetGpsEquipmentAccountQuery(string ttid, ref SearchParameters searchParameters);
        /// <summary>
        /// In-process only. Looks up entries by ttid and the epagid argument.
        /// </summary>
        List<string> GetGpsEquipmentAccountByEpaID(string ttid, string epagid);
        /// <summary>
        /// In-process only. Paged GPS shipment query for one ttid.
        /// </summary>
        List<GpsShipmentQueryDTO> GetGpsShipmentQueryList(string ttid, ref SearchParameters searchParameters);
        /// <summary>
        /// In-process only. Saves a list of GPS-company relations.
        /// </summary>
        void SaveGpsEquipmentAccount(List<GpsEquipmentAccountEditDTO> gpsEquipmentAccount);
        /// <summary>
        /// In-process only. Paged query of account bindings for one ttid.
        /// </summary>
        List<GpsAccountBindQueryDTO> GetGpsAccountBindQueryList(string ttid, ref SearchParameters searchParameters);
        #endregion

		/// <summary>
		/// 保存mobile_gps表
		/// </summary>
		/// <param name="gpsInfos"></param>
		[OperationContract]
		void SaveMobileGps(List<MobileGpsEditDTO> gpsInfos);

		/// <summary>
		/// 修改车辆自定义字段
		/// </summary>
		/// <param name="gid"></param>
		/// <param name="field"></param>
		/// <param name="value"></param>
		[OperationContract]
		void UpdateTruckMstUdf(List<string> equipmentGidList, string field, string value);

        /// <summary>
        /// 更新GPS公司关系中单个字段
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="field"></param>
        /// <param name="value"></param>
        [OperationContract]
        void UpdateGpsEquipmentAccountField(string guid, string field, string value);

        /// <summary>
        /// 批量删除gps对应公司
        /// </summary>
        [OperationContract]
        void DeleteGpsEquipmentAccount(List<string> guid);

        /// <summary>
        /// 查询实体
        /// </summary>
        /// <returns></returns>
		[OperationContract]
		List<GpsEquipmentAccountQueryDTO> GetGpsEquipmentAccount(string ttid, List<string> gpsids);

        /// <summary>
        /// The bind-line query takes ttid separately, with SearchParameters passed by ref.
        /// </summary>
        [OperationContract]
        List<GpsBindLineQueryDTO> GetGpsBindLineList(string ttid, ref SearchParameters searchParameters);

        /// <summary>
        /// 根据gpsid删除多个公司关系的gps
        /// </summary>
        /// <param name="ttid"></param>
        /// <param name="epaGIDs"></param>
        void DeleteGpsEquipmentAccountByTTID(string ttid, List<string> epaGIDs);

        /// <summary>
        /// In-process only, while UpdateBidLine below is on the contract. Both operations set one
        /// field, named as a string, to the given value.
        /// </summary>
        void UpdateBidInfo(string BidGid, string ttid, string Filed, string Value);
        /// <summary>
        /// Sets one named field on one bid line within the given ttid.
        /// </summary>
        [OperationContract]
        void UpdateBidLine(string guid, string ttid, string Filed, string Value);

        /// <summary>
        /// 晋江一站接口签名
        /// </summary>
        /// <param name="ttid"></param>
        /// <returns></returns>
        [OperationContract]
        string jjyGetSignNumber(SearchParameters searchParameters, string equipmentGid);


        #region 获取关联需求的数据列表
        /// <summary>
        /// In-process only. Builds relation data from a list of source GIDs.
        /// </summary>
        RelationData GetRelationDataByGidList(List<string> source);
        /// <summary>
        /// Single-GID form of GetRelationDataByGidList.
        /// </summary>
        RelationData GetRelationDataByGID(string bidGID);
        #endregion

        #region 根据ttId、手机号查询司机信息
        /// <summary>
        /// 
        /// </summary>
        /// <param name="phone"></param>
        /// <param name="ttId"></param>
        /// <returns></returns>
        DriverMstEditDTO GetDriverMstByPhoneWithTTID(string phone,string ttId);
        #endregion

        #region Web端获取最新下载版本
        /// <summary>
        /// The cache timeout is 60 * 15 = 900, in the same unit as the 120 used on
        /// GetDriverListNoFilterTTID. Within that window a changed version may not be visible. This
        /// member also has no [OperationContract].
        /// </summary>
        [WcfApiLocalCache(Policy = WcfApiLocalCachePolicy.Server, TimeOut = 60 * 15)]
        string GetAppLatestVersion(string ttid);
        #endregion

        /// <summary>
        /// 维智GPS接口，车辆定位中，司机上下车
        /// </summary>
        /// <param name="locationQueryDTO"></param>
        /// <param name="gpsId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        CheckAddressWay GetCheckAddressWay(LocationQueryDTO locationQueryDTO, string gpsId, string type);

        #region 竞价放弃
        /// <summary>
        /// 批量关闭竞价物流单并记录原因
        /// </summary>
        /// <param name="bids">竞价gid列表</param>
        /// <param name="reason">原因</param>
        void CancelBidsWithReason(string[] bids, string reason);

        /// <summary>
        /// 取消/放弃报价记录原因
        /// </summary>
        /// <param name="guid">竞价物流单明细gid</param>
        /// <param name="cancelReason">单个取消原因</param>
        /// <param name="allCancelReason">全部放弃原因</param>
        /// <returns></returns>
        string DelSpBidLineWithReason(string guid, string cancelReason, string allCancelReason);
        #endregion

        /// <summary>
        /// 最近3个月竞价记录(APP)
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        List<BidHistoryQueryDTO> GetBidHistory(SearchParameters search);

        /// <summary>
        /// 竞价物流单协商
        /// </summary>
        /// <param name="param"></param>
        void Negotiate(NegotiateParam param);

        /// <summary>
        /// 根据司机账户更新司机最后登陆时间
        /// </summary>
        /// <param name="accountId"></param>
        void UpdateDriverLastLoginDate(string accountId);

        #region 保存卡口记录
        /// <summary>
        /// Saves an entry or exit record from the app using a parameter object. This is separate
        /// from AppSaveCarInOutHistory.
        /// </summary>
        [OperationContract]
        string SaveCarinoutHistoryApp(CarInOutHistorySaveParameters parameters);
        #endregion

        #region 判断是否属于电话

        /// <summary>
        /// 判断手机号是否与电话系统的接入号码重复
        /// 重复返回true
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        bool CheckIsPhoneNumBySyssetting(string phone);

        /// <summary>
        /// 判断手机号是否与电话系统的接入号码重复
        /// 重复返回true
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <returns></returns>
        bool CheckIsPhoneNum(string phone);
        #endregion 判断是否属于电话

        #region 根据车牌号更新主副驾驶
        /// <summary>
        /// accountID defaults to an empty string. The default flag is set per licence plate in the
        /// list.
        /// </summary>
        [OperationContract]
        void UpdateDriverTruckIsDefault(List<string> licensePlateNos, string accountID = "");
        #endregion

        #region 获取手机号和司机账户的司机对象
        /// <summary>
        /// In-process only. Looks up the driver by account ID.
        /// </summary>
        LOGIN_DRIVER GetDriverByAccountId(string accountId);
        #endregion

        #region 获取中位线接口用的方法
        /// <summary>
        /// In-process only. Takes its parameters as AmapDeleteTaskParam.
        /// </summary>
        void DeleteAmapTask(AmapDeleteTaskParam param);
        #endregion

        #region 竞价物流单协商开关
        /// <summary>
        /// Shares NegotiateParam with Negotiate but switches negotiation on or off.
        /// </summary>
        void EnableNegotiate(NegotiateParam param);
        #endregion

        /// <summary>
        /// isCommit selects whether this call commits its change itself. Pass false when the mark
        /// is part of a larger save that commits later.
        /// </summary>
        void SetGPSAttachmentMark(GPSEquipmentEditDTO gps, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetEquipmentAttachmentMark(TruckMstEditDTO equipment, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetDriverAttachmentMark(DriverMstEditDTO driver, bool isCommit);
        /// <summary>
        /// Takes a trailer DTO, although the parameter is named driver.
        /// </summary>
        void SetTrailerAttachmentMark(TrailerMstEditDTO driver, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetRepairAttachmentMark(RepairTakeEditDTO repair, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetEquChargeManageAttachmentMark(EquChargeManageEditDTO equChargeManage, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetInsuranceAttachmentMark(InsuranceEditDTO insurance, bool isCommit);
        /// <summary>
        /// Same isCommit rule as SetGPSAttachmentMark.
        /// </summary>
        void SetSurveyManageAttachmentMark(SurveyManageEditDTO surveyManage, bool isCommit);
	}
}
