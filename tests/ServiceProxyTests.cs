/*
 * Checks that each service proxy's GetInstance returns a client of its contract. It also checks
 * that calls go through: the driver service returns the seeded T1 setting, while the truck
 * service, which has no server behind it here, fails with a message naming its contract.
 */
using SCM.Configration.DTO.Query;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.Service.IService;
using System;
using System.Linq;
using System.ServiceModel.Description;
using Xunit;

namespace SCM.Tests
{
    public class ServiceProxyTests
    {
        [Fact]
        public void J11_EachProxyHandsOutAClientOfItsContract()
        {
            var server = TestHost.Start();
            server.Settings.Add(new SysSettingQueryDTO { TTID = "T1", SETTING_VALUE = "Y" });

            Assert.IsAssignableFrom<IDriverLoginService>(DriverLoginServiceProxy.GetInstance());
            // ContractDescription builds a description from the interface's service contract
            // attributes, so this confirms that the contract name is the interface name.
            Assert.Equal(nameof(IDriverLoginService), ContractDescription.GetContract(typeof(IDriverLoginService)).Name);
            Assert.IsAssignableFrom<IMobileGpsService>(MobileGpsServiceProxy.GetInstance());
            Assert.IsAssignableFrom<IMobileShipmentService>(MobileShipmentServiceProxy.GetInstance());
            Assert.IsAssignableFrom<ITruckMstService>(TruckMstServiceProxy.GetInstance());
            Assert.Equal("Y", DriverServiceProxy.GetInstance().GetDomainFilteRuleByTTID("T1").Single().SETTING_VALUE);
            var error = Assert.Throws<InvalidOperationException>(() => TruckMstServiceProxy.GetInstance().CheckIsVehicleNumber("TRK01"));
            Assert.Contains(nameof(ITruckMstService), error.Message);
        }
    }
}
