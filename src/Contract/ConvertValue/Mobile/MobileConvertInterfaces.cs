/*
 * The interfaces have no members; each one differs only in type, and that type is what
 * ConvertValueRegister.ResolveConvertValue is asked for. The host's Start registers every library
 * class that implements IConvertValue or IConvertStatus under all its interfaces, which is how
 * these interfaces resolve.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;

// The keys under which the mobile converters are resolved; each names one code-to-label table.
namespace SCM.Contract.ConvertValue.Mobile
{
    public interface IBidLineStatusConvert : IConvertValue
    {
    }

    public interface IConvertEquipmentType : IConvertValue
    {
    }

    public interface IConvertEuipmentTypeWithDomain : IConvertValue
    {
    }

    public interface IConvertLengthUnit : IConvertValue
    {
    }

    public interface IConvertWeightUnit : IConvertValue
    {
    }

    public interface IEquipmentTypeConvert : IConvertValue
    {
    }

    public interface IMobileStatusValueConvert : IConvertValue
    {
    }

    public interface IPasswordRuleConvert : IConvertValue
    {
    }

    /// <summary>
    /// The only one built on IConvertStatus; its result is read through GetStatusBarParas rather
    /// than a dictionary.
    /// </summary>
    public interface IMobileStatusBarConvert : IConvertStatus
    {
    }
}
