using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// The requested operation could not be carried out because the device or server is in an
    /// invalid state.
    /// </summary>
    [Serializable]
    public class FdiInvalidStateException : FdiException
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidStateException"/> class.
        /// </summary>
        public FdiInvalidStateException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidStateException"/> class with the
        /// specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiInvalidStateException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiInvalidStateException"/> class with the
        /// specified inner exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiInvalidStateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiInvalidStateException"/>
        /// class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiInvalidStateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
