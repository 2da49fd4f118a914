using System.Collections.Generic;
using SCM.Mobile.DTO.Edit;

namespace SCM.Mobile.Service.IService
{
    /// <summary>
    /// 车辆接口类
    /// </summary>
    public interface ITruckMstService
    {

        /// <summary>
        /// 更新车辆定位位置
        /// </summary>
        /// <param name="updateTruckMst">更新车辆</param>
        void UpdateTruckMstPostion(List<UpdateTruckMstPostionDTO> updateTruckMst);

        /// <summary>
        /// 根据设备号检查车牌号是否系统配置
        /// </summary>
        /// <param name="equipmentId"></param>
        /// <returns></returns>
        bool CheckIsVehicleNumberBySysseting(string equipmentId);

        /// <summary>
        /// 根据设备号检查车牌号是否存在
        /// </summary>
        /// <param name="equipmentId"></param>
        /// <returns></returns>
        bool CheckIsVehicleNumber(string equipmentId);

    }
}
