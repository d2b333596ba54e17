using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the data for a notification of a data change.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChangeNotificationData : uFdiDataType<ChangeNotificationData>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeNotificationData"/> class.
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
        /// <param name="clientHandle">
        /// The client handle that identifies the item being read.
        /// </param>
        /// <param name="innerErrorInfo">
        /// The inner error info for the read operation.
        /// </param>
        [CLSCompliant(false)]
        public ChangeNotificationData(DataValue value, StatusCode statusCode, DateTime sourceTimestamp, DateTime serverTimestamp, uint clientHandle, InnerErrorInfo innerErrorInfo)
        {
            // All arguments are stored exactly as given. innerErrorInfo may be null when the
            // status reports success.
            Value = value;
            StatusCode = statusCode;
            SourceTimestamp = sourceTimestamp;
            ServerTimestamp = serverTimestamp;
            ClientHandle = clientHandle;
            InnerErrorInfo = innerErrorInfo;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the client handle that identifies the item being read.
        /// </summary>
        /// <value>The client handle.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public uint ClientHandle
        {
            // Matches the clientHandle the caller supplied in the MonitoredItemSpecifier, so each
            // notification can be mapped back to its monitored item.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the inner error info.
        /// </summary>
        /// <value>The inner error info.</value>
        [DataMember(IsRequired = true)]
        public InnerErrorInfo InnerErrorInfo
        {
            // Required in the data contract even when it is null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the status code of the value.
        /// </summary>
        /// <value>The status code.</value>
        [DataMember(IsRequired = true)]
        public StatusCode StatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the server timestamp.
        /// </summary>
        /// <value>The server timestamp.</value>
        [DataMember(IsRequired = true)]
        public DateTime ServerTimestamp
        {
            // Both timestamps are taken as passed, and their DateTimeKind is never normalized.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the source timestamp.
        /// </summary>
        /// <value>The source timestamp.</value>
        [DataMember(IsRequired = true)]
        public DateTime SourceTimestamp
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value.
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
