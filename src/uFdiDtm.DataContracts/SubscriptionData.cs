using System.Runtime.Serialization;

using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Describes the return values of a add or revise subscription call
    /// </summary>
    [DataContract]
    public class SubscriptionData
    {
        /// <summary>
        /// Gets or sets the subscription id.
        /// </summary>
        /// <value>
        /// The subscription id.
        /// </value>
        [DataMember]
        public SubscriptionId SubscriptionId { get; set; }

        /// <summary>
        /// Gets or sets the revised update rate.
        /// </summary>
        /// <value>
        /// The revised update rate.
        /// </value>
        [DataMember]
        public uint RevisedUpdateRate { get; set; }
    }
}
