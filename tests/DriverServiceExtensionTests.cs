/*
 * Exercises the lookup helpers of the client that DriverServiceProxy hands out, with calls
 * reaching the DriverServer that TestHost.Start returns. The constructor seeds rows whose IDs,
 * plates, phones and statuses let each helper's conditions be told apart: one inactive equipment
 * type, trucks in statuses 10, 16 and 20, and drivers in Normal, InTransit and 9. xUnit builds a
 * new instance for each fact, so the host start and the seeding repeat for every test.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Mobile.DTO.Enum;
using SCM.Mobile.DTO.Query;
using SCM.Mobile.Service.IService;
using SCM.Mobile.Service.StandIn;
using System;
using System.Linq;
using Xunit;

namespace SCM.Tests
{
    public class DriverServiceExtensionTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the host is started and the
        /// client is made before any rows are added. Rows added afterwards still count because the
        /// server's lists are read at call time.
        /// </summary>
        private readonly DriverServer server = TestHost.Start();
        private readonly IDriverService client = DriverServiceProxy.GetInstance();

        public DriverServiceExtensionTests()
        {
            server.EquipmentTypes.Add(new EquipmentTypeQueryDTO { EQUIPMENT_TYPE_GID = "ET01", EQUIPMENT_TYPE_ID = "20GP", IS_ACTIVE = "Y", TTID = "T1" });
            server.EquipmentTypes.Add(new EquipmentTypeQueryDTO { EQUIPMENT_TYPE_GID = "ET02", EQUIPMENT_TYPE_ID = "40HQ", IS_ACTIVE = "Y", TTID = "T1" });
            server.EquipmentTypes.Add(new EquipmentTypeQueryDTO { EQUIPMENT_TYPE_GID = "ET03", EQUIPMENT_TYPE_ID = "45HC", IS_ACTIVE = "N", TTID = "T1" });
            server.GpsEquipments.Add(new GPSEquipmentQueryDTO { GPS_GID = "GPS01", GPS_ID = "G-001" });
            server.GpsEquipments.Add(new GPSEquipmentQueryDTO { GPS_GID = "GPS02", GPS_ID = "G-002" });
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_ID = "TRK01", LICENSE_PLATE_NO = "沪A00001", STATUS = "10" });
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_ID = "TRK02", LICENSE_PLATE_NO = "沪A00002", STATUS = "16" });
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_ID = "TRK03", LICENSE_PLATE_NO = "沪A00003", STATUS = "20" });
            server.Trailers.Add(new TrailerMstQueryDTO { TRAILER_PLATE_NO = "沪C001挂" });
            server.Containers.Add(new ContainerMstQueryDTO { CONTAINER_NO = "CONT001" });
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "D01", DRIVER_NAME = "张三", PHONE = "13800000001", STATUS = (int)DriverStatus.Normal });
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "D02", DRIVER_NAME = "李四", PHONE = "13800000002", STATUS = (int)DriverStatus.InTransit });
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "D03", DRIVER_NAME = "王五", PHONE = "13800000003", STATUS = 9 });
        }

        [Fact]
        public void J10_EachLookupFindsTheRowsOfTheIDs()
        {
            // X matches no row and adds nothing, so only ET01 comes back through its ID 20GP.
            Assert.Equal(new[] { "ET01" }, client.GetEquipmentTypeList("20GP", "X").Select(row => row.EQUIPMENT_TYPE_GID));
            Assert.Equal(new[] { "GPS02" }, client.GetGPSEquipmentDTOs("G-002").Select(row => row.GPS_GID));
            Assert.Equal(new[] { "TRK01" }, client.GetEquipmentDTOs("TRK01").Select(row => row.EQUIPMENT_ID));
            // The AllStatus forms find TRK03 and D03, whose statuses 20 and 9 the plain forms
            // filter out, as the status test shows.
            Assert.Equal(new[] { "TRK03" }, client.GetEquipmentDTOsAllStatus(new[] { "沪A00003" }).Select(row => row.EQUIPMENT_ID));
            Assert.Equal(new[] { "沪C001挂" }, client.GetTrailerMstDTOs("沪C001挂").Select(row => row.TRAILER_PLATE_NO));
            Assert.Equal(new[] { "CONT001" }, client.GetContainerMsts("CONT001").Select(row => row.CONTAINER_NO));
            Assert.Equal(new[] { "D01" }, client.GetDriverDTOs("张三").Select(row => row.ACCOUNT_ID));
            Assert.Equal(new[] { "D03" }, client.GetDriverDTOsAllStatus(new[] { "13800000003" }).Select(row => row.ACCOUNT_ID));
        }

        [Fact]
        public void AValueMatchesEitherFieldOfItsOrGroup()
        {
            // An ID may hit either field of its group: ET02 by GID and 20GP by ID. ET03 is left
            // out even though its GID is passed, because it is inactive.
            Assert.Equal(new[] { "ET01", "ET02" }, client.GetEquipmentTypeList("20GP", "ET02", "ET03").Select(row => row.EQUIPMENT_TYPE_GID));
            Assert.Equal(new[] { "GPS01", "GPS02" }, client.GetGPSEquipmentDTOs("GPS01", "G-002").Select(row => row.GPS_GID));
            Assert.Equal(new[] { "TRK01", "TRK02" }, client.GetEquipmentDTOs("TRK01", "沪A00002").Select(row => row.EQUIPMENT_ID));
            Assert.Equal(new[] { "D01", "D02" }, client.GetDriverDTOs("张三", "13800000002").Select(row => row.ACCOUNT_ID));
        }

        [Fact]
        public void StatusFiltersKeepInServiceRowsWhileAllStatusFormsCapAtMaxSize()
        {
            var trucks = new[] { "TRK01", "TRK02", "TRK03" };
            var drivers = new[] { "张三", "李四", "王五" };

            // The plain truck lookup keeps statuses 10 and 16 and drops 20. The AllStatus form
            // keeps all three in row order until maxSize caps the count. Drivers follow the same
            // pattern: Normal and InTransit are kept and 9 is dropped.
            Assert.Equal(new[] { "TRK01", "TRK02" }, client.GetEquipmentDTOs(trucks).Select(row => row.EQUIPMENT_ID));
            Assert.Equal(trucks, client.GetEquipmentDTOsAllStatus(trucks).Select(row => row.EQUIPMENT_ID));
            Assert.Equal(2, client.GetEquipmentDTOsAllStatus(trucks, maxSize: 2).Count);
            Assert.Equal(new[] { "D01", "D02" }, client.GetDriverDTOs(drivers).Select(row => row.ACCOUNT_ID));
            Assert.Equal(3, client.GetDriverDTOsAllStatus(drivers).Count);
            Assert.Single(client.GetDriverDTOsAllStatus(drivers, maxSize: 1));
        }

        [Fact]
        public void EmptyInputIsAnsweredWithoutTheServerWhereGuarded()
        {
            // With no server behind the contract, any call that reaches it throws
            // InvalidOperationException. The helpers that return empty for null or empty input
            // never call out, while the trailer and container helpers called with no IDs still do.
            RemoteProxy.SetServer<IDriverService>(null);

            Assert.Empty(client.GetEquipmentTypeList());
            Assert.Empty(client.GetGPSEquipmentDTOs(null));
            Assert.Empty(client.GetEquipmentDTOs());
            Assert.Empty(client.GetEquipmentDTOsAllStatus(null));
            Assert.Empty(client.GetDriverDTOs(new string[0]));
            Assert.Empty(client.GetDriverDTOsAllStatus(new string[0]));
            Assert.Throws<InvalidOperationException>(() => client.GetTrailerMstDTOs());
            Assert.Throws<InvalidOperationException>(() => client.GetContainerMsts());
        }
    }
}
