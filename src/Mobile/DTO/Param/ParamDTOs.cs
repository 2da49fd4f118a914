// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Param
{
    public class AmapDeleteTaskParam
    {
    }

    public class AmapETAComputeParam
    {
    }

    public class ETAInsureDriverOpenIDParam
    {
    }

    public class FreightTrackAcquireParam
    {
    }

    public class ShipmentEquipmentParam
    {
    }

    public class TruckWarnParam
    {
    }

    public class UpdateShipmentStatusParam
    {
    }
}
