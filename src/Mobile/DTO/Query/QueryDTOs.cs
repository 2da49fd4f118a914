// Rows that the service contracts return. Members only where this library's code reads or filters
// them; the rest stay empty.
namespace SCM.Mobile.DTO.Query
{
    /// <summary>
    /// Equipment type row; TTID may hold several tenants, separated by commas.
    /// </summary>
    public class EquipmentTypeQueryDTO
    {
        public string EQUIPMENT_TYPE_GID { get; set; }
        public string EQUIPMENT_TYPE_ID { get; set; }
        public string DOMAIN_NAME { get; set; }
        public string IS_ACTIVE { get; set; }
        public string TTID { get; set; }
    }

    /// <summary>
    /// GPS device row; IS_TEMPERATURE is Y for a temperature device.
    /// </summary>
    public class GPSEquipmentQueryDTO
    {
        public string GPS_GID { get; set; }
        public string GPS_ID { get; set; }
        public string IS_TEMPERATURE { get; set; }
        public string DOMAIN_NAME { get; set; }
    }

    /// <summary>
    /// Truck row; STATUS is a code such as "10" or "15", SP_GID the service provider.
    /// </summary>
    public class TruckMstQueryDTO
    {
        public string EQUIPMENT_GID { get; set; }
        public string EQUIPMENT_ID { get; set; }
        public string LICENSE_PLATE_NO { get; set; }
        public string STATUS { get; set; }
        public string SP_GID { get; set; }
    }

    /// <summary>
    /// Trailer row, known by its plate number.
    /// </summary>
    public class TrailerMstQueryDTO
    {
        public string TRAILER_PLATE_NO { get; set; }
    }

    /// <summary>
    /// Container row, known by its container number.
    /// </summary>
    public class ContainerMstQueryDTO
    {
        public string CONTAINER_NO { get; set; }
        public string DOMAIN_NAME { get; set; }
    }

    /// <summary>
    /// Driver row; STATUS holds a DriverStatus value.
    /// </summary>
    public class DriverMstQueryDTO
    {
        public string ACCOUNT_ID { get; set; }
        public string DRIVER_NAME { get; set; }
        public string PHONE { get; set; }
        public string SP_GID { get; set; }
        public int STATUS { get; set; }
    }

    /// <summary>
    /// One value of a status type and its description.
    /// </summary>
    public class StatusValueDTO
    {
        public string STATUS_TYPE { get; set; }
        public string STATUS_ID { get; set; }
        public string DESCRIPTION { get; set; }
    }

    public class BidHistoryQueryDTO
    {
    }

    public class BidInfoMarketQueryDTO
    {
    }

    public class BidLineQueryDTO
    {
    }

    public class BidStopQueryDTO
    {
    }

    public class CarInOutHistoryQueryDTO
    {
    }

    public class CarInOutSettingQueryDTO
    {
    }

    public class CarInOutWorkQueryDTO
    {
    }

    public class CertificatesQueryDTO
    {
    }

    public class DriverLoginRequestDTO
    {
    }

    public class DriverLoginResultDTO
    {
    }

    public class DriverLogQueryDTO
    {
    }

    public class DriverScoreQueryDTO
    {
    }

    public class DriverSPQueryDTO
    {
    }

    public class DriverTruckQueryDTO
    {
    }

    public class EquChargeManageLineQueryDTO
    {
    }

    public class EquChargeManageQueryDTO
    {
    }

    public class EquipmentAKLineQueryDTO
    {
    }

    public class EquipmentMaintainQueryDTO
    {
    }

    public class EquipmentRKQueryDTO
    {
    }

    public class FlightInfoQueryDTO
    {
    }

    public class FuelConsumeManageQueryDTO
    {
    }

    public class GpsAccountBindQueryDTO
    {
    }

    public class GpsBindLineQueryDTO
    {
    }

    public class GpsEquipmentAccountQueryDTO
    {
    }

    public class GpsShipmentQueryDTO
    {
    }

    public class InsuranceLineQueryDTO
    {
    }

    public class InsuranceQueryDTO
    {
    }

    public class LocationQueryDTO
    {
    }

    public class MobileFormatGpsQueryDTO
    {
    }

    public class MobileGpsQueryDTO
    {
    }

    public class PeccancyQueryDTO
    {
    }

    public class RepairMstQueryDTO
    {
    }

    public class RepairPartsMstQueryDTO
    {
    }

    public class SurveyManageQueryDTO
    {
    }

    public class TruckDetailQueryDTO
    {
    }

    public class TruckHistoryQueryDTO
    {
    }

    public class TruckSPQueryDTO
    {
    }

    public class UpdateGPSInfo
    {
    }
}
