namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// A request whose [MobileValidate] fields can be checked; it says whether an empty domain
    /// takes the signed-in user's, and takes that domain.
    /// </summary>
    public interface IUnifyValid
    {
        bool NeedAutoFillDomain();

        void SetDomainValue(string domain);
    }
}
