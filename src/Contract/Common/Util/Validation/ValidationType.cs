namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// What a request field holds; each value keys one registered validator.
    /// </summary>
    public enum ValidationType
    {
        EquipmentType,
        GpsEquipment,
        Trailer,
        Container,
        Truck,
        TemperatureEquipment,
        Driver
    }
}
