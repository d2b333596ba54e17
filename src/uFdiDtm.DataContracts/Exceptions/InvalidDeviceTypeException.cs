using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents invalid device type error
    /// </summary>
    [Serializable]
    public class InvalidDeviceTypeException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidDeviceTypeException"/> class.
        /// </summary>
        public InvalidDeviceTypeException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidDeviceTypeException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public InvalidDeviceTypeException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidDeviceTypeException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public InvalidDeviceTypeException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidDeviceTypeException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public InvalidDeviceTypeException(SerializationInfo info, StreamingContext context) : base(info, context){ }
    }
}
