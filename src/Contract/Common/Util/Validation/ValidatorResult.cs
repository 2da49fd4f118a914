using System.Collections.Generic;

namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// The field errors of a validated request; empty when every field passed.
    /// </summary>
    public class ValidatorResult
    {
        public List<ValidatorFieldMessage> Validators { get; set; }
    }

    public class ValidatorFieldMessage
    {
        public string Field { get; set; }
        public string ErrorMessage { get; set; }
    }
}
