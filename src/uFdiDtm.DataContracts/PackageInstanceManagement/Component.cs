using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.PackageInstanceManagement
{
    /// <summary>
    /// Describes the component inside a component folder or at catalog root.
    /// </summary>
    [DataContract]
    public class Component
    {
        /// <summary>
        /// Name of the component, without URN.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Label of the component.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { get; set; }
       
        /// <summary>
        /// Property that says if the component with:
        /// IsDefault = true should be used for application start or not.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        /// <summary>
        /// Name of the parent component folder. Null if the component is at the catalog root.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ParentName { get; set; }
    }
}
