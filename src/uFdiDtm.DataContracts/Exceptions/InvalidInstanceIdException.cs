using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents invalid instance id error
    /// </summary>
    [Serializable]
    public class InvalidInstanceIdException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidInstanceIdException"/> class.
        /// </summary>
        public InvalidInstanceIdException() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidInstanceIdException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public InvalidInstanceIdException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidInstanceIdException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public InvalidInstanceIdException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidInstanceIdException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public InvalidInstanceIdException(SerializationInfo info, StreamingContext context): base(info, context) { }
    }
}
