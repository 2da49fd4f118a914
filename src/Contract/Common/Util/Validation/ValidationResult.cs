namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// The outcome of one check: the row's gid, id and name, or why it failed. Public, since
    /// callers read it through dynamic.
    /// </summary>
    public class ValidationResult<T>
    {
        public bool Success { get; set; }
        public string GidValue { get; set; }
        public string IdValue { get; set; }
        public string NameValue { get; set; }
        public string ErrorMsg { get; set; }
    }
}
