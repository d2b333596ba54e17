using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the result of a write to a device node.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class WriteResult : uFdiDataType<WriteResult>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteResult"/> class.
        /// </summary>
        /// <param name="resultCode">Result code.</param>
        /// <param name="innerErrorInfo">The InnerErrorInfo if the resultCode was not Good.</param>
        public WriteResult(StatusCode resultCode, InnerErrorInfo innerErrorInfo)
        {
            // innerErrorInfo is meant to be filled in when resultCode is not Good. It is not
            // checked against resultCode.
            ResultCode = resultCode;
            InnerErrorInfo = innerErrorInfo;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the inner error info.
        /// </summary>
        /// <value>The inner error info.</value>
        [DataMember(IsRequired = true)]
        public InnerErrorInfo InnerErrorInfo
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the result that the Server returned for the write operation.
        /// </summary>
        /// <value>Result code.</value>
        [DataMember(IsRequired = true)]
        public StatusCode ResultCode
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
