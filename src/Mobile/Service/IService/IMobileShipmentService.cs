using SCM.Mobile.DTO.Edit;
using SCM.Mobile.DTO.Param;
using System.Collections.Generic;
using System.ServiceModel;

namespace SCM.Mobile.Service.IService
{
    /// <summary>
    /// WCF contract for shipment changes. Most writes carry a message ID so each change can be tied
    /// to the message that caused it; for sign-off, a new record passes no_message instead of a
    /// real ID. Shipments are always addressed by GID together with the forwarding company ID,
    /// never by GID alone, so one GID may exist under several companies.
    /// </summary>
    [ServiceContract]
    public interface IMobileShipmentService
    {
        /// <summary>
        /// 保存运单信息
        /// </summary>
        /// <param name="shipmentDTO">要保存的运单信息</param>
        /// <param name="msgID">消息ID</param>
        [OperationContract]
        void SaveShipment(MobileShipmentEditDTO shipmentDTO, string msgID);

        /// <summary>
        /// 更新运单状态
        /// </summary>
        /// <param name="shipmentGID">运单GID</param>
        /// <param name="ttID">承运商ID</param>
        /// <param name="status">状态</param>
        /// <param name="editor">操作人</param>
        /// <param name="msgID">消息ID</param>
        [OperationContract]
        void UpdateShipmentStatus(string shipmentGID, string ttID, string status, string editor, string msgID);

        /// <summary>
        /// 更新运单签收状态
        /// </summary>
        /// <param name="gidList">运单ID集合</param> 
        /// <param name="ttId">货代平台企业ID</param>
        /// <param name="msgId">消息ID，新增传no_message</param>
        [OperationContract]
        void UpdateMobileShipmentSigned(List<string> gidList, string ttId, string msgId);

        /// <summary>
        /// 删除运单
        /// </summary>
        /// <param name="shipmentGID">运单ID</param>
        /// <param name="ttID">货代平台企业ID</param>
        /// <param name="msgID">消息ID</param>
        [OperationContract]
        void DeleteShipment(string shipmentGID, string ttID, string msgID);

        /// <summary>
        /// 根据GID和ttID删除运单
        /// </summary>
        /// <param name="shipmentGID">运单ID</param>
        /// <param name="ttID">货代平台企业ID</param>
        [OperationContract]
        void DeleteShipmentByPk(string shipmentGID, string ttID);

        /// <summary>
        /// 根据GID获取运单
        /// </summary>
        /// <param name="shipmentGID">运单ID</param>
        /// <param name="ttID">货代平台企业ID</param>
        [OperationContract]
        MobileShipmentEditDTO GetShipment(string shipmentGID, string ttID);

        /// <summary>
        /// 更新运单目标地址
        /// </summary>
        /// <param name="shipmentGid">运单ID</param>
        /// <param name="ttID">货代平台企业ID</param>
        /// <param name="destAddress">目标地址</param>
        [OperationContract]
        void UpdateShipmentDestAddress(string shipmentGid, string ttID, string destAddress);


        /// <summary>
        /// 更新运单包数量、重量、体积
        /// </summary>
        /// <param name="shipmentGID"></param>
        /// <param name="ttID"></param>
        /// <param name="packageCount"></param>
        /// <param name="weightStr"></param>
        /// <param name="volumeStr"></param>
        /// <param name="editor"></param>
        /// <param name="msgID"></param>
        [OperationContract]
        void UpdateShipmentPackageCountWeightVolume(string shipmentGID, string ttID, decimal packageCount,
            string weightStr, string volumeStr, string editor, string msgID);

        /// <summary>
        /// 更新运单订单ID
        /// </summary>
        /// <param name="shipmentGid">运单GID</param>
        /// <param name="ttID">承运商ID</param>
        /// <param name="orderIds">订单ID</param>
        [OperationContract]
        void UpdateShipmentOrderIds(string shipmentGid, string ttID, string orderIds);

        /// <summary>
        /// 更新运单司机信息
        /// </summary>
        /// <param name="accountId">司机账户ID</param>
        /// <param name="ttId">承运商ID</param>
        /// <param name="shipmentList">运单集合</param>
        /// <param name="msgId">消息ID</param>
        [OperationContract]
        void UpdateShipmentDriver(string accountId, string ttId, List<MobileShipmentEditDTO> shipmentList, string msgId);


        /// <summary>
        /// 更新运单
        /// </summary>
        /// <param name="shipmentEditDto"></param>
        [OperationContract]
        void UpdateMobileShipment(MobileShipmentEditDTO shipmentEditDto);


        /// <summary>
        /// 更新运单状态及签收信息
        /// </summary>
        /// <param name="param"></param>
        [OperationContract]
        void UpdateStatusAndSignStatus(UpdateShipmentStatusParam param);
    }
}
