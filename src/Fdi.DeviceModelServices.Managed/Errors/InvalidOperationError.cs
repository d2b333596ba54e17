namespace Fdi.DeviceModelServices.Managed.Errors
{
    /// <summary>
    /// Represents an error when a operation/method call is invalid in context
    /// </summary>
    public class InvalidOperationError : Error
    {
        /// <summary>
        /// Create an instance of  InvalidOperationError.
        /// </summary>
        /// <param name="message">Any message available for the error.</param>
        public InvalidOperationError(string message) : base(message, StatusCode.Bad)   
        {
        }
    }
}
