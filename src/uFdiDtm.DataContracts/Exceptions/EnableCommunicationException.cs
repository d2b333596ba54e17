using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents error in enable communication
    /// </summary>
    [Serializable]
    public class EnableCommunicationException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnableCommunicationException"/> class.
        /// </summary>
        public EnableCommunicationException() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="EnableCommunicationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public EnableCommunicationException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnableCommunicationException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public EnableCommunicationException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnableCommunicationException"/> class.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The context.</param>
        public EnableCommunicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
