namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Receives the result of an asynchronous call.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the result.
    /// </typeparam>
    public interface ICallback<T>
    {
    }
}
