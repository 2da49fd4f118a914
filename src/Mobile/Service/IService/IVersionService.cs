/*
 * Declares a version service with one operation that returns version data as a VersionDto.
 */
using SCM.Mobile.DTO.Model;
using System.Linq.Expressions;
using SCM.Mobile.DTO.Version;

namespace SCM.Mobile.Service.IService
{
    /// <summary>
    /// 更新服务
    /// </summary>
    public interface IVersionService
    {

        /// <summary>
        /// Unlike the other service interfaces here, this one has no ServiceContract or
        /// OperationContract attributes.
        /// </summary>
        VersionDto GetVersion();
    }
}
