using System;
using System.Collections.Generic;

namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// Checks that an ID sent by a caller names exactly one row of the validator's table.
    /// </summary>
    public interface IOpenApiValidation
    {
        /// <summary>
        /// The rows of type T that the ID names; null when T is not the validator's row type.
        /// </summary>
        List<T> GetModelByID<T>(string id);

        /// <summary>
        /// Looks the ID up, narrows the rows by the param's rules and reports the one row found.
        /// </summary>
        ValidationResult<T> DefaultValidate<T>(ValidationParam param, Action<T> setValueAction);
    }
}
