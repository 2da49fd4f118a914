// Types that the service contracts name but no code of this library reads: they stay empty.
namespace SCM.Mobile.DTO.ParamModels.Bid
{
    public class AcceptBidNewParam
    {
    }

    public class AppBidInfo
    {
    }

    public class AppBidInfoParameter
    {
    }

    public class BidInfoQueryDTOAndLine
    {
    }

    public class BidInfoQueryDTOForStowage
    {
    }

    public class CommitBidParameter
    {
    }

    public class MyBidInfoDTO
    {
    }

    public class NegotiateParam
    {
    }

    public class SaveBidInfoNewArgs
    {
    }

    public class SpBidEditDto
    {
    }

    public class SpBidLineEditDto
    {
    }
}
