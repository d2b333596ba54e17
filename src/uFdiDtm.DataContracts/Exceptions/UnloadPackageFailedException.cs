using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents the unload package failed exception
    /// </summary>
    [Serializable]
    public class UnloadPackageFailedException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnloadPackageFailedException"/> class.
        /// </summary>
        public UnloadPackageFailedException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnloadPackageFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public UnloadPackageFailedException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnloadPackageFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public UnloadPackageFailedException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnloadPackageFailedException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public UnloadPackageFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
