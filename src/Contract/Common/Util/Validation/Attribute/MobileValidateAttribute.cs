namespace SCM.Contract.Common.Util.Validation.Attribute
{
    /// <summary>
    /// Marks a request field to check: what it holds, the field that gives its domain, and the
    /// fields that take the gid, id and name of the row found.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class MobileValidateAttribute : System.Attribute
    {
        public ValidationType ValidType { get; set; }
        public string DomainField { get; set; }
        public string GidField { get; set; }
        public string IDField { get; set; }
        public string NameField { get; set; }
    }
}
