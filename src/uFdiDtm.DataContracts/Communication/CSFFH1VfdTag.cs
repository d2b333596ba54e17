using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// Describes the CSFFH1VfdTag.
    /// </summary>
    [DataContract]
    public class CSFFH1VfdTag
    {
        /// <summary>
        /// Gets or sets a value indicating whether [read access].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [read access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool ReadAccess { get; set; }

        /// <summary>
        /// Gets or sets the VFD tag.
        /// </summary>
        /// <value>
        /// The VFD tag.
        /// </value>
        [DataMember(IsRequired = true)]
        public string VfdTag { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [write access].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [write access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool WriteAccess { get; set; }
    }
}
