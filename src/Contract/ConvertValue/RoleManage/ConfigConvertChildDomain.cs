using Microsoft.Extensions.Configuration;
using System.Collections.Generic;

namespace SCM.Contract.ConvertValue.RoleManage
{
    /// <summary>
    /// Reads the child-domain mode from the host's setting "ChildDomain"; without it the mode is
    /// PUBLIC.
    /// </summary>
    public class ConfigConvertChildDomain : IConfigConvertChildDomain
    {
        private readonly IConfiguration configuration;

        public ConfigConvertChildDomain(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            var mode = configuration["ChildDomain"] ?? "PUBLIC";
            return new Dictionary<string, string> { { mode, mode } };
        }
    }
}
