namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The result status of a device model services operation.
    /// </summary>
    public enum StatusCode
    {
        Good,
        GoodMoreData,
        Bad,
        Bad_RequestCancelled
    }
}
