// Stand-in for the application framework's host contracts (outside code that no package registry
// serves): the service registers that the host calls, and the work context of the current call.
using Autofac;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Quantum.FrameWorkCore.UserSession;

namespace Quantum.Framework
{
    /// <summary>
    /// A library's registrations, which the host adds to its container before building it.
    /// </summary>
    public interface IQuantumAdvancedServcieRegister
    {
        void ConfigureContainer(ContainerBuilder containerBuilder, IConfiguration configuration, IHostEnvironment hostEnvironment);
    }

    /// <summary>
    /// The host's container and the signed-in user, as the current call sees them.
    /// </summary>
    public interface IWorkContext
    {
        ILifetimeScope Container { get; }

        LoginUser GetLoginUser();
    }

    /// <summary>
    /// The work context that a host builds around its container.
    /// </summary>
    public class WorkContext : IWorkContext
    {
        public WorkContext(ILifetimeScope container)
        {
            Container = container;
        }

        public ILifetimeScope Container { get; }

        public LoginUser GetLoginUser()
        {
            return UserContext.GetLoginUser();
        }
    }

    public class QuantumContext
    {
        /// <summary>
        /// Set by the host once its container is built.
        /// </summary>
        public IWorkContext CurrentWorkContext { get; set; }

        public T GetCurrentWorkContxt<T>() where T : IWorkContext
        {
            return (T)CurrentWorkContext;
        }
    }

    public static class QuantumContexts
    {
        public static QuantumContext Context { get; } = new QuantumContext();
    }
}
