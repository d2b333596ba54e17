using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Describes the resource requested by the client application.
    /// </summary>
    [DataContract]
    public class ResourceInfo
    {
        /// <summary>
        /// Gets or sets describes the requester client application.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ClientAppInfo ClientAppInfo { get; set; }
    }
}
