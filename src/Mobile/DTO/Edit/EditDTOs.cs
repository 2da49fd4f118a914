// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Edit
{
    public class BidInfoEditDTO
    {
    }

    public class CarInOutHistoryEditDTO
    {
    }

    public class CarInOutSettingEditDTO
    {
    }

    public class CarInOutWorkEditDTO
    {
    }

    public class CertificatesEditDTO
    {
    }

    /// <summary>
    /// It has no members, unlike ContainerMstQueryDTO, whose CONTAINER_NO and DOMAIN_NAME the
    /// container check reads.
    /// </summary>
    public class ContainerMstEditDTO
    {
    }

    public class DriverAnalysisEditDTO
    {
    }

    public class DriverAppConfirmEditDTO
    {
    }

    public class DriverAppHelpEditDTO
    {
    }

    /// <summary>
    /// It is empty, while the driver check reads ACCOUNT_ID, PHONE, DRIVER_NAME and SP_GID from
    /// DriverMstQueryDTO instead.
    /// </summary>
    public class DriverMstEditDTO
    {
    }

    public class DriverTruckEditDTO
    {
    }

    public class EquChargeManageEditDTO
    {
    }

    public class EquChargeManageLineEditDTO
    {
    }

    public class EquipmentAKLineEditDTO
    {
    }

    public class EquipmentMaintainEditDTO
    {
    }

    public class EquipmentRKEditDTO
    {
    }

    /// <summary>
    /// Equipment type checks and converters use EquipmentTypeQueryDTO; this edit type carries
    /// nothing.
    /// </summary>
    public class EquipmentTypeEditDTO
    {
    }

    public class FuelConsumeManageEditDTO
    {
    }

    public class GpsEquipmentAccountEditDTO
    {
    }

    /// <summary>
    /// GPS lookups read GPSEquipmentQueryDTO, including IS_TEMPERATURE, not this empty type.
    /// </summary>
    public class GPSEquipmentEditDTO
    {
    }

    public class GPSShipmentEditDTO
    {
    }

    public class InsuranceEditDTO
    {
    }

    public class InsuranceLineEditDTO
    {
    }

    public class MobileGpsEditDTO
    {
    }

    public class MobileShipmentEditDTO
    {
    }

    public class PeccancyEditDTO
    {
    }

    public class RepairMstEditDTO
    {
    }

    public class RepairPartsMstEditDTO
    {
    }

    public class RepairTakeEditDTO
    {
    }

    public class SurveyManageEditDTO
    {
    }

    public class TakeMstEditDTO
    {
    }

    /// <summary>
    /// It has no TRAILER_PLATE_NO, which only TrailerMstQueryDTO holds.
    /// </summary>
    public class TrailerMstEditDTO
    {
    }

    public class TruckHistoryEditDTO
    {
    }

    /// <summary>
    /// Truck checks read TruckMstQueryDTO's STATUS and SP_GID; nothing here is read.
    /// </summary>
    public class TruckMstEditDTO
    {
    }

    /// <summary>
    /// Like the rest here, System.Text.Json writes an instance as {}.
    /// </summary>
    public class UpdateTruckMstPostionDTO
    {
    }
}
