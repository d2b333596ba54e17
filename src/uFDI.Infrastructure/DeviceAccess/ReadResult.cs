using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Contains the result of a read from a device node.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReadResult : uFdiDataType<ReadResult>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadResult"/> class.
        /// </summary>
        /// <param name="value">
        /// The value of the node.
        /// </param>
        /// <param name="statusCode">
        /// The status code of the value read.
        /// </param>
        /// <param name="sourceTimestamp">
        /// The time the source acquired the value.
        /// </param>
        /// <param name="serverTimestamp">
        /// The time the server acquired the value.
        /// </param>
        /// <param name="innerErrorInfo">
        /// The inner error info for the read operation.
        /// </param>
        public ReadResult(DataValue value, StatusCode statusCode, DateTime sourceTimestamp, DateTime serverTimestamp, InnerErrorInfo innerErrorInfo)
        {
            // All arguments are stored unchanged. innerErrorInfo may be null when the status
            // reports success.
            Value = value;
            StatusCode = statusCode;
            SourceTimestamp = sourceTimestamp;
            ServerTimestamp = serverTimestamp;
            InnerErrorInfo = innerErrorInfo;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the inner error info.
        /// </summary>
        /// <value>The inner error info.</value>
        [DataMember(IsRequired = true)]
        public InnerErrorInfo InnerErrorInfo
        {
            // Unlike the specifier types, this result has public setters, so its members can be
            // changed after construction.
            get;
            set;
        }

        /// <summary>
        /// Gets the status code of the value.
        /// </summary>
        /// <value>The status code.</value>
        [DataMember(IsRequired = true)]
        public StatusCode StatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the server timestamp.
        /// </summary>
        /// <value>The server timestamp.</value>
        [DataMember(IsRequired = true)]
        public DateTime ServerTimestamp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the source timestamp.
        /// </summary>
        /// <value>The source timestamp.</value>
        [DataMember(IsRequired = true)]
        public DateTime SourceTimestamp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(IsRequired = true)]
        public DataValue Value
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
