/*
 * Holds one dispatch request whose marked string fields each carry a caller's ID of one kind of
 * record. In each MobileValidate attribute, the ValidationType picks the validator, DomainField
 * points four of the kinds at the shared DOMAIN_NAME, and GidField, IDField and NameField name the
 * properties of this class that take the found row's values. The validation step reads
 * NeedAutoFillDomain and can pass the user's domain to SetDomainValue, so one value scopes all
 * four domain-bound checks.
 */
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Common.Util.Validation.Attribute;
using System.Text.Json.Serialization;

namespace SCM.Examples.Host
{
    /// <summary>
    /// A caller's request with one checked field per validation type; each field takes an ID or
    /// GID and gets the canonical gid, id and name written back.
    /// </summary>
    public class DispatchRequest : IUnifyValid
    {
        /// <summary>
        /// Only NeedAutoFillDomain reads this flag, so it alone decides whether an empty
        /// DOMAIN_NAME may be filled for the caller.
        /// </summary>
        [JsonPropertyName("autoFillDomain")]
        public bool AUTO_FILL_DOMAIN { get; set; }

        [JsonPropertyName("domain")]
        public string DOMAIN_NAME { get; set; }

        [JsonPropertyName("equipmentType")]
        [MobileValidate(ValidType = ValidationType.EquipmentType, DomainField = nameof(DOMAIN_NAME), GidField = nameof(EQUIPMENT_TYPE_GID), IDField = nameof(EQUIPMENT_TYPE_ID))]
        public string EQUIPMENT_TYPE_ID { get; set; }
        /// <summary>
        /// GID properties carry no JsonPropertyName, so System.Text.Json reads and writes them
        /// under their C# names, such as EQUIPMENT_TYPE_GID.
        /// </summary>
        public string EQUIPMENT_TYPE_GID { get; set; }

        [JsonPropertyName("gps")]
        [MobileValidate(ValidType = ValidationType.GpsEquipment, DomainField = nameof(DOMAIN_NAME), GidField = nameof(GPS_GID), IDField = nameof(GPS_ID))]
        public string GPS_ID { get; set; }
        public string GPS_GID { get; set; }

        [JsonPropertyName("temperatureDevice")]
        [MobileValidate(ValidType = ValidationType.TemperatureEquipment, DomainField = nameof(DOMAIN_NAME), GidField = nameof(TEMPERATURE_GID), IDField = nameof(TEMPERATURE_ID))]
        public string TEMPERATURE_ID { get; set; }
        public string TEMPERATURE_GID { get; set; }

        /// <summary>
        /// Trailer has no DomainField, and GidField and IDField both name this one property, so the
        /// plate number sent in is also where the found plate goes.
        /// </summary>
        [JsonPropertyName("trailer")]
        [MobileValidate(ValidType = ValidationType.Trailer, GidField = nameof(TRAILER_PLATE_NO), IDField = nameof(TRAILER_PLATE_NO))]
        public string TRAILER_PLATE_NO { get; set; }

        [JsonPropertyName("container")]
        [MobileValidate(ValidType = ValidationType.Container, DomainField = nameof(DOMAIN_NAME), GidField = nameof(CONTAINER_NO), IDField = nameof(CONTAINER_NO))]
        public string CONTAINER_NO { get; set; }

        /// <summary>
        /// Truck is checked without a domain. LICENSE_PLATE_NO is its NameField, so it takes the
        /// truck's plate rather than an input.
        /// </summary>
        [JsonPropertyName("truck")]
        [MobileValidate(ValidType = ValidationType.Truck, GidField = nameof(EQUIPMENT_GID), IDField = nameof(EQUIPMENT_ID), NameField = nameof(LICENSE_PLATE_NO))]
        public string EQUIPMENT_ID { get; set; }
        public string EQUIPMENT_GID { get; set; }
        public string LICENSE_PLATE_NO { get; set; }

        /// <summary>
        /// The caller's value goes in DRIVER_PHONE, the IDField. The driver's account id lands in
        /// DRIVER_ACCOUNT_ID as its gid, and the name lands in DRIVER_NAME.
        /// </summary>
        [JsonPropertyName("driver")]
        [MobileValidate(ValidType = ValidationType.Driver, GidField = nameof(DRIVER_ACCOUNT_ID), IDField = nameof(DRIVER_PHONE), NameField = nameof(DRIVER_NAME))]
        public string DRIVER_PHONE { get; set; }
        public string DRIVER_ACCOUNT_ID { get; set; }
        public string DRIVER_NAME { get; set; }

        public bool NeedAutoFillDomain()
        {
            return AUTO_FILL_DOMAIN;
        }

        /// <summary>
        /// DOMAIN_NAME is the DomainField of equipment type, GPS, temperature device and container,
        /// so setting it here scopes all four of those checks.
        /// </summary>
        public void SetDomainValue(string domain)
        {
            DOMAIN_NAME = domain;
        }
    }
}
