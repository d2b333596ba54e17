using System.Runtime.Serialization;
using uFdiDtm.DataContracts;



namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1FmsGetOdRequest.
    /// </summary>
    [DataContract]
    public class CSFFH1FmsGetOdRequest : CSTransactionRequest
    {
        /// <summary>
        /// Gets or sets the access specification od.
        /// </summary>
        /// <value>
        /// The access specification od.
        /// </value>
        [DataMember(IsRequired = true)]
        public CSFFH1AccessSpecificationOd AccessSpecificationOd { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether all attributes.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it is needed to get all attributes ; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool AllAttributes { get; set; }

        /// <summary>
        /// Gets or sets the node id.
        /// </summary>
        /// <value>
        /// The node id.
        /// </value>
        [DataMember(IsRequired = true)]
        public int NodeId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is start flag.
        /// </summary>
        /// <value>
        ///   <c>true</c> if start flag; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool StartFlag { get; set; }
    }
}
