using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// The arguments supplied were invalid.
    /// </summary>
    [Serializable]
    public class FdiInvalidArgumentsException : FdiException
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidArgumentsException"/> class.
        /// </summary>
        public FdiInvalidArgumentsException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidArgumentsException"/> class
        /// with the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiInvalidArgumentsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidArgumentsException"/> class
        /// with the specified inner exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiInvalidArgumentsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiInvalidArgumentsException"/>
        /// class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiInvalidArgumentsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
