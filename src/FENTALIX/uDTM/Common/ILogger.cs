using System;

namespace uDTM.Common
{
    /// <summary>
    /// Writes the DTM's log.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Logs an information message.
        /// </summary>
        void Info(string message);

        /// <summary>
        /// Logs an error message.
        /// </summary>
        void Error(string message);

        /// <summary>
        /// Logs an error message with the exception that caused it.
        /// </summary>
        void Exception(string message, Exception exception);
    }
}
