using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Exceptions
{
    /// <summary>
    /// Represents package not found exception
    /// </summary>
    [Serializable]
    public class PackageNotFoundException : uFdiDtmHostException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageNotFoundException"/> class.
        /// </summary>
        public PackageNotFoundException() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public PackageNotFoundException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageNotFoundException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public PackageNotFoundException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageNotFoundException"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The context.</param>
        public PackageNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
