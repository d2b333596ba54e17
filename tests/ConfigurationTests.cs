/*
 * Reaches the DTM configuration the way the frame does: it scans the DTM assembly for the one
 * class carrying DtmConfigurationAttribute and creates it without arguments. The tests then read
 * the registered identity and device type, look up device pictures by device type id, load a
 * temporary icon from the DTM folder, and check the classification mapping. Each test builds its
 * own instance, so no state is shared.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Fdt;
using Fdt.Dtm;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using FENTALIX.Configuration;
using uDTM2.Base.Common;
using Xunit;
using FdiClassification = uFdiDtm.DataContracts.Catalog.ClassificationId;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Jobs 1, 2 and 10: the DTM configuration as the frame finds and reads it.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// The braced form is compared as text with the registered identity and is also parsed with
        /// Guid.Parse for the picture lookups.
        /// </summary>
        private const string DeviceTypeId = "{f6ce82f4-b511-4c5d-bdcc-2f1a87dc358d}";

        /// <summary>
        /// Single throws when no type, or more than one, carries the attribute, so a second
        /// attributed class breaks every test here. The found class must derive from
        /// DtmConfigurationBase and have a public parameterless constructor.
        /// </summary>
        private static DtmConfigurationBase FindConfiguration()
        {
            Type type = typeof(DeviceDtmConfiguration).Assembly.GetTypes().Single(t => t.GetCustomAttribute<DtmConfigurationAttribute>() != null);
            return (DtmConfigurationBase)Activator.CreateInstance(type);
        }

        [Fact]
        public void FrameRegistersTheDtmFromItsConfiguration()
        {
            var configuration = FindConfiguration();

            Assert.Equal("SELDAVEX ZENTARIA 200 HART DTM", configuration.DtmIdentity.Name);
            Assert.Equal("progId", Assert.Single(configuration.CompatibleDatasetFormats).Id);
            var deviceType = Assert.IsType<DeviceTypeConfiguration>(Assert.Single(configuration.DeviceTypeConfigurations));
            Assert.Equal(DeviceTypeId, deviceType.Identity.Id);
            Assert.Equal(DeviceClassification.ClassificationId.GasAnalyzer, deviceType.Classification.Id);
            Assert.Equal(BusCategory.CategoryType.Primary, deviceType.BusCategory.Type);
            Assert.Equal(Fdt.Hart.HartBasicInfo.ProtocolId, deviceType.BusCategory.ProtocolId);
            // This passes only when the registered date is the day of the run in yyyy-MM-dd form,
            // so a run that crosses midnight can fail.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), deviceType.Date);
            Assert.Equal("Gas Analyser/Detector", deviceType.Descriptor);
            Assert.Single(configuration.DeviceTypeConfigurations);
        }

        [Fact]
        public void DevicePicturesAreFoundForTheDeviceTypeOnly()
        {
            var configuration = FindConfiguration();
            var bitmap = Assert.Single(configuration.GetFdtBitmaps(Guid.Parse(DeviceTypeId)));
            var icon = Assert.Single(configuration.GetFdtIcons(Guid.Parse(DeviceTypeId)));
            Assert.EndsWith(@"\Resources\Device.ico", bitmap.Id);
            Assert.Equal(bitmap.Id, icon.Id);
            Assert.Equal(PredefinedSemanticInfo.PhotoRealisticImage, bitmap.SemanticInfo);
            Assert.Equal(PredefinedSemanticInfo.ConceptualImage, icon.SemanticInfo);
            // Any other id yields null, not an empty list.
            Assert.Null(configuration.GetFdtBitmaps(Guid.NewGuid()));
            Assert.Null(configuration.GetFdtIcons(Guid.NewGuid()));

            string dtmFolder = Path.GetDirectoryName(typeof(DeviceDtmConfiguration).Assembly.Location);
            // The unique name avoids clashing with real files. The file goes beside the DTM
            // assembly because GetIcon below gets only the bare file name and must still find it
            // there, while GetBitmap gets the full path.
            string iconName = "Device-" + Guid.NewGuid().ToString("N") + ".ico";
            using (var image = new Bitmap(16, 16))
            using (var file = File.Create(Path.Combine(dtmFolder, iconName)))
                Icon.FromHandle(image.GetHicon()).Save(file);
            try
            {
                using (var loaded = configuration.GetBitmap(Path.Combine(dtmFolder, iconName)))
                    Assert.Equal(16, loaded.Width);
                using (var loaded = configuration.GetIcon(iconName))
                    Assert.Equal(16, loaded.Height);
                Assert.ThrowsAny<Exception>(() => configuration.GetIcon("missing.ico"));
            }
            finally
            {
                // Deleting in finally keeps a failed assertion from leaving the icon in the output
                // folder.
                File.Delete(Path.Combine(dtmFolder, iconName));
            }
        }

        [Fact]
        public void ClassificationsMapToFrameCategories()
        {
            Assert.Equal(DeviceClassification.ClassificationId.GasAnalyzer, FdiClassification.GasChromatograph.GetFdtClassificationId());
            Assert.Equal(DeviceClassification.ClassificationId.Level, FdiClassification.ULtrasoundDistance.GetFdtClassificationId());
            Assert.Equal(DeviceClassification.ClassificationId.IO_PowerSupply, FdiClassification.Safety.GetFdtClassificationId());
            Assert.Equal(DeviceClassification.ClassificationId.ExtendedFunctions, FdiClassification.Logic.GetFdtClassificationId());
            // A value outside the enum falls back to ExtendedFunctions, as Logic does, rather than
            // throwing.
            Assert.Equal(DeviceClassification.ClassificationId.ExtendedFunctions, ((FdiClassification)999).GetFdtClassificationId());
        }
    }
}
