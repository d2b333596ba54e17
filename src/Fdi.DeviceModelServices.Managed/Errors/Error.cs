using System;

namespace Fdi.DeviceModelServices.Managed.Errors
{
    /// <summary>
    /// The base of the errors the device model services report.
    /// </summary>
    public class Error : Exception
    {
        private StatusCode _statusCode;

        /// <summary>
        /// Initializes a new error with the status <see cref="Managed.StatusCode.Bad"/>.
        /// </summary>
        /// <param name="message">The message of the error.</param>
        public Error(string message)
            : this(message, StatusCode.Bad)
        {
        }

        /// <summary>
        /// Initializes a new error.
        /// </summary>
        /// <param name="message">The message of the error.</param>
        /// <param name="statusCode">The status of the failed operation.</param>
        public Error(string message, StatusCode statusCode)
            : base(message)
        {
            _statusCode = statusCode;
        }

        /// <summary>
        /// Gets the status of the failed operation.
        /// </summary>
        public StatusCode StatusCode
        {
            get { return _statusCode; }
        }
    }
}
