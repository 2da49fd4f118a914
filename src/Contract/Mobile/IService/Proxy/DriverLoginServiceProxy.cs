/*
 * Supplies callers with an IDriverLoginService instance obtained from RemoteProxy, typed by the
 * contract interface.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Mobile.Service.IService;
namespace SCM.Contract.Mobile.IService.Proxy
{
    public static class DriverLoginServiceProxy
    {
        public static IDriverLoginService GetInstance()
        {
            return RemoteProxy.GetInstance<IDriverLoginService>();
        }
    }
}
