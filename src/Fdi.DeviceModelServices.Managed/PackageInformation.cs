using System;
using System.Collections.Generic;

namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// A class which contains information used to create an FDI device package.
    /// </summary>
    public class PackageInformation
    {
        private string _manufacturerName;
        private string _deviceTypeName;
        private string _deviceClassification;

        private List<PackageAttachment> _deviceTypeImage;
        private List<PackageAttachment> _documentation;
        private List<PackageAttachment> _protocolSupport;

        /// <summary>
        /// A constructor.
        /// </summary>
        /// <param name="manufacturerName">The manufacturer name of the device, most often a single word or acronym.</param>
        /// <param name="deviceTypeName">The device type name. This is often the same as the model name.</param>
        /// <param name="deviceClassification">The device classification, such as Flow Meter or Level Transmitter.</param>
        public PackageInformation(string manufacturerName,
                                  string deviceTypeName,
                                  string deviceClassification,
                                  IEnumerable<PackageAttachment> deviceTypeImage,
                                  IEnumerable<PackageAttachment> documentation,
                                  IEnumerable<PackageAttachment> protocolSupport)
        {
            //Check for non null arguments.
            if (manufacturerName == null)
            {
                throw new ArgumentNullException("manufacturerName");
            }
            if (deviceTypeName == null)
            {
                throw new ArgumentNullException("deviceTypeName");
            }
            if (deviceClassification == null)
            {
                throw new ArgumentNullException("deviceClassification");
            }

            if (deviceTypeImage == null)
            {
                throw new ArgumentNullException("deviceTypeImage");
            }
            if (documentation == null)
            {
                throw new ArgumentNullException("documentation");
            }
            if (protocolSupport == null)
            {
                throw new ArgumentNullException("protocolSupport");
            }

            // Each attachment collection is copied into a new list, so later changes to the
            // caller's sequences are not seen. Null items inside them are kept as they are.
            this._deviceTypeImage = new List<PackageAttachment>();
            this._documentation = new List<PackageAttachment>();
            this._protocolSupport = new List<PackageAttachment>();

            this._manufacturerName = manufacturerName;
            this._deviceTypeName = deviceTypeName;
            this._deviceClassification = deviceClassification;

            this._deviceTypeImage.AddRange(deviceTypeImage);
            this._documentation.AddRange(documentation);
            this._protocolSupport.AddRange(protocolSupport);
        }

        /// <summary>
        /// This constructor is for when there are no attachments.
        /// </summary>
        /// <exception cref="ArgumentNullException">If any arguments are null.</exception>
        public PackageInformation(string manufacturerName,
                                  string deviceTypeName,
                                  string deviceClassification)
        {
            //Check for non null arguments.
            if (manufacturerName == null)
            {
                throw new ArgumentNullException("manufacturerName");
            }
            if (deviceTypeName == null)
            {
                throw new ArgumentNullException("deviceTypeName");
            }
            if (deviceClassification == null)
            {
                throw new ArgumentNullException("deviceClassification");
            }

            // The attachment lists start empty rather than null, so the three enumerating
            // properties never return null.
            this._deviceTypeImage = new List<PackageAttachment>();
            this._documentation = new List<PackageAttachment>();
            this._protocolSupport = new List<PackageAttachment>();

            this._manufacturerName = manufacturerName;
            this._deviceTypeName = deviceTypeName;
            this._deviceClassification = deviceClassification;

        }

        /// <summary>
        /// Gets the manufacturer name.
        /// </summary>
        public string ManufacturerName
        {
            get
            {
                return this._manufacturerName;
            }
        }

        /// <summary>
        /// Gets the device type name (often the same as the model name)
        /// </summary>
        public string DeviceTypeName
        {
            get
            {
                return this._deviceTypeName;
            }
        }

        /// <summary>
        /// Gets the device classification (such as Level Transmitter)
        /// </summary>
        public string DeviceClassification
        {
            get
            {
                return this._deviceClassification;
            }
        }

        /// <summary>
        /// Gets the device type image.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> DeviceTypeImage
        {
            get
            {
                return this._deviceTypeImage;
            }
        }

        /// <summary>
        /// Gets the documentation attachments.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> Documentation
        {
            get
            {
                return this._documentation;
            }
        }

        /// <summary>
        /// Gets the protocol support attachments.  These are PackageAttachment class types
        /// which map from a file path (absolute) to the package attachment.ItemName 
        /// and package attachment.ParentName.  The package attachment parentname should
        /// be ExpertConfigurationProvider::GetManufacturerName().
        /// </summary>
        public IEnumerable<PackageAttachment> ProtocolSupport
        {
            get
            {
                return this._protocolSupport;
            }
        }
    }
}
