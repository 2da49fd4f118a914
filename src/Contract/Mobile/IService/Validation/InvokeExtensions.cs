/*
 * Gives IOpenApiValidation one extension method per kind of record. Each method packs its
 * arguments into a matching parameter object and passes it, with the optional callback, to
 * DefaultValidate. The generic argument of each call sets the DTO type of the returned
 * ValidationResult.
 */
using SCM.Contract.Common.Util.Validation;
using SCM.Mobile.DTO.Query;
using System;

namespace SCM.Contract.Mobile.IService.Validation
{
    public static class InvokeExtensions
    {
        public static ValidationResult<TrailerMstQueryDTO> TrailerMstCheck(this IOpenApiValidation source,
           string idValue, string domainValue, Action<TrailerMstQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<TrailerMstQueryDTO>(new TrailerMstValidationParam() { IdValue = idValue }, setValueAction);
        }
        /// <summary>
        /// multiSpRule and spGid default to empty strings and go into MultiServiceProviderRule and
        /// ServiceProviderGid. DriverCheck defaults the same two settings to null instead.
        /// </summary>
        public static ValidationResult<TruckMstQueryDTO> TruckCheck(this IOpenApiValidation source,
           string idValue, string multiSpRule = "", string spGid = "", Action<TruckMstQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<TruckMstQueryDTO>(new TruckValidationParam() { IdValue = idValue, ServiceProviderGid = spGid, MultiServiceProviderRule = multiSpRule }, setValueAction);
        }
        public static ValidationResult<EquipmentTypeQueryDTO> EquipmentTypeCheck(this IOpenApiValidation source,
           string idValue, string domainValue, Action<EquipmentTypeQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<EquipmentTypeQueryDTO>(new EquipmentTypeValidationParam() { IdValue = idValue, DomainValue = domainValue }, setValueAction);
        }
        /// <summary>
        /// setValueAction may be left null. It is passed unchanged to DefaultValidate together with
        /// the parameter object.
        /// </summary>
        public static ValidationResult<GPSEquipmentQueryDTO> GpsEquipmentCheck(this IOpenApiValidation source,
           string idValue, string domainValue, Action<GPSEquipmentQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<GPSEquipmentQueryDTO>(new GpsEquipmentValidationParam() { IdValue = idValue, DomainValue = domainValue }, setValueAction);
        }
        public static ValidationResult<GPSEquipmentQueryDTO> TemperatureEquipmentCheck(this IOpenApiValidation source,
           string idValue, string domainValue, Action<GPSEquipmentQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<GPSEquipmentQueryDTO>(new GpsEquipmentValidationParam() { IdValue = idValue, DomainValue = domainValue }, setValueAction);
        }
        public static ValidationResult<ContainerMstQueryDTO> ContainerCheck(this IOpenApiValidation source,
           string idValue, string domainValue, Action<ContainerMstQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<ContainerMstQueryDTO>(new ContainerMstValidationParam() { IdValue = idValue, DomainValue = domainValue }, setValueAction);
        }
        /// <summary>
        /// The service-provider settings default to null here. The optional parameters follow
        /// idValue in the order spGid, multiSpValue, setValueAction, so a callback passed by
        /// position must come fourth.
        /// </summary>
        public static ValidationResult<DriverMstQueryDTO> DriverCheck(this IOpenApiValidation source,
           string idValue,
           string spGid = null,
           string multiSpValue = null,
           Action<DriverMstQueryDTO> setValueAction = null)
        {
            return source.DefaultValidate<DriverMstQueryDTO>(new DriverValidationParam() { IdValue = idValue, ServiceProviderGid = spGid, MultiServiceProviderRule = multiSpValue }, setValueAction);
        }
    }
}
