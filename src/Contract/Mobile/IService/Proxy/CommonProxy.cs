/*
 * Static accessors for remote service clients. Each GetInstance asks the framework's RemoteProxy
 * for a client of one mobile service interface: driver, GPS, shipment or truck master. Callers use
 * these in place of building clients themselves, as the converters and the driver service
 * extensions do.
 */
namespace SCM.Contract.Mobile.IService.Proxy
{
    public static class DriverServiceProxy
    {
        public static SCM.Mobile.Service.IService.IDriverService GetInstance()
        {
            // Whether RemoteProxy reuses or creates the client depends on the framework; this
            // method only forwards the request.
            return Quantum.FrameWorkCore.WCFEx.ToApi.Client.RemoteProxy.GetInstance<SCM.Mobile.Service.IService.IDriverService>();
        }
    }

    public static class MobileGpsServiceProxy
    {
        public static SCM.Mobile.Service.IService.IMobileGpsService GetInstance()
        {
            return Quantum.FrameWorkCore.WCFEx.ToApi.Client.RemoteProxy.GetInstance<SCM.Mobile.Service.IService.IMobileGpsService>();
        }
    }

    public static class MobileShipmentServiceProxy
    {
        public static SCM.Mobile.Service.IService.IMobileShipmentService GetInstance()
        {
            return Quantum.FrameWorkCore.WCFEx.ToApi.Client.RemoteProxy.GetInstance<SCM.Mobile.Service.IService.IMobileShipmentService>();
        }
    }

    public static class TruckMstServiceProxy
    {
        public static SCM.Mobile.Service.IService.ITruckMstService GetInstance()
        {
            return Quantum.FrameWorkCore.WCFEx.ToApi.Client.RemoteProxy.GetInstance<SCM.Mobile.Service.IService.ITruckMstService>();
        }
    }
}
