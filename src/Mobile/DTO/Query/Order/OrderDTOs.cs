// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Query.Order
{
    public class MobileShipmentQueryDTO
    {
    }

    public class WGMobileShipmentPackagingExtendDTO
    {
    }

    public class WGMobileShipmentQueryDTO
    {
    }
}
