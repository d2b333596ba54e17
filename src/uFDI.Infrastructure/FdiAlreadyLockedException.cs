using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// Some device resource is already locked.
    /// </summary>
    [Serializable]
    public class FdiAlreadyLockedException : FdiException
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyLockedException"/> class.
        /// </summary>
        public FdiAlreadyLockedException()
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyLockedException"/> class with the
        /// specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiAlreadyLockedException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiAlreadyLockedException"/> class with the
        /// specified inner exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiAlreadyLockedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiAlreadyLockedException"/>
        /// class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiAlreadyLockedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
