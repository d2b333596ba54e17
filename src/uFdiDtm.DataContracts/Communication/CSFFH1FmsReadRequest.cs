using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1FmsReadRequest.
    /// </summary>
    [DataContract]
    public class CSFFH1FmsReadRequest : CSTransactionRequest
    {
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
