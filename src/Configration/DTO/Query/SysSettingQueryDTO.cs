namespace SCM.Configration.DTO.Query
{
    /// <summary>
    /// One system setting of a tenant.
    /// </summary>
    public class SysSettingQueryDTO
    {
        public string TTID { get; set; }
        public string SETTING_VALUE { get; set; }
    }
}
