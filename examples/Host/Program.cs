/*
 * Runs a console host that reads one JSON input file, wires the library into an Autofac container
 * the way a web or mobile host would, and prints each job's output under a "== title" heading.
 * Start has to run first: it sets the work context, the signed-in user and the server behind
 * IDriverService. Everything afterwards reads that shared state: converters, service proxies,
 * keyed validators, and ToMobileValid on the request. Results are printed as relaxed JSON or as
 * quoted key/value lines.
 */
using Autofac;
using Microsoft.Extensions.Configuration;
using Quantum.Framework;
using Quantum.Framework.Core.StandardLib.WebUI.AttributeTool;
using Quantum.FrameWorkCore.UserSession;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.ConvertValue.Basic;
using SCM.Contract.ConvertValue.Mobile;
using SCM.Contract.Mobile.IService.Proxy;
using SCM.Contract.Mobile.IService.Validation;
using SCM.Contract.Mobile.IService.Validation.Extensions;
using SCM.Mobile.Service.IService;
using SCM.Mobile.Service.StandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace SCM.Examples.Host
{
    /// <summary>
    /// The input file: the signed-in user, the ChildDomain setting, the server's tables, the IDs to
    /// look up and check, and a request to validate.
    /// </summary>
    public class HostInput
    {
        /// <summary>
        /// Signed in by Start; its DomainName also feeds the second equipment-type-with-domain
        /// table.
        /// </summary>
        public LoginUser User { get; set; }
        /// <summary>
        /// Copied into configuration as the "ChildDomain" key, which ConfigConvertChildDomain
        /// reads; a missing value there reads as PUBLIC.
        /// </summary>
        public string ChildDomain { get; set; }
        public DriverServer Server { get; set; }
        public List<string> Ids { get; set; }
        public DispatchRequest Request { get; set; }
    }

    /// <summary>
    /// The host's part: joins the library as a web or mobile API host does, then runs every job on
    /// one input file and prints what each gives.
    /// </summary>
    public static class Program
    {
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static int Main(string[] args)
        {
            // Exactly one argument, the input path, is accepted; anything else prints usage and
            // exits with code 2.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host <input.json>");
                return 2;
            }
            // These are default options, so property matching is case-sensitive: input keys must
            // match HostInput's names, and the nested Request uses its JsonPropertyName keys.
            var input = JsonSerializer.Deserialize<HostInput>(File.ReadAllText(args[0]));
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["ChildDomain"] = input.ChildDomain })
                .Build();
            // Must come before every resolve and proxy call below, since those read the container,
            // user and server it installs.
            Start(configuration, input.User, input.Server);

            var domain = input.User.DomainName;
            // Converters that take no parameter get an empty string.
            Print("J1 BidlineStatusValueConvert", ConvertValueRegister.ResolveConvertValue<IBidLineStatusConvert>().GetConvertDictionary(""));
            Print("J1 ConvertLengthUnit", ConvertValueRegister.ResolveConvertValue<IConvertLengthUnit>().GetConvertDictionary(""));
            Print("J1 ConvertWeightUnit", ConvertValueRegister.ResolveConvertValue<IConvertWeightUnit>().GetConvertDictionary(""));
            Print("J1 PasswordRuleConvert", ConvertValueRegister.ResolveConvertValue<IPasswordRuleConvert>().GetConvertDictionary(""));
            Print("J2 ConvertEquipmentType", ConvertValueRegister.ResolveConvertValue<IConvertEquipmentType>().GetConvertDictionary(""));
            Print("J3 ConvertEuipmentTypeWithDomain", ConvertValueRegister.ResolveConvertValue<IConvertEuipmentTypeWithDomain>().GetConvertDictionary(""));
            // Printed next to the empty-parameter call, so the two tables can be compared for the
            // user's domain.
            Print("J3 ConvertEuipmentTypeWithDomain(" + domain + ")", ConvertValueRegister.ResolveConvertValue<IConvertEuipmentTypeWithDomain>().GetConvertDictionary(domain));
            Print("J4 EquipmentTypeConvert", ConvertValueRegister.ResolveConvertValue<IEquipmentTypeConvert>().GetConvertDictionary(""));
            Print("J5 ConvertEquipmentTypeAll", ConvertValueRegister.ResolveConvertValue<IEquipmentTypeAllConvert>().GetConvertDictionary(""));
            // Prints one value table and one status bar per distinct STATUS_TYPE found in the
            // server's status values; with none, neither job prints.
            foreach (var statusType in input.Server.StatusValues.Select(value => value.STATUS_TYPE).Distinct())
            {
                Print("J6 MobileStatusValueConvert(" + statusType + ")", ConvertValueRegister.ResolveConvertValue<IMobileStatusValueConvert>().GetConvertDictionary(statusType));
                Print("J7 MobileStatusBarConvert(" + statusType + ")", ConvertValueRegister.ResolveConvertValue<IMobileStatusBarConvert>().GetStatusBarParas(statusType)
                    .Select(step => step.StatusId + " " + step.Description));
            }

            // The same IDs feed every J10 lookup and every J9 check.
            var ids = input.Ids.ToArray();
            var driverService = DriverServiceProxy.GetInstance();
            Print("J10 GetEquipmentTypeList", Rows(driverService.GetEquipmentTypeList(ids)));
            Print("J10 GetGPSEquipmentDTOs", Rows(driverService.GetGPSEquipmentDTOs(ids)));
            Print("J10 GetEquipmentDTOs", Rows(driverService.GetEquipmentDTOs(ids)));
            Print("J10 GetEquipmentDTOsAllStatus", Rows(driverService.GetEquipmentDTOsAllStatus(ids)));
            Print("J10 GetTrailerMstDTOs", Rows(driverService.GetTrailerMstDTOs(ids)));
            Print("J10 GetContainerMsts", Rows(driverService.GetContainerMsts(ids)));
            Print("J10 GetDriverDTOs", Rows(driverService.GetDriverDTOs(ids)));
            Print("J10 GetDriverDTOsAllStatus", Rows(driverService.GetDriverDTOsAllStatus(ids)));

            // Validators are resolved by ValidationType key from the container Start built; each
            // key must have a registration, or that resolve fails.
            var validators = new ValidatorFactory(QuantumContexts.Context.CurrentWorkContext);
            foreach (var id in ids)
            {
                // The five domain-taking checks get an empty domain here. TruckCheck and
                // DriverCheck take only the ID.
                Print("J9 checks of " + id, new[]
                {
                    "EquipmentTypeCheck " + Show(validators.GetValidator(ValidationType.EquipmentType).EquipmentTypeCheck(id, "")),
                    "GpsEquipmentCheck " + Show(validators.GetValidator(ValidationType.GpsEquipment).GpsEquipmentCheck(id, "")),
                    "TemperatureEquipmentCheck " + Show(validators.GetValidator(ValidationType.TemperatureEquipment).TemperatureEquipmentCheck(id, "")),
                    "TrailerMstCheck " + Show(validators.GetValidator(ValidationType.Trailer).TrailerMstCheck(id, "")),
                    "ContainerCheck " + Show(validators.GetValidator(ValidationType.Container).ContainerCheck(id, "")),
                    "TruckCheck " + Show(validators.GetValidator(ValidationType.Truck).TruckCheck(id)),
                    "DriverCheck " + Show(validators.GetValidator(ValidationType.Driver).DriverCheck(id))
                });
            }

            // Checks the request's marked fields and writes found values back, so the "as filled"
            // print below has to follow it to show the filled request.
            var result = input.Request.ToMobileValid();
            Print("J8 ToMobileValid errors", result.Validators.Select(error => error.Field + ": " + error.ErrorMessage));
            Print("J8 request as filled", new[] { Show(input.Request) });
            // For each proxy, prints the name of the first interface that its type's GetInterfaces
            // reports.
            Print("J11 service clients", new object[]
            {
                DriverServiceProxy.GetInstance(), DriverLoginServiceProxy.GetInstance(), MobileGpsServiceProxy.GetInstance(),
                MobileShipmentServiceProxy.GetInstance(), TruckMstServiceProxy.GetInstance()
            }.Select(client => client.GetType().GetInterfaces().First().Name));
            return 0;
        }

        /// <summary>
        /// Joins the library as a host does: converters found by scanning it, the host's settings,
        /// each service register's part; then signs the user in and puts the server behind
        /// IDriverService.
        /// </summary>
        public static void Start(IConfiguration configuration, LoginUser user, DriverServer server)
        {
            // The assembly that holds ValidationRegister is scanned both for converters and for
            // service registers.
            var library = typeof(ValidationRegister).Assembly;
            var builder = new ContainerBuilder();
            // Each converter class is registered under every interface it implements, so
            // IBidLineStatusConvert and the others resolve to the class that implements them.
            builder.RegisterAssemblyTypes(library)
                .Where(type => typeof(IConvertValue).IsAssignableFrom(type) || typeof(IConvertStatus).IsAssignableFrom(type))
                .AsImplementedInterfaces();
            // Registered as IConfiguration, so constructors such as ConfigConvertChildDomain's
            // receive the in-memory settings.
            builder.RegisterInstance(configuration);
            // Each register type is created through its parameterless constructor and adds its own
            // registrations to the same builder, with null as the third argument.
            foreach (var register in library.GetTypes().Where(type => typeof(IQuantumAdvancedServcieRegister).IsAssignableFrom(type)))
            {
                ((IQuantumAdvancedServcieRegister)Activator.CreateInstance(register)).ConfigureContainer(builder, configuration, null);
            }
            // Build runs only after every registration; the container then becomes the work
            // context that ValidatorFactory and resolves read.
            QuantumContexts.Context.CurrentWorkContext = new WorkContext(builder.Build());
            UserContext.SignIn(user);
            RemoteProxy.SetServer<IDriverService>(server);
        }

        private static string Show(object value)
        {
            return JsonSerializer.Serialize(value, Json);
        }

        /// <summary>
        /// Turns each row into one JSON line using the same relaxed options.
        /// </summary>
        private static IEnumerable<string> Rows<T>(IEnumerable<T> rows)
        {
            return rows.Select(row => Show(row));
        }

        private static void Print(string title, IEnumerable<string> lines)
        {
            Console.WriteLine("== " + title);
            foreach (var line in lines)
            {
                Console.WriteLine("  " + line);
            }
        }

        /// <summary>
        /// Quotes key and value, so an empty code shows as '' instead of vanishing.
        /// </summary>
        private static void Print(string title, Dictionary<string, string> table)
        {
            Print(title, table.Select(entry => "'" + entry.Key + "' => '" + entry.Value + "'"));
        }
    }
}
