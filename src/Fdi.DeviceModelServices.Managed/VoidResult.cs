namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The result of a call that returns nothing but its completion.
    /// </summary>
    public class VoidResult
    {
    }
}
