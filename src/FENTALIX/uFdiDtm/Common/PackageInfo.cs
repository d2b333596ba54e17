using System.Runtime.Serialization;

using uFdiDtm.DataContracts.Catalog;
using uFdiDtm.DataContracts.PackageInstanceManagement;

namespace uFdiDtm.Common
{
    /// <summary>
    /// The FDI package of the device and the device instance loaded from it.
    /// </summary>
    [DataContract]
    public class PackageInfo
    {
        [DataMember(IsRequired = true)]
        public PackageInstanceInfo InstanceInfo { get; set; }

        [DataMember(IsRequired = true)]
        public CatalogItem CatalogItem { get; set; }
    }
}
