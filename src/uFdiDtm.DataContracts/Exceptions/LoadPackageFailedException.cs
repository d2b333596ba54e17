using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents load package failed exception
    /// </summary>
    [Serializable]
    public class LoadPackageFailedException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoadPackageFailedException"/> class.
        /// </summary>
        public LoadPackageFailedException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadPackageFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public LoadPackageFailedException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadPackageFailedException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public LoadPackageFailedException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadPackageFailedException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public LoadPackageFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
