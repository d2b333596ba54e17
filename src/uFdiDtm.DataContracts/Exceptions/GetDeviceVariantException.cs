using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents error in creating the FDI Package ID
    /// </summary>
    [Serializable]
    public class GetDeviceVariantException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceVariantException"/> class.
        /// </summary>
        public GetDeviceVariantException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceVariantException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public GetDeviceVariantException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceVariantException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public GetDeviceVariantException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDeviceVariantException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public GetDeviceVariantException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
