using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1SmIdentifyRequest
    /// </summary>
    [DataContract]
    public class CSFFH1SmIdentifyRequest : CSTransactionRequest
    {
        /// <summary>
        /// Gets or sets the data link address.
        /// </summary>
        /// <value>
        /// The data link address.
        /// </value>
        [DataMember(IsRequired = true)]
        public CSFFH1DataLinkAddress DataLinkAddress { get; set; }

        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>
        /// The node id.
        /// </value>
        [DataMember(IsRequired = true)]
        public int NodeId { get; set; }
    }
}
