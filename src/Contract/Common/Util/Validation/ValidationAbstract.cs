/*
 * Holds the shared rules for reducing an ID's matching rows to exactly one. A subclass supplies
 * GetModelByID; DefaultValidate then filters by domain, by service provider, and optionally by
 * taking the first match. It reads row properties through reflection by the names that the param
 * carries. The param classes fix those names per row type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// Shared rules of every validator; a subclass only says how rows are found by ID.
    /// </summary>
    public abstract class ValidationAbstract : IOpenApiValidation
    {
        public abstract List<T> GetModelByID<T>(string id);

        public ValidationResult<T> DefaultValidate<T>(ValidationParam param, Action<T> setValueAction)
        {
            // A null lookup, for example when T is not the validator's row type, counts as no
            // rows, so it reports "not found" rather than throwing.
            var rows = this.GetModelByID<T>(param.IdValue) ?? new List<T>();
            // The domain filter runs only when a domain was given and T has DOMAIN_NAME; otherwise
            // every row found is kept.
            if (!string.IsNullOrEmpty(param.DomainValue) && HasField<T>("DOMAIN_NAME"))
            {
                rows = rows.Where(row => FieldValue(row, "DOMAIN_NAME") == param.DomainValue).ToList();
            }
            var spParam = param as ServiceProviderValidationParam;
            // Only service-provider params reach this filter, and only while several rows remain.
            // For example, three rows, two in domain D, one of those with SP_GID S, leave one row.
            if (rows.Count > 1 && !string.IsNullOrEmpty(spParam?.ServiceProviderGid) && HasField<T>("SP_GID"))
            {
                rows = rows.Where(row => FieldValue(row, "SP_GID") == spParam.ServiceProviderGid).ToList();
            }
            // With rule "Y", any rows still tied keep only the first in lookup order instead of
            // failing.
            if (rows.Count > 1 && spParam?.MultiServiceProviderRule == "Y")
            {
                rows = rows.Take(1).ToList();
            }

            if (rows.Count == 0)
            {
                return new ValidationResult<T> { Success = false, ErrorMsg = $"{param.IdValue}不存在" };
            }
            if (rows.Count > 1)
            {
                return new ValidationResult<T> { Success = false, ErrorMsg = $"{param.IdValue}匹配到多条数据" };
            }
            var found = rows[0];
            // The callback sees the row before the result is built, and only on success.
            setValueAction?.Invoke(found);
            // GidField and IdField must name properties of T. A property that is not a string
            // reads as null through FieldValue.
            return new ValidationResult<T>
            {
                Success = true,
                GidValue = FieldValue(found, param.GidField),
                IdValue = FieldValue(found, param.IdField),
                NameValue = param.NameField == null ? null : FieldValue(found, param.NameField)
            };
        }

        private static bool HasField<T>(string field)
        {
            return typeof(T).GetProperty(field) != null;
        }

        private static string FieldValue<T>(T row, string field)
        {
            return typeof(T).GetProperty(field).GetValue(row) as string;
        }
    }
}
