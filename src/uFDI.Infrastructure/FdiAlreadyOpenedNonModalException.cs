using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// Unable to open a new application non-modal dialog because the previous one has not been closed yet.
    /// </summary>
    /// <remarks>
    /// Note that this exception will <strong>not</strong> be returned if you attempt to
    /// open a non-modal dialog while a modal dialog is active.
    /// </remarks>
    [Serializable]
    public class FdiAlreadyOpenedNonModalException : FdiException
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyOpenedNonModalException"/> class.
        /// </summary>
        public FdiAlreadyOpenedNonModalException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyOpenedNonModalException"/> class with
        /// the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiAlreadyOpenedNonModalException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyOpenedNonModalException"/> class
        /// with the specified inner exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiAlreadyOpenedNonModalException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion Public Constructors

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the
        /// <see cref="FdiAlreadyOpenedNonModalException"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiAlreadyOpenedNonModalException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Protected Constructors
    }
}
