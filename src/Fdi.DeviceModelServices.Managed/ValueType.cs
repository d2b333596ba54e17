namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The kind of a device model value.
    /// </summary>
    public enum ValueType
    {
        Empty,
        Integer,
        Unsigned,
        Float,
        Double,
        String,
        Binary
    }
}
