// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Gps
{
    public class MobileGpsAcceptDTO
    {
    }
}
