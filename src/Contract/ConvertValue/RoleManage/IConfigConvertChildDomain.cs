using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.RoleManage
{
    /// <summary>
    /// The child-domain mode of the deployment: the key of its first entry, PUBLIC for none.
    /// </summary>
    public interface IConfigConvertChildDomain : IConvertValue
    {
    }
}
