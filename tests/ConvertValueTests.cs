/*
 * Checks the code-to-label converters that ConvertValueRegister resolves from the host's
 * container, against equipment type, setting and status rows put into the DriverServer that
 * TestHost.Start returns. StartWithTypes seeds six equipment types that differ in tenant, domain
 * and active flag, so a test can tell which rule a converter applies: tenant match, active flag,
 * the user's domains, a param domain or a tenant setting. Several tests change the server's rows
 * after a first conversion and compare the second answer, which shows whether the converter cached
 * it.
 */
using Quantum.Framework.Core.StandardLib.WebUI.AttributeTool;
using Quantum.FrameWorkCore.UserSession;
using SCM.Configration.DTO.Query;
using SCM.Contract.ConvertValue.Basic;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Mobile.DTO.Query;
using SCM.Mobile.Service.StandIn;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SCM.Tests
{
    public class ConvertValueTests
    {
        /// <summary>
        /// Each row differs from the T1, active, SH baseline in one or two fields: ET02 and ET03 in
        /// domain, ET04 in active flag, ET05 in tenant list, ET06 in tenant and domain. childDomain
        /// goes to TestHost.Start, and J3 passes null to get the mode where domains are not
        /// limited.
        /// </summary>
        private static DriverServer StartWithTypes(string childDomain = "CHILD")
        {
            var server = TestHost.Start(childDomain);
            server.EquipmentTypes.AddRange(new[]
            {
                Type("ET02", "40HQ", "SH-PD"),
                Type("ET01", "20GP", "SH"),
                Type("ET03", "45HC", "BJ"),
                Type("ET04", "20RF", "SH", active: "N"),
                Type("ET05", "40GP", "SH", ttid: "T1,T2"),
                Type("ET06", "53FT", "GZ", ttid: "T2")
            });
            return server;
        }

        /// <summary>
        /// The defaults give an active row owned by T1 alone. A ttid such as "T1,T2" is not equal
        /// to T1, so the server's tenant filter drops it, but a ContainsTTID condition matches it
        /// after splitting on commas.
        /// </summary>
        private static EquipmentTypeQueryDTO Type(string gid, string id, string domain, string active = "Y", string ttid = "T1")
        {
            return new EquipmentTypeQueryDTO { EQUIPMENT_TYPE_GID = gid, EQUIPMENT_TYPE_ID = id, DOMAIN_NAME = domain, IS_ACTIVE = active, TTID = ttid };
        }

        /// <summary>
        /// Resolves T again on each call and passes param through. The empty-string default serves
        /// converters that take no param.
        /// </summary>
        private static Dictionary<string, string> Convert<T>(string param = "") where T : Quantum.FrameWorkCore.WebUI.AttributeTool.IConvertValue
        {
            return ConvertValueRegister.ResolveConvertValue<T>().GetConvertDictionary(param);
        }

        [Fact]
        public void J1_FixedTablesResolveThroughTheRegister()
        {
            // No server rows are seeded, so the expected entries cannot come from the server's
            // tables.
            TestHost.Start();

            // Comparing Keys checks the order of the entries as well as the set.
            Assert.Equal(new[] { "SUCCESS", "FAIL", "OPEN", "ING", "QUOTED", "NEGOTIATE", "CLOSE" }, Convert<IBidLineStatusConvert>().Keys);
            Assert.Equal("议价中", Convert<IBidLineStatusConvert>()["NEGOTIATE"]);
            Assert.Equal(new Dictionary<string, string> { { "1", "米" } }, Convert<IConvertLengthUnit>());
            Assert.Equal(new Dictionary<string, string> { { "1", "千克" } }, Convert<IConvertWeightUnit>());
            Assert.Equal(new Dictionary<string, string> { { "10", "默认密码" }, { "20", "随机密码" } }, Convert<IPasswordRuleConvert>());
        }

        [Fact]
        public void J2_BlankEntryAndEveryTypeOfTheTenantSortedByID()
        {
            StartWithTypes();

            // The blank key comes first, then the T1 rows sorted by EQUIPMENT_TYPE_ID (20GP, 20RF,
            // 40HQ, 45HC), with the inactive ET04 included. ET05 and ET06 drop out because the
            // tenant filter compares the whole TTID with the signed-in tenant, T1 here.
            Assert.Equal(new[] { " ", "ET01", "ET04", "ET02", "ET03" }, Convert<IConvertEquipmentType>().Keys);
            Assert.Equal("20GP", Convert<IConvertEquipmentType>()["ET01"]);
        }

        [Fact]
        public void J3_NonPublicModeLimitsActiveTypesToTheUsersDomains()
        {
            StartWithTypes();

            // Only active T1 rows in SH and SH-PD come through. BJ is outside the user's domains,
            // and ET04 is dropped for being inactive even though it is in SH.
            Assert.Equal(new Dictionary<string, string> { { "ET01", "20GP" }, { "ET02", "40HQ" } }, Convert<IConvertEuipmentTypeWithDomain>());
        }

        [Fact]
        public void J3_ParamDomainOrPublicModeDecideTheDomains()
        {
            StartWithTypes();
            // A param domain narrows the result to that one domain, so SH-PD leaves ET02 alone.
            Assert.Equal(new[] { "ET02" }, Convert<IConvertEuipmentTypeWithDomain>("SH-PD").Keys);

            StartWithTypes(childDomain: null);
            // With childDomain null, every active T1 row is listed whatever its domain, yet a
            // param still narrows the result, as BJ does next.
            Assert.Equal(new[] { "ET01", "ET02", "ET03" }, Convert<IConvertEuipmentTypeWithDomain>().Keys);
            Assert.Equal(new[] { "ET03" }, Convert<IConvertEuipmentTypeWithDomain>("BJ").Keys);
        }

        [Fact]
        public void J4_TenantSettingYLimitsActiveTypesToTheUsersDomains()
        {
            var server = StartWithTypes();
            // A Y setting for T1 makes IEquipmentTypeConvert apply the same domain limit as J3, so
            // ET03 in BJ drops out.
            server.Settings.Add(new SysSettingQueryDTO { TTID = "T1", SETTING_VALUE = "Y" });

            Assert.Equal(new Dictionary<string, string> { { "ET01", "20GP" }, { "ET02", "40HQ" } }, Convert<IEquipmentTypeConvert>());
        }

        [Fact]
        public void J4_WithoutSettingYEveryActiveTypeIsListed()
        {
            var server = StartWithTypes();
            // The Y belongs to T2, and T1's own setting is N, so the result is every active T1
            // type with BJ included.
            server.Settings.Add(new SysSettingQueryDTO { TTID = "T2", SETTING_VALUE = "Y" });
            server.Settings.Add(new SysSettingQueryDTO { TTID = "T1", SETTING_VALUE = "N" });

            Assert.Equal(new[] { "ET01", "ET02", "ET03" }, Convert<IEquipmentTypeConvert>().Keys);
        }

        [Fact]
        public void J4_ResultIsCachedPerParamForTheCallFlow()
        {
            var server = StartWithTypes();
            var first = Convert<IEquipmentTypeConvert>();
            server.EquipmentTypes.Add(Type("ET07", "10GP", "SH"));

            // Adding ET07 after the first call still returns the same dictionary instance for the
            // empty param. A different param is a separate entry and sees the new row.
            Assert.Same(first, Convert<IEquipmentTypeConvert>());
            Assert.Contains("ET07", Convert<IEquipmentTypeConvert>("other").Keys);
        }

        [Fact]
        public void J5_IDWithDomainForEveryActiveTypeSharedWithTheTenant()
        {
            StartWithTypes();

            // Each label joins ID and domain as ID(DOMAIN), sorted by ID. ET05 is listed because
            // its TTID list holds T1, while ET04 (inactive) and ET06 (T2 only) are not. The blank
            // key maps to an empty label.
            Assert.Equal(new Dictionary<string, string>
            {
                { " ", "" }, { "ET01", "20GP(SH)" }, { "ET05", "40GP(SH)" }, { "ET02", "40HQ(SH-PD)" }, { "ET03", "45HC(BJ)" }
            }, Convert<IEquipmentTypeAllConvert>());
        }

        [Fact]
        public void J6_StatusDescriptionsOfOneTypeCachedForTheRequest()
        {
            var server = TestHost.Start();
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "SHIPMENT", STATUS_ID = "10", DESCRIPTION = "新建" });
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "ORDER", STATUS_ID = "20", DESCRIPTION = "已下单" });

            Assert.Equal(new Dictionary<string, string> { { "10", "新建" } }, Convert<IMobileStatusValueConvert>("SHIPMENT"));
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "SHIPMENT", STATUS_ID = "30", DESCRIPTION = "已签收" });
            // Row 30 was added after the first call, so one entry means the SHIPMENT table was
            // kept. ORDER was not asked for before and is read fresh.
            Assert.Single(Convert<IMobileStatusValueConvert>("SHIPMENT"));
            Assert.Equal(new[] { "20" }, Convert<IMobileStatusValueConvert>("ORDER").Keys);
        }

        [Fact]
        public void J7_OneStatusBarStepPerValueOfTheType()
        {
            var server = TestHost.Start();
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "SHIPMENT", STATUS_ID = "10", DESCRIPTION = "新建" });
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "SHIPMENT", STATUS_ID = "30", DESCRIPTION = "已签收" });
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "ORDER", STATUS_ID = "20", DESCRIPTION = "已下单" });

            // No key values are passed. The steps follow the server's row order and hold SHIPMENT
            // rows only.
            var steps = ConvertValueRegister.ResolveConvertValue<IMobileStatusBarConvert>().GetStatusBarParas("SHIPMENT");

            Assert.Equal(new[] { "10 新建", "30 已签收" }, steps.Select(step => step.StatusId + " " + step.Description));
        }

        [Fact]
        public void NobodySignedIn_EachConverterKeepsItsOwnAnswer()
        {
            var server = StartWithTypes();
            server.StatusValues.Add(new StatusValueDTO { STATUS_TYPE = "SHIPMENT", STATUS_ID = "10", DESCRIPTION = "新建" });
            // The current user is kept so that it can be signed back in after the signed-out
            // checks.
            var user = UserContext.GetLoginUser();
            UserContext.SignIn(null);

            // Converters that add a blank entry still return it, and nothing else, when nobody is
            // signed in. The others return empty.
            Assert.Equal(new[] { " " }, Convert<IConvertEquipmentType>().Keys);
            Assert.Empty(Convert<IConvertEuipmentTypeWithDomain>());
            Assert.Empty(Convert<IEquipmentTypeConvert>());
            Assert.Equal(new[] { " " }, Convert<IEquipmentTypeAllConvert>().Keys);
            Assert.Empty(Convert<IMobileStatusValueConvert>("SHIPMENT"));

            // Signing in later: the empty equipment type table was not cached, the status table was.
            UserContext.SignIn(user);
            Assert.NotEmpty(Convert<IEquipmentTypeConvert>());
            Assert.Empty(Convert<IMobileStatusValueConvert>("SHIPMENT"));
        }
    }
}
