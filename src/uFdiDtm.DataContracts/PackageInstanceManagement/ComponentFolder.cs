using System.Collections.Generic;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.PackageInstanceManagement
{
    /// <summary>
    /// Describes the component structure of the devices package.
    /// </summary>
    [DataContract]
    public class ComponentFolder
    {
        /// <summary>
        /// Name of the component folder, without URN.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Label of the component.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Label { get; set; }

        /// <summary>
        /// Name of the parent component folder. Null if the component is at the catalog root.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ParentName { get; set; }
        
        /// <summary>
        /// List of components of this component folder.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<Component> Components { get; set; }

        /// <summary>
        /// List of child component folders of this component folder.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<ComponentFolder> ComponentFolders { get; set; }
    }
}
