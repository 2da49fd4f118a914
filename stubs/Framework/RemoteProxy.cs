// Stand-in for the application framework's service client (outside code that no package registry
// serves): instead of calling a remote server, a client hands each call to the server object that
// the host put behind its contract.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Quantum.FrameWorkCore.WCFEx.ToApi.Client
{
    public static class RemoteProxy
    {
        private static readonly ConcurrentDictionary<Type, object> servers = new ConcurrentDictionary<Type, object>();

        /// <summary>
        /// Puts a server behind contract T: an object with a method of the same name and parameter
        /// types for each operation that is called; null takes it away.
        /// </summary>
        public static void SetServer<T>(object server)
        {
            if (server == null)
            {
                servers.TryRemove(typeof(T), out _);
            }
            else
            {
                servers[typeof(T)] = server;
            }
        }

        /// <summary>
        /// A client of contract T.
        /// </summary>
        public static T GetInstance<T>()
        {
            var client = DispatchProxy.Create<T, RemoteClient>();
            (client as RemoteClient).Contract = typeof(T);
            return client;
        }

        internal static object GetServer(Type contract)
        {
            return servers.TryGetValue(contract, out var server) ? server : null;
        }
    }

    /// <summary>
    /// Forwards each call by operation name and parameter types; ref arguments come back.
    /// </summary>
    internal class RemoteClient : DispatchProxy
    {
        internal Type Contract { get; set; }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var server = RemoteProxy.GetServer(Contract)
                ?? throw new InvalidOperationException($"No server is behind {Contract.Name}; {targetMethod.Name} cannot be called.");
            var parameterTypes = targetMethod.GetParameters().Select(p => p.ParameterType).ToArray();
            var operation = server.GetType().GetMethod(targetMethod.Name, parameterTypes)
                ?? throw new NotSupportedException($"The server behind {Contract.Name} does not serve {targetMethod.Name}.");
            try
            {
                return operation.Invoke(server, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}

namespace Quantum.Framework.Core.StandardLib.WCFEx.ToApi.Client.Attributes
{
    /// <summary>
    /// Marks an operation whose answers may be cached; the stand-in client caches nothing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class WcfApiLocalCacheAttribute : Attribute
    {
        public WcfApiLocalCachePolicy Policy { get; set; }
        public int TimeOut { get; set; }
    }

    public enum WcfApiLocalCachePolicy
    {
        Server
    }
}

namespace Quantum.FrameWorkCore.ExceptionEx
{
    /// <summary>
    /// The fault that an operation sends back with a message meant for the user.
    /// </summary>
    public class UserFriendlyError
    {
    }
}
