using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the result of subscribe one node.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SubscribeResult : uFdiDataType<SubscribeResult>
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="SubscribeResult"/> class.
        /// </summary>
        /// <param name="resultCode">
        /// Specifies if the subscribe was successfull.
        /// </param>
        /// <param name="monitoredItemId">
        /// The id for the monitored item.
        /// </param>
        /// <param name="revisedSamplingInterval">
        /// The shortest interval in milliseconds the server is able to publish.
        /// </param>
        [CLSCompliant(false)]
        public SubscribeResult(StatusCode resultCode, MonitoredItemId monitoredItemId, uint revisedSamplingInterval)
        {
            // monitoredItemId is stored unchecked. The code does not say whether a failed
            // subscribe supplies one.
            ResultCode = resultCode;
            MonitoredItemId = monitoredItemId;
            RevisedSamplingInterval = revisedSamplingInterval;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the Id of the monitored item.
        /// </summary>
        /// <value>The monitored item id.</value>
        [DataMember(IsRequired = true)]
        public MonitoredItemId MonitoredItemId
        {
            get;
            set;
        }

        /// <summary>
        /// The shortest interval in milliseconds the server is able to publish.
        /// </summary>
        /// <value>The revised sampling interval.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public uint RevisedSamplingInterval
        {
            // This value can differ from the requested SamplingInterval. Use this one for timing.
            get;
            set;
        }

        /// <summary>
        /// Gets the result of the subscribe.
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
