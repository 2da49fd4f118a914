// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.ParamModels
{
    public class CarInOutHistorySaveParameters
    {
    }

    public class RegisterDriverAndTruckArgs
    {
    }

    public class RegisterDriverArgs
    {
    }

    public class SaveDriverTruckArgs
    {
    }

    public class SaveMobileGpsParameter
    {
    }
}
