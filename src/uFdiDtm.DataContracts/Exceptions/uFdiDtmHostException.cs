using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents the base class for exceptions
    /// </summary>
    [Serializable]
    public class uFdiDtmHostException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="uFdiDtmHostException"/> class.
        /// </summary>
        public uFdiDtmHostException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="uFdiDtmHostException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public uFdiDtmHostException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="uFdiDtmHostException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public uFdiDtmHostException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="uFdiDtmHostException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public uFdiDtmHostException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
