using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Enums;

namespace uFdiDtm.DataContracts.PackageInstanceManagement
{
    /// <summary>
    /// Describes a loaded package of the DTM server.
    /// </summary>
    [DataContract]
    public class PackageInstanceInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PackageInstanceInfo"/> class.
        /// </summary>
        /// <param name="packageId">The package id.</param>
        /// <param name="instanceId">The instance id.</param>
        /// <param name="communicationReference">The communication reference.</param>
        /// <param name="entryPoints">The entry points.</param>
        /// <param name="licenseType">The type of the license.</param>
        public PackageInstanceInfo(string packageId, string instanceId, Guid communicationReference, IEnumerable<EntryPoint> entryPoints, LicenseType licenseType)
        {
            // PackageId and InstanceId are fixed for the life of the object; Label and Version are
            // set separately after construction.
            PackageId = packageId;
            InstanceId = instanceId;
            // Stores the caller's sequence by reference, not a copy, so a lazily evaluated
            // sequence is enumerated each time it is read or serialized.
            EntryPoints = entryPoints;
            // Guid.Empty is accepted as the communication reference without checks.
            CommunicationReference = communicationReference;
            // The license type is passed to VMRInfo.CompareTo, where anything other than Standard
            // enables revision matching.
            LicenseType = licenseType;
        }

        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <value>
        /// The package id.
        /// </value>
        [DataMember(IsRequired = true)]
        public string PackageId { get; private set; }

        /// <summary>
        /// Gets the instance id.
        /// </summary>
        /// <value>
        /// The instance id.
        /// </value>
        [DataMember(IsRequired = true)]
        public string InstanceId { get; private set; }

        /// <summary>
        /// Gets or sets the label of the device.
        /// </summary>
        /// <value>
        /// The label of the device.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Label { get;  set; }

        /// <summary>
        /// Gets or sets the device version.
        /// </summary>
        /// <value>
        /// The device version.
        /// </value>
        [DataMember(IsRequired = true)]
        public System.Version Version { get;  set; }

        /// <summary>
        /// References a session, that has been opened by a client application using the communication FDI component.
        /// The session can be allocated to device identities using the AllocateSessionInstanceToInstanceIds method.
        /// </summary>
        /// <value>
        /// The communication reference.
        /// </value>
        [DataMember(IsRequired = true)]
        public Guid CommunicationReference { get; private set; }

        /// <summary>
        /// Gets the entry points.
        /// </summary>
        /// <value>
        /// The entry points.
        /// </value>
        [DataMember(IsRequired = true)]
        public IEnumerable<EntryPoint> EntryPoints { get; private set; }

        /// <summary>
        /// Gets the type of the license.
        /// </summary>
        /// <value>
        /// The type of the license.
        /// </value>
        [DataMember(IsRequired = true)]
        public LicenseType LicenseType { get; private set; }

        /// <summary>
        /// Gets or sets a boolean variable which is true when configuration file does not match with communication server
        /// </summary>
        [DataMember(IsRequired = true)]
        public Boolean IsLoadConfigurationError { get; set; }

        /// <summary>
        /// Gets or sets the configuration error description.
        /// </summary>
        /// <value>
        /// The configuration error description.
        /// </value>
        [DataMember(IsRequired = true)]
        public String ConfigurationErrorDescription { get; set; }
    }
}
