/*
 * Supplies a fixed lookup from bid line status codes such as SUCCESS, FAIL or CLOSE to their
 * display labels.
 */
using Quantum.FrameWorkCore.WebUI.AttributeTool;
using SCM.Contract.ConvertValue.Mobile;
using System.Collections.Generic;

namespace SCM.Contract.Mobile.IService.ConvertValue
{
    public class BidlineStatusValueConvert : IBidLineStatusConvert, IConvertValue
    {
        public Dictionary<string, string> GetConvertDictionary(string param)
        {
            // A new dictionary is built on every call, so callers may change the returned copy
            // freely.
            return new Dictionary<string, string>
            {
                {"SUCCESS","中标" },
                {"FAIL","流标" },
                {"OPEN","开标" },
                {"ING","竞价中" },
                {"QUOTED","已报价" },
                {"NEGOTIATE","议价中" },
                {"CLOSE","关闭" }
            };
        }
    }
}
