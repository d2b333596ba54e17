using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.Hart;
using Fdt.Hart;

using uDTM2.Base.Common;

namespace FENTALIX.Configuration
{
    [DtmConfiguration("ZENTARIA LLC\\SELDAVEX ZENTARIA 200 HART DTM", new string[] { })]
    public class DeviceDtmConfiguration : DtmConfigurationBase
    {
        #region Constants

        /// <summary>
        /// The DTM GUID
        /// </summary>
        private const string DTM_ID = "{397d9671-321b-41d9-9a8b-370f4e98c54a}";

        /// <summary>
        /// The DTM name
        /// </summary>
        private const string DTM_NAME = "SELDAVEX ZENTARIA 200 HART DTM";

        /// <summary>
        /// The DTM vendor
        /// </summary>
        private const string DTM_VENDOR = "ZENTARIA LLC";

        /// <summary>
        /// The device type GUID
        /// </summary>
        private const string DEVICE_TYPE_ID = "{f6ce82f4-b511-4c5d-bdcc-2f1a87dc358d}";

        /// <summary>
        /// The device type name
        /// </summary>
        private const string DEVICE_TYPE_NAME = "SELDAVEX ZENTARIA 200 HART DTM";

        /// <summary>
        /// The device type dataset format GUID
        /// </summary>
        private const string DEVICE_TYPE_DATASET_FORMAT_ID = "{c0bd9f13-b1cc-416d-86c2-cb782441eac1}";

        /// <summary>
        /// The device type description
        /// </summary>
        private const string DEVICE_TYPE_DESCRIPTION = "Gas Analyser/Detector";

        /// <summary>
        /// The device vendor
        /// </summary>
        private const string DEVICE_TYPE_VENDOR = "ZENTARIA LLC";

        #endregion

        #region Instance Properties

        /// <summary>
        /// Gets the list of compatible data set formats (can be either file
        /// or ProgId's).
        /// </summary>
        public override IEnumerable<CompatibleDatasetFormat> CompatibleDatasetFormats
        {
            get
            {
                return new List<CompatibleDatasetFormat>() { new CompatibleDatasetFormat("progId") };
            }
        }

        /// <summary>
        /// Gets the DtmIdentity
        /// </summary>
        public override IdentityInfo DtmIdentity
        {
            get
            {
                return new IdentityInfo(DTM_ID, DTM_NAME, DTM_VENDOR, "2.0");
            }
        }

        #endregion

        #region Instance Methods

        public override Bitmap GetBitmap(string bitmapId)
        {
            // The id is used directly as a file path for the bitmap; a missing or invalid file
            // makes the Bitmap constructor throw.
            return new Bitmap(bitmapId);
        }

