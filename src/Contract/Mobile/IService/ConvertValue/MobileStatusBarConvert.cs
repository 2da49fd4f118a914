/*
 * Gets status bar parameters by passing the status type and key values straight to the remote
 * driver service.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    /// <summary>
    /// 获取状态值转换函数
    /// </summary>
    public class MobileStatusBarConvert : IMobileStatusBarConvert, IConvertStatus
    {
        public List<StatusBarPara> GetStatusBarParas(string statusType, params object[] keyValue)
        {
            // Adds no local caching or filtering; the result is whatever the service returns.
            return DriverServiceProxy.GetInstance().GetStatusBarParas(statusType, keyValue);
        }
    }
}
