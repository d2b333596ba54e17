using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents license error
    /// </summary>
    [Serializable]
    public class LicenseErrorException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseErrorException"/> class.
        /// </summary>
        public LicenseErrorException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseErrorException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public LicenseErrorException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseErrorException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public LicenseErrorException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseErrorException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public LicenseErrorException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
