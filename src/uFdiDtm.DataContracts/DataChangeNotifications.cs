using System.Runtime.Serialization;

using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Represents a notification about data change events
    /// </summary>
    [DataContract]
    public class DataChangeNotifications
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
        /// Gets or sets the values.
        /// </summary>
        /// <value>
        /// The values.
        /// </value>
        [DataMember]
        public uDTMList<ChangeNotificationData> Values { get; set; }
    }
}
