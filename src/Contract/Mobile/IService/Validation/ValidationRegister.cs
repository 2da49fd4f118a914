/*
 * Registers each validator with Autofac as a keyed IOpenApiValidation service, with one
 * ValidationType key per class. Code that resolves the interface by key then gets the matching
 * lookup class.
 */
using Autofac;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Quantum.Framework;
using SCM.Contract.Common.Util.Validation;

namespace SCM.Contract.Mobile.IService.Validation
{
    public class ValidationRegister : IQuantumAdvancedServcieRegister
    {
        public void ConfigureContainer(ContainerBuilder containerBuilder, IConfiguration configuration, IHostEnvironment hostEnvironment)
        {
            // Autofac's default lifetime applies, so each keyed resolve creates a new validator. A
            // later registration under an existing key would take precedence for single resolves.
            containerBuilder.RegisterType<EquipmentTypeValidation>().Keyed<IOpenApiValidation>(ValidationType.EquipmentType);
            containerBuilder.RegisterType<GpsEquipmentValidation>().Keyed<IOpenApiValidation>(ValidationType.GpsEquipment);
            containerBuilder.RegisterType<TrailerMstValidation>().Keyed<IOpenApiValidation>(ValidationType.Trailer);
            containerBuilder.RegisterType<ContainerMstValidation>().Keyed<IOpenApiValidation>(ValidationType.Container);
            containerBuilder.RegisterType<TruckValidation>().Keyed<IOpenApiValidation>(ValidationType.Truck);
            containerBuilder.RegisterType<TemperatureEquipmentValidation>().Keyed<IOpenApiValidation>(ValidationType.TemperatureEquipment);
            containerBuilder.RegisterType<DriverValidation>().Keyed<IOpenApiValidation>(ValidationType.Driver);
        }
    }
}
