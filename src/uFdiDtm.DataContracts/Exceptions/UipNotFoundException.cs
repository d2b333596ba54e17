using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents uip not found exception 
    /// </summary>
    [Serializable]
    public class UipNotFoundException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UipNotFoundException"/> class.
        /// </summary>
        public UipNotFoundException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UipNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public UipNotFoundException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UipNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public UipNotFoundException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UipNotFoundException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public UipNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
