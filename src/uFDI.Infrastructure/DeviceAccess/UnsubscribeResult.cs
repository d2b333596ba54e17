using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the result for removing one monitored item from the subscription.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UnsubscribeResult : uFdiDataType<UnsubscribeResult>
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="UnsubscribeResult"/> class.
        /// </summary>
        /// <param name="resultCode">
        /// Returned if the unsubscribe operation was successfull.
        /// </param>
        public UnsubscribeResult(StatusCode resultCode)
        {
            // Only the status is reported. No inner error info is kept for a failed unsubscribe.
            ResultCode = resultCode;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets a value indicting if the unsubscribe operation was successful.
        /// </summary>
        /// <value>The result code.</value>
        [DataMember(IsRequired = true)]
        public StatusCode ResultCode
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
