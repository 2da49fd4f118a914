// Tables that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Model
{
    public class driver_mst
    {
    }

    public class driver_truck
    {
    }

    public class equ_charge_manage
    {
    }

    public class equ_charge_manage_line
    {
    }

    public class flight_info
    {
    }

    public class mobile_gps
    {
    }

    public class mobile_gps_ref
    {
    }

    public class tt_driver
    {
    }
}
