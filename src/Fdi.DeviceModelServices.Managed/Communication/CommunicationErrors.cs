namespace Fdi.DeviceModelServices.Managed.Communication
{
    /// <summary>
    /// The kind of a communication failure.
    /// </summary>
    public enum CommunicationErrors
    {
        Timeout,
        ConnectionBroken,
        DeviceError
    }
}
