/*
 * Returns a fixed lookup of password rule codes: "10" for the default password, "20" for a random
 * one.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    public class PasswordRuleConvert : IPasswordRuleConvert, IConvertValue
    {
        /// <summary>
        /// A single static instance is shared by every caller, so a change to it affects all later
        /// lookups.
        /// </summary>
        private static Dictionary<string, string> dic = new Dictionary<string, string>
            {
                {"10","默认密码" },
                { "20","随机密码" }
            };


        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            return dic;
        }
    }
}
