// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.Import
{
    public class EquChargeManageExportDTO
    {
    }

    public class EquChargeManageImportDTO
    {
    }

    public class InsuranceImportDTO
    {
    }

    public class TruckMstImportDTO
    {
    }
}
