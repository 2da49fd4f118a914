/*
 * Describes, per kind of record, which properties of the row found give its gid, id and name.
 * DefaultValidate reads those names off the param through reflection. Callers set IdValue and
 * DomainValue; service-provider params add ServiceProviderGid and MultiServiceProviderRule, which
 * DefaultValidate uses to narrow several matches.
 */
using SCM.Mobile.DTO.Query;

namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// What to look up, and which fields of the row found give its gid, id and name.
    /// </summary>
    public abstract class ValidationParam
    {
        /// <summary>
        /// The property names are fixed when the param is constructed; only the lookup values are
        /// settable later.
        /// </summary>
        protected ValidationParam(string gidField, string idField, string nameField = null)
        {
            GidField = gidField;
            IdField = idField;
            NameField = nameField;
        }

        public string IdValue { get; set; }
        /// <summary>
        /// When empty, DefaultValidate skips the domain filter.
        /// </summary>
        public string DomainValue { get; set; }
        public string GidField { get; }
        public string IdField { get; }
        public string NameField { get; }
    }

    /// <summary>
    /// A lookup whose rows may belong to several service providers.
    /// </summary>
    public abstract class ServiceProviderValidationParam : ValidationParam
    {
        protected ServiceProviderValidationParam(string gidField, string idField, string nameField)
            : base(gidField, idField, nameField)
        {
        }

        /// <summary>
        /// When empty, DefaultValidate skips the service-provider filter.
        /// </summary>
        public string ServiceProviderGid { get; set; }

        /// <summary>
        /// "Y" takes the first of several matches instead of failing.
        /// </summary>
        public string MultiServiceProviderRule { get; set; }
    }

    /// <summary>
    /// No name field is given here, so the result's NameValue stays null.
    /// </summary>
    public class EquipmentTypeValidationParam : ValidationParam
    {
        public EquipmentTypeValidationParam()
            : base(nameof(EquipmentTypeQueryDTO.EQUIPMENT_TYPE_GID), nameof(EquipmentTypeQueryDTO.EQUIPMENT_TYPE_ID))
        {
        }
    }

    public class GpsEquipmentValidationParam : ValidationParam
    {
        public GpsEquipmentValidationParam()
            : base(nameof(GPSEquipmentQueryDTO.GPS_GID), nameof(GPSEquipmentQueryDTO.GPS_ID))
        {
        }
    }

    /// <summary>
    /// Trailers take gid and id from the same TRAILER_PLATE_NO, so both results hold the plate
    /// number.
    /// </summary>
    public class TrailerMstValidationParam : ValidationParam
    {
        public TrailerMstValidationParam()
            : base(nameof(TrailerMstQueryDTO.TRAILER_PLATE_NO), nameof(TrailerMstQueryDTO.TRAILER_PLATE_NO))
        {
        }
    }

    /// <summary>
    /// Containers likewise take gid and id from CONTAINER_NO.
    /// </summary>
    public class ContainerMstValidationParam : ValidationParam
    {
        public ContainerMstValidationParam()
            : base(nameof(ContainerMstQueryDTO.CONTAINER_NO), nameof(ContainerMstQueryDTO.CONTAINER_NO))
        {
        }
    }

    /// <summary>
    /// One of the two params built on ServiceProviderValidationParam, so truck matches can be
    /// narrowed by SP_GID. The name comes from LICENSE_PLATE_NO.
    /// </summary>
    public class TruckValidationParam : ServiceProviderValidationParam
    {
        public TruckValidationParam()
            : base(nameof(TruckMstQueryDTO.EQUIPMENT_GID), nameof(TruckMstQueryDTO.EQUIPMENT_ID), nameof(TruckMstQueryDTO.LICENSE_PLATE_NO))
        {
        }
    }

    /// <summary>
    /// A driver's gid is ACCOUNT_ID and its id is PHONE, so a check returns the phone as IdValue.
    /// The name comes from DRIVER_NAME.
    /// </summary>
    public class DriverValidationParam : ServiceProviderValidationParam
    {
        public DriverValidationParam()
            : base(nameof(DriverMstQueryDTO.ACCOUNT_ID), nameof(DriverMstQueryDTO.PHONE), nameof(DriverMstQueryDTO.DRIVER_NAME))
        {
        }
    }
}
