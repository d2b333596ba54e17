using System.Runtime.Serialization;

using uFdiDtm.DataContracts.Catalog;

namespace uFdiDtm.DataContracts.PackageInstanceManagement
{
    /// <summary>
    /// Point of entry for FDI Communication Devices.
    /// Describes the information that the host has to use in order to start the load process.
    /// </summary>
    [DataContract]
    public class LoadPackageInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LoadPackageInfo" /> class.
        /// </summary>
        /// <param name="packageId">Describes the id of the package.</param>
        /// <param name="commInterface">Communication Interface with which the FDI package is compatible.</param>
        /// <param name="profile">Describes which profile of the package is applicable.(Level 1, Level 2)</param>
        /// <param name="packagePath">Describes the local file path to the package.</param>
        /// <param name="cultureName">Contains culture name Required by uFDI Clients to specify the wanted language. 
        /// culture wont be used during load process but set to a default value , if not specified.</param>
        public LoadPackageInfo(string packageId, CommunicationInterface commInterface, string profile, string packagePath, string cultureName)
        {
            // All five values are stored unchecked; CultureName may be empty, and the load process
            // does not use it.
            PackageId = packageId;
            Interface = commInterface;
            // The profile is a free string, not an enum, so unknown profile names are not rejected
            // here.
            Profile = profile;
            // The path is local to the server machine that loads the package.
            PackagePath = packagePath;
            // FdtVersion and SelectedDeviceVariant are not set here and must be assigned before
            // sending, since both are required in the contract.
            CultureName = cultureName;
        }

        /// <summary>
        /// Gets the id of the package.
        /// </summary>
        /// <value>
        /// Describes the id of the package.
        /// </value>
        [DataMember(IsRequired = true)]
        public string PackageId { get; private set; }

        /// <summary>
        /// Gets the local file path to the package.
        /// </summary>
        /// <value>
        /// Describes the local file path to the package.
        /// </value>
        [DataMember(IsRequired = true)]
        public string PackagePath { get; private set; }

        /// <summary>
        /// Gets the Communication Interface with which the FDI package is compatible.
        /// </summary>
        /// <value>
        /// Communication Interface with which the FDI package is compatible.
        /// </value>
        [DataMember(IsRequired = true)]
        public CommunicationInterface Interface { get; private set; }

        /// <summary>
        /// Gets the profile of the package that is applicable.
        /// </summary>
        /// <value>
        /// Describes which profile of the package is applicable.(Level 1, Level 2)
        /// </value>
        [DataMember(IsRequired = true)]
        public string Profile { get; private set; }

        /// <summary>
        /// Gets the name of the culture.
        /// </summary>
        /// <value>
        /// The name of the culture.
        /// </value>
        [DataMember(IsRequired = true)]
        public string CultureName { get; private set; }

        /// <summary>
        /// Gets or sets the FDT version.
        /// </summary>
        /// <value>
        /// The FDT version.
        /// </value>
        [DataMember(IsRequired = true)]
        public FdtVersion FdtVersion { get; set; }

        /// <summary>
        /// Gets or sets the selected device variant.
        /// </summary>
        /// <value>
        /// The selected device variant. To auto compose the FDIPackageId.
        /// </value>
        [DataMember(IsRequired = true)]
        public Component SelectedDeviceVariant { get; set; }
    }
}
