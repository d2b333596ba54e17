using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Catalog
{
    /// <summary>
    /// Describes an FDI package of the catalog.
    /// </summary>
    [DataContract]
    public class CatalogItem
    {
        /// <summary>
        /// Gets or sets the identifier of the package.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PackageId { get; set; }

        /// <summary>
        /// Gets or sets the name of the device's manufacturer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the version of the package.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Version { get; set; }
    }
}
