using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Names the object dictionary entry an FF H1 GetOD request starts at.
    /// </summary>
    [DataContract]
    public class CSFFH1AccessSpecificationOd
    {
        /// <summary>
        /// Gets or sets the index of the object dictionary entry.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint Index { get; set; }
    }
}
