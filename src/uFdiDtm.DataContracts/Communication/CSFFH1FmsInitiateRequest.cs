using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1FmsInitiateRequest.
    /// </summary>
    [DataContract]
    public class CSFFH1FmsInitiateRequest : CSTransactionRequest
    {
          /// <summary>
        /// Gets or sets the access protection supported calling.
        /// </summary>
        /// <value>
        /// The access protection supported calling.
        /// </value>
        [DataMember(IsRequired = false)]
        public bool AccessProtectionSupportedCalling  { get; set; }

        /// <summary>
        /// Gets or sets the connect option.
        /// </summary>
        /// <value>
        /// The connect option.
        /// </value>
        [DataMember(IsRequired = false)]
        public CSFFH1ConnectOption ConnectOption { get; set; }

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

        /// <summary>
        /// Gets or sets the password and access groups calling.
        /// </summary>
        /// <value>
        /// The password and access groups calling.
        /// </value>
        [DataMember(IsRequired = false)]
        public string PasswordAndAccessGroupsCalling { get; set; }

        /// <summary>
        /// Gets or sets the profile number calling.
        /// </summary>
        /// <value>
        /// The profile number calling.
        /// </value>
        [DataMember(IsRequired = false)]
        public int ProfileNumberCalling { get; set; }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>
        /// The tag.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Tag { get; set; }

        /// <summary>
        /// Gets or sets the version od calling.
        /// </summary>
        /// <value>
        /// The version od calling.
        /// </value>
        [DataMember(IsRequired = false)]
        public int VersionOdCalling { get; set; }

        /// <summary>
        /// Gets or sets the VFD tag.
        /// </summary>
        /// <value>
        /// The VFD tag.
        /// </value>
        [DataMember(IsRequired = false)]
        public CSFFH1VfdTag VfdTag { get; set; }
    }
}