        /// <summary>
        /// Gets the FdtBitmaps for the specified Device Type.
        /// </summary>
        /// <param name="deviceTypeId">The device specific DCS Wide unique id
        /// to retrieve the FdtBitmapInfo for.</param>
        /// <returns>An instance of an IEnumerable{FdtBitmapInfo} object
        /// which represents the bitmaps of the requested device type.</returns>
        public override IEnumerable<FdtBitmapInfo> GetFdtBitmaps(Guid deviceTypeId)
        {
            // Guid.ToString() gives the lowercase "D" form without braces, so braces are added to
            // match the stored constant. The comparison is ordinal and case-sensitive, so the
            // constant must stay lowercase and braced or no bitmaps are ever returned.
            if (("{" + deviceTypeId.ToString() + "}") == DEVICE_TYPE_ID)
            {
                // The path is built under the common application data folder as
                // vendor\name\Package\package id\Resources\Device.ico. The file itself is not
                // checked for existence here.
                return new List<FdtBitmapInfo>()
                {
                    new FdtBitmapInfo(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), string.Format("{0}\\{1}\\Package\\{2}\\Resources\\Device.ico", DTM_VENDOR, DTM_NAME, _PackageId)), PredefinedSemanticInfo.PhotoRealisticImage)
                };
            }
            else
            {
                // Unknown device types return null, not an empty sequence.
                return null;
            }
        }


        /// <summary>
        /// Gets the FdtIcons bitmaps for the specified Device Type.
        /// </summary>
        /// <param name="deviceTypeId">The device specific DCS Wide unique id
        /// to retrieve the FdtIconInfo for.</param>
        /// <returns>An instance of an IEnumerable{FdtIconInfo} object
        /// which represents the icons of the requested device type.</returns>
        public override IEnumerable<FdtIconInfo> GetFdtIcons(Guid deviceTypeId)
        {
            // Same braced, lowercase match as in GetFdtBitmaps; any other device type id yields
            // null rather than an empty list, so callers must handle null.
            if (("{" + deviceTypeId.ToString() + "}").Equals(DEVICE_TYPE_ID))
            {
                // Uses the same Device.ico as the bitmap list; only the semantic info set below
                // differs.
                var fdtIconInfo = new FdtIconInfo(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), string.Format("{0}\\{1}\\Package\\{2}\\Resources\\Device.ico", DTM_VENDOR, DTM_NAME, _PackageId)));
                fdtIconInfo.SemanticInfo = PredefinedSemanticInfo.ConceptualImage;
                return new List<FdtIconInfo>() { fdtIconInfo };
            }
            else
            {
                // Unknown device types return null, not an empty sequence.
                return null;
            }
        }

        public override System.Drawing.Icon GetIcon(string iconId)
        {
            // The icon id is resolved relative to the DTM root path; a missing file makes the Icon
            // constructor throw.
            return new System.Drawing.Icon(System.IO.Path.Combine(_DtmRootPath, iconId));
        }


        /// <summary>
        /// Initializes the configuration's instance properties such as 
        /// the device type configuration.
        /// </summary>
        protected override void InitializeDtm()
        {
            // A new list is created on each call, so calling this again replaces earlier device
            // type configurations instead of adding to them.
            _DeviceTypeConfigurations = new List<TypeConfiguration>();


            var deviceTypeIdentity = new IdentityInfo(DEVICE_TYPE_ID, DEVICE_TYPE_NAME, DEVICE_TYPE_VENDOR, "2.0");
            DatasetFormatId deviceTypeDataSetFormatId = new DatasetFormatId(DEVICE_TYPE_DATASET_FORMAT_ID);
            BusCategory busCategory = HartBasicInfo.CreateBusCategory(BusCategory.CategoryType.Primary);
            Fdt.Dtm.DeviceClassification deviceClassification = new Fdt.Dtm.DeviceClassification(Fdt.Dtm.DeviceClassification.ClassificationId.GasAnalyzer);
            // The device type is registered as master, foreign slave or gateway with internal-only
            // communication on the primary HART bus category.
            DeviceTypeConfiguration deviceTypeConfiguration = new DeviceTypeConfiguration(DeviceTypeCategory.MasterOrForeignSlaveOrGateway, deviceTypeIdentity, deviceTypeDataSetFormatId, busCategory, CommunicationCapability.InternalOnly, deviceClassification);
            // The date is taken from the local clock each time the configuration is initialised,
            // formatted as year-month-day, so it changes from run to run.
            deviceTypeConfiguration.Date = DateTime.Now.ToString("yyyy-MM-dd");
            deviceTypeConfiguration.Descriptor = DEVICE_TYPE_DESCRIPTION;

            _DeviceTypeConfigurations.Add(deviceTypeConfiguration);
        }

        private void UpdateDeviceIdentInfo(ref DeviceTypeConfiguration deviceTypeConfiguration, DeviceIdentValue<int?> manufacID, DeviceIdentValue<int?> deviceTypeID)
        {
            // Only manufacturer and device type ids come from the caller; the remaining seven
            // ident values are fixed at zero.
            var deviceIdentInfo = new HartDeviceIdentInfo(HartBasicInfo.ProtocolId, manufacID, deviceTypeID, new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0), new DeviceIdentValue<int?>(0));
            var deviceIdentInfoWrapper = new DeviceIdentInfo<HartDeviceIdentInfo>(DeviceSupportLevel.DdAndFactoryData, deviceIdentInfo);
            // The ident info is always attached to a freshly created primary HART bus category.
            deviceTypeConfiguration.AddDeviceIdentInfo(HartBasicInfo.CreateBusCategory(BusCategory.CategoryType.Primary), deviceIdentInfoWrapper);
        }

        #endregion


        // This package id is the folder name used in the bitmap and icon resource paths.
        string _PackageId = "640a338d-c529-4fd8-89c0-84c835b77498";


        public DeviceDtmConfiguration() : base()
        {
        }
    }
}
