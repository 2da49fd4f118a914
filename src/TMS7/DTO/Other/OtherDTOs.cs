// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.TMS7.DTO.Other
{
    public class CheckAddressWay
    {
    }

    public class LOGIN_DRIVER
    {
    }

    public class RelationData
    {
    }

    public class ServiceProvider
    {
    }

    public class TimeTemprature
    {
    }
}
