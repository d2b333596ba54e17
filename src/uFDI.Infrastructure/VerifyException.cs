using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// Thrown when a problem with a verify method is encountered.
    /// </summary>
    [Serializable]
    public class VerifyException : Exception
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="VerifyException"/> class.
        /// </summary>
        public VerifyException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="VerifyException"/> class with the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public VerifyException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="VerifyException"/> class with the specified inner
        /// exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public VerifyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="VerifyException"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected VerifyException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
