/*
 * WCF contract with a single Login operation taking a driver login request.
 */
using SCM.Mobile.DTO.Query;
using System.ServiceModel;

namespace SCM.Mobile.Service.IService
{
    [ServiceContract]
    public interface IDriverLoginService
    {
        [OperationContract]
        DriverLoginResultDTO Login(DriverLoginRequestDTO user);
    }
}
