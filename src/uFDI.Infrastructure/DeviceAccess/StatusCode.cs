namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// The result of an operation on a device node.
    /// </summary>
    public enum StatusCode
    {
        Good,
        Bad,
        Bad_RequestCancelled
    }
}
