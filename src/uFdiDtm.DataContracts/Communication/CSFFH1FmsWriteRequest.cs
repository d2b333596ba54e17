using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1FmsWriteRequest.
    /// </summary>
    [DataContract]
    public class CSFFH1FmsWriteRequest : CSTransactionRequest
    {
        /// <summary>
        /// Gets or sets the communication data.
        /// </summary>
        /// <value>
        /// The communication data.
        /// </value>
        [DataMember(IsRequired = true)]
        public byte[] CommunicationData { get; set; }

        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>
        /// The node id.
        /// </value>
        [DataMember(IsRequired = true)]
        public int NodeId { get; set; }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        [DataMember(IsRequired = true)]
        public uint Index { get; set; }

        /// <summary>
        /// Gets or sets the sub index.
        /// </summary>
        /// <value>
        /// The sub index.
        /// </value>
        [DataMember(IsRequired = true)]
        public uint SubIndex { get; set; }
    }
}
