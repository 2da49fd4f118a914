using Quantum.FrameWorkCore.WebUI.AttributeTool;

namespace SCM.Contract.ConvertValue.Basic
{
    /// <summary>
    /// Equipment type GID to "ID(DOMAIN)" for every type of the tenant.
    /// </summary>
    public interface IEquipmentTypeAllConvert : IConvertValue
    {
    }
}
