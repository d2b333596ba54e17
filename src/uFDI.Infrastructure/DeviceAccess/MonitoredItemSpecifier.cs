using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the data for the MonitoredItem operation.
    /// </summary>
    [Serializable]
    [DataContract]
    public class MonitoredItemSpecifier : uFdiDataType<MonitoredItemSpecifier>
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="MonitoredItemSpecifier"/> class.
        /// </summary>
        /// <param name="node">
        /// The node whose attribute should be read.
        /// </param>
        /// <param name="attribute">
        /// The attribute to read.
        /// </param>
        /// <param name="clientHandle">
        /// The handle to identify the item being read.
        /// </param>
        /// <param name="samplingInterval">
        /// The requested publishing interval in milliseconds.
        /// </param>
        [CLSCompliant(false)]
        public MonitoredItemSpecifier(NodeSpecifier node, AttributeType attribute, uint clientHandle, uint samplingInterval)
            : this(node, attribute, null, clientHandle, samplingInterval)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MonitoredItemSpecifier class.
        /// </summary>
        /// <param name="node">
        /// The node whose attribute should be read.
        /// </param>
        /// <param name="attribute">
        /// The attribute to read.
        /// </param>
        /// <param name="range">
        /// The range of indicies to read.
        /// </param>
        /// <param name="clientHandle">
        /// The handle to identify the item being read.
        /// </param>
        /// <param name="samplingInterval">
        /// The requested publishing interval in milliseconds.
        /// </param>
        [CLSCompliant(false)]
        public MonitoredItemSpecifier(NodeSpecifier node, AttributeType attribute, ArrayIndexRange range, uint clientHandle, uint samplingInterval)
        {
            // The overload without a range passes null, which means no index range is applied.
            // Nothing is validated here.
            Node = node;
            Attribute = attribute;
            Range = range;
            ClientHandle = clientHandle;
            // A requested value in milliseconds. The interval actually granted comes back in
            // SubscribeResult.RevisedSamplingInterval.
            SamplingInterval = samplingInterval;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the node attribute to read.
        /// </summary>
        /// <value>The node attribute.</value>
        [DataMember(IsRequired = true)]
        public AttributeType Attribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the client handle which identifies the item being read.
        /// </summary>
        /// <value>The client handle.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public uint ClientHandle
        {
            // Echoed back in ChangeNotificationData.ClientHandle to identify which item changed.
            get;
            private set;
        }

        /// <summary>
        /// Gets the node to read.
        /// </summary>
        /// <value>The node.</value>
        [DataMember(IsRequired = true)]
        public NodeSpecifier Node
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the range of nodes to read.
        /// </summary>
        /// <value>The range of nodes to read.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public ArrayIndexRange Range
        {
            // Null when no range was given, even though the member is marked required in the data
            // contract.
            get;
            private set;
        }

        /// <summary>
        /// Gets the requested publishing interval in milliseconds.
        /// </summary>
        /// <value>The requested publishing interval in milliseconds.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public uint SamplingInterval
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
