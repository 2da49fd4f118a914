// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Message.DTO.MsgDTO
{
    public class DTOEventLog
    {
    }
}
