/*
 * Runs the validators and the DispatchRequest extension against in-memory tables of a host that
 * each test starts. The constructor seeds one row per table in domain SH or provider SP01, plus
 * two GPS devices that differ only in their temperature flag. Tests then add rows to create
 * duplicate keys or rows in other domains. Checks come from a factory bound to the host's work
 * context, and each is called with either key of a row.
 */
using Quantum.Framework;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Mobile.IService.Validation;
using SCM.Contract.Mobile.IService.Validation.Extensions;
using SCM.Examples.Host;
using SCM.Mobile.DTO.Query;
using SCM.Mobile.Service.StandIn;
using Xunit;

namespace SCM.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts the host with a fresh
        /// server and the same seeded rows. Rows a test adds never reach another test.
        /// </summary>
        private readonly DriverServer server = TestHost.Start();
        /// <summary>
        /// This field is declared after the server, so the host has already started when the
        /// factory reads the current work context.
        /// </summary>
        private readonly ValidatorFactory validators = new ValidatorFactory(QuantumContexts.Context.CurrentWorkContext);

        public ValidationTests()
        {
            server.EquipmentTypes.Add(new EquipmentTypeQueryDTO { EQUIPMENT_TYPE_GID = "ET01", EQUIPMENT_TYPE_ID = "20GP", DOMAIN_NAME = "SH", IS_ACTIVE = "Y", TTID = "T1" });
            // G-001 is flagged N and G-002 is flagged Y. The temperature check accepts only G-002,
            // while the plain GPS check accepts both.
            server.GpsEquipments.Add(new GPSEquipmentQueryDTO { GPS_GID = "GPS01", GPS_ID = "G-001", IS_TEMPERATURE = "N", DOMAIN_NAME = "SH" });
            server.GpsEquipments.Add(new GPSEquipmentQueryDTO { GPS_GID = "GPS02", GPS_ID = "G-002", IS_TEMPERATURE = "Y", DOMAIN_NAME = "SH" });
            server.Trailers.Add(new TrailerMstQueryDTO { TRAILER_PLATE_NO = "沪C001挂" });
            server.Containers.Add(new ContainerMstQueryDTO { CONTAINER_NO = "CONT001", DOMAIN_NAME = "SH" });
            // The truck can be found by its plate or by its EQUIPMENT_ID, and the driver by
            // account or phone. Both share SP01, which later tests use to narrow duplicates.
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_GID = "EQ01", EQUIPMENT_ID = "TRK01", LICENSE_PLATE_NO = "沪A00001", SP_GID = "SP01" });
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "D01", DRIVER_NAME = "张三", PHONE = "13800000001", SP_GID = "SP01" });
        }

        private IOpenApiValidation Validator(ValidationType type)
        {
            return validators.GetValidator(type);
        }

        [Fact]
        public void J9_EachCheckFindsItsRowByEveryKeyOfItsValidator()
        {
            // Passing the gid returns the id, and passing the id returns the gid, so each check
            // accepts either key.
            Assert.Equal("20GP", Validator(ValidationType.EquipmentType).EquipmentTypeCheck("ET01", "SH").IdValue);
            Assert.Equal("ET01", Validator(ValidationType.EquipmentType).EquipmentTypeCheck("20GP", "SH").GidValue);
            Assert.Equal("G-001", Validator(ValidationType.GpsEquipment).GpsEquipmentCheck("GPS01", "SH").IdValue);
            Assert.Equal("GPS02", Validator(ValidationType.TemperatureEquipment).TemperatureEquipmentCheck("G-002", "SH").GidValue);
            Assert.False(Validator(ValidationType.TemperatureEquipment).TemperatureEquipmentCheck("G-001", "SH").Success);
            Assert.Equal("沪C001挂", Validator(ValidationType.Trailer).TrailerMstCheck("沪C001挂", "SH").IdValue);
            Assert.Equal("CONT001", Validator(ValidationType.Container).ContainerCheck("CONT001", "SH").GidValue);
            var truck = Validator(ValidationType.Truck).TruckCheck("沪A00001");
            // For a truck, Gid, Id and Name map to EQUIPMENT_GID, EQUIPMENT_ID and plate. For a
            // driver, they map to ACCOUNT_ID, PHONE and DRIVER_NAME.
            Assert.Equal(("EQ01", "TRK01", "沪A00001"), (truck.GidValue, truck.IdValue, truck.NameValue));
            Assert.Equal("EQ01", Validator(ValidationType.Truck).TruckCheck("TRK01").GidValue);
            var driver = Validator(ValidationType.Driver).DriverCheck("D01");
            Assert.Equal(("D01", "13800000001", "张三"), (driver.GidValue, driver.IdValue, driver.NameValue));
            Assert.Equal("D01", Validator(ValidationType.Driver).DriverCheck("13800000001").GidValue);
        }

        [Fact]
        public void J8_FoundFieldsAreFilledAndTheOthersReportedUnderTheirJsonNames()
        {
            var request = new DispatchRequest
            {
                AUTO_FILL_DOMAIN = true,
                EQUIPMENT_TYPE_ID = "ET01",
                GPS_ID = "GPS01",
                TEMPERATURE_ID = "G-001",
                EQUIPMENT_ID = "沪A00001",
                DRIVER_PHONE = "D01"
            };

            // With AUTO_FILL_DOMAIN set, the domain is filled with the signed-in user's SH.
            var result = request.ToMobileValid();

            // Only TEMPERATURE_ID fails, because G-001 is not a temperature device. Its error
            // carries the JSON name rather than the property name.
            var error = Assert.Single(result.Validators);
            Assert.Equal("temperatureDevice", error.Field);
            Assert.Contains("G-001", error.ErrorMessage);
            Assert.Equal("SH", request.DOMAIN_NAME);
            // Each field given as either key gets its gid, id and name properties filled. For
            // example, EQUIPMENT_TYPE_ID "ET01" becomes gid ET01 and id 20GP.
            Assert.Equal(("ET01", "20GP"), (request.EQUIPMENT_TYPE_GID, request.EQUIPMENT_TYPE_ID));
            Assert.Equal(("GPS01", "G-001"), (request.GPS_GID, request.GPS_ID));
            Assert.Equal(("EQ01", "TRK01", "沪A00001"), (request.EQUIPMENT_GID, request.EQUIPMENT_ID, request.LICENSE_PLATE_NO));
            Assert.Equal(("D01", "13800000001", "张三"), (request.DRIVER_ACCOUNT_ID, request.DRIVER_PHONE, request.DRIVER_NAME));
            // Fields left unset are neither checked nor filled.
            Assert.Null(request.TRAILER_PLATE_NO);

            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "D02", DRIVER_NAME = "李四", PHONE = "13800000001", SP_GID = "SP02" });
            var sharedPhone = new DispatchRequest { AUTO_FILL_DOMAIN = true, DRIVER_PHONE = "13800000001" };
            // The phone now matches D01 and D02 with no provider to narrow them, so the one error
            // is the several-matches message.
            Assert.Contains("匹配到多条数据", Assert.Single(sharedPhone.ToMobileValid().Validators).ErrorMessage);
        }

        [Fact]
        public void J8_WithoutAutoFillTheDomainStaysEmptyAndLimitsNothing()
        {
            server.Containers.Add(new ContainerMstQueryDTO { CONTAINER_NO = "CONT002", DOMAIN_NAME = "BJ" });
            var request = new DispatchRequest { CONTAINER_NO = "CONT002" };

            // CONT002 exists only in BJ, but with no domain filled nothing limits the lookup, so
            // it passes.
            Assert.Empty(request.ToMobileValid().Validators);
            Assert.Null(request.DOMAIN_NAME);

            request.AUTO_FILL_DOMAIN = true;
            // Once SH is filled in, the BJ-only container no longer matches.
            Assert.Single(request.ToMobileValid().Validators);
        }

        [Fact]
        public void DefaultValidate_NotFoundOrSeveralFailAndTheDomainNarrows()
        {
            server.Containers.Add(new ContainerMstQueryDTO { CONTAINER_NO = "CONT001", DOMAIN_NAME = "BJ" });
            var container = Validator(ValidationType.Container);

            // The not-found message includes the value that was searched for.
            Assert.Contains("X", container.ContainerCheck("X", "SH").ErrorMsg);
            // With an empty domain both CONT001 rows remain, so the check fails. BJ and GZ leave
            // one row and no rows respectively.
            Assert.False(container.ContainerCheck("CONT001", "").Success);
            Assert.True(container.ContainerCheck("CONT001", "BJ").Success);
            Assert.False(container.ContainerCheck("CONT001", "GZ").Success);
        }

        [Fact]
        public void DefaultValidate_ServiceProviderThenRuleYNarrowSeveralMatches()
        {
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_GID = "EQ02", EQUIPMENT_ID = "TRK02", LICENSE_PLATE_NO = "沪A00001", SP_GID = "SP02" });
            server.Trucks.Add(new TruckMstQueryDTO { EQUIPMENT_GID = "EQ03", EQUIPMENT_ID = "TRK03", LICENSE_PLATE_NO = "沪A00001", SP_GID = "SP02" });
            var truck = Validator(ValidationType.Truck);
            TruckMstQueryDTO seen = null;

            // The plate now matches EQ01, EQ02 and EQ03, so without a provider the check fails.
            Assert.False(truck.TruckCheck("沪A00001").Success);
            // SP01 leaves only EQ01, and setValueAction receives that matched row.
            Assert.Equal("EQ01", truck.TruckCheck("沪A00001", spGid: "SP01", setValueAction: row => seen = row).GidValue);
            Assert.Equal("TRK01", seen.EQUIPMENT_ID);
            Assert.False(truck.TruckCheck("沪A00001", spGid: "SP02").Success);
            // SP02 alone still leaves two rows. Passing "Y" as the second argument resolves them
            // to EQ02.
            Assert.Equal("EQ02", truck.TruckCheck("沪A00001", "Y", "SP02").GidValue);
        }

        [Fact]
        public void DefaultValidate_DriverFoundByPhoneAndAccountCountsOnce()
        {
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "13900000000", DRIVER_NAME = "李四", PHONE = "13900000000", SP_GID = "SP01" });
            server.Drivers.Add(new DriverMstQueryDTO { ACCOUNT_ID = "13900000000", DRIVER_NAME = "李四", PHONE = "13900000000", SP_GID = "SP02" });
            var driver = Validator(ValidationType.Driver);

            // Each row matches by both account and phone, yet SP02 leaves one match. So a row
            // counts once, not once per key.
            Assert.False(driver.DriverCheck("13900000000").Success);
            Assert.Equal("李四", driver.DriverCheck("13900000000", "SP02").NameValue);
        }
    }
}
