/*
 * Error for a cancelled operation, always reported with StatusCode.Bad_RequestCancelled and the
 * caller's message.
 */
namespace Fdi.DeviceModelServices.Managed.Errors
{
    public class OperationCancelError : Error
    {
        public OperationCancelError(string message) : base(message, StatusCode.Bad_RequestCancelled)
        {
        }
    }
}
