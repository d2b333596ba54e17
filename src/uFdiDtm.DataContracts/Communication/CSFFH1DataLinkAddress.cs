using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1DataLinkAddress
    /// </summary>
    [DataContract]
    public class CSFFH1DataLinkAddress
    {
        /// <summary>
        /// Gets or sets the FF node id.
        /// </summary>
        /// <value>
        /// The FF node id.
        /// </value>
        [DataMember(IsRequired = true)]
        public int FFNodeId { get; set; }

        /// <summary>
        /// Gets or sets the link id.
        /// </summary>
        /// <value>
        /// The link id.
        /// </value>
        [DataMember(IsRequired = true)]
        public int LinkId { get; set; }

        /// <summary>
        /// Gets or sets the selector.
        /// </summary>
        /// <value>
        /// The selector.
        /// </value>
        [DataMember(IsRequired = true)]
        public int Selector { get; set; }
    }
}
