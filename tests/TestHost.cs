using Microsoft.Extensions.Configuration;
using Quantum.FrameWorkCore.UserSession;
using SCM.Examples.Host;
using SCM.Mobile.Service.StandIn;
using System.Collections.Generic;
using Xunit;

// The host's container, work context, signed-in user and server are the process's own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SCM.Tests
{
    /// <summary>
    /// Joins the library as the example host does, on tables that each test fills.
    /// </summary>
    internal static class TestHost
    {
        /// <summary>
        /// Signs in a user of tenant T1 whose domain SH has the child domain SH-PD, and returns the
        /// empty server behind IDriverService.
        /// </summary>
        public static DriverServer Start(string childDomain = "CHILD")
        {
            var configuration = new ConfigurationBuilder()
                .AddInMemoryCollection(new Dictionary<string, string> { ["ChildDomain"] = childDomain })
                .Build();
            var server = new DriverServer();
            var user = new LoginUser { TTID = "T1", DomainName = "SH", AllDomain = new List<string> { "SH", "SH-PD" } };
            Program.Start(configuration, user, server);
            return server;
        }
    }
}
