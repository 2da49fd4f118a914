namespace SCM.Mobile.DTO.Enum
{
    /// <summary>
    /// The states of a driver that is in service.
    /// </summary>
    public enum DriverStatus
    {
        Normal,
        Loading,
        InTransit
    }
}
