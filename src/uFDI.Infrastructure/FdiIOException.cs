using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// The requested operation could not be carried out due to an I/O related error.
    /// </summary>
    [Serializable]
    public class FdiIOException : FdiException
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiIOException"/> class.
        /// </summary>
        public FdiIOException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiIOException"/> class with the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiIOException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiIOException"/> class with the specified inner
        /// exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiIOException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiIOException"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiIOException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
