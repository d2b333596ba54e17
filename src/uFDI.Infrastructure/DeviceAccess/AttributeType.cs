namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// The attribute of a device node that is read or monitored.
    /// </summary>
    public enum AttributeType
    {
        Value,
        Label,
        Help
    }
}
