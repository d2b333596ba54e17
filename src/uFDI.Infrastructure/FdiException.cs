using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// Thrown when an ECF exception has been caught.  Depending on which API was called to cause
    /// the exception, the details in this exception may vary.
    /// </summary>
    [Serializable]
    public class FdiException : Exception
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiException"/> class.
        /// </summary>
        public FdiException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiException"/> class with the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiException"/> class with the specified inner
        /// exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiException"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
