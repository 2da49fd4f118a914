// Stand-in for the application framework's converter contracts and their registry (outside code
// that no package registry serves): only the members that this library calls.
using Autofac;
using Quantum.Framework;
using Quantum.FrameWorkCore.WebUI.QtBarStandard;
using System.Collections.Generic;

namespace Quantum.FrameWorkCore.WebUI.AttributeTool
{
    /// <summary>
    /// A code-to-label table; param narrows it where the converter takes one.
    /// </summary>
    public interface IConvertValue
    {
        Dictionary<string, string> GetConvertDictionary(string param);
    }

    /// <summary>
    /// The steps of a status bar for one status type.
    /// </summary>
    public interface IConvertStatus
    {
        List<StatusBarPara> GetStatusBarParas(string statusType, params object[] keyValue);
    }
}

namespace Quantum.FrameWorkCore.WebUI.QtBarStandard
{
    /// <summary>
    /// One step of a status bar: a status id and its description.
    /// </summary>
    public class StatusBarPara
    {
        public string StatusId { get; set; }
        public string Description { get; set; }
    }
}

namespace Quantum.Framework.Core.StandardLib.WebUI.AttributeTool
{
    public static class ConvertValueRegister
    {
        /// <summary>
        /// The converter registered as T in the host's container.
        /// </summary>
        public static T ResolveConvertValue<T>()
        {
            return QuantumContexts.Context.CurrentWorkContext.Container.Resolve<T>();
        }
    }
}
