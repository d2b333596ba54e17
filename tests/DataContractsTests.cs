/*
 * Checks the data contract helpers: vendor, model and revision matching under each license type,
 * entry point equality and text, and the string and enum helpers. It also round-trips package
 * contracts through InfrastructureTests.ContractRoundTrip.
 */
using System;
using System.Linq;
using uFDI.Infrastructure.Enums;
using uFdiDtm.DataContracts;
using uFdiDtm.DataContracts.Catalog;
using uFdiDtm.DataContracts.PackageInstanceManagement;
using Xunit;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Jobs 14 and 20: the DTM data contracts of uFdiDtm.DataContracts.
    /// </summary>
    public class DataContractsTests
    {
        /// <summary>
        /// Plain has no attribute, so ToEnumString must fall back to the member name; Described
        /// checks that the DescriptionAttribute text wins.
        /// </summary>
        private enum Sample
        {
            Plain,
            [System.ComponentModel.Description("With description")]
            Described
        }

        /// <summary>
        /// The revisions keep the order given; with no revisions the list is empty, not null.
        /// </summary>
        private static VMRInfo Vmr(string vendor, string model, params string[] revisions)
        {
            return new VMRInfo { VendorId = vendor, ModelId = model, Revision = revisions.ToList() };
        }

        [Fact]
        public void VmrMatchingFollowsVendorModelAndRevisions()
        {
            // Under Standard only vendor and model count: differing revisions still give 0, while
            // a different model gives -1.
            Assert.Equal(0, Vmr("A", "M", "1.0").CompareTo(Vmr("A", "M", "2.0"), LicenseType.Standard));
            Assert.Equal(-1, Vmr("A", "M", "1.0").CompareTo(Vmr("A", "N", "1.0"), LicenseType.Standard));

            // Under Trial revisions count too. One of the left revisions has to match the right
            // one: "1.*" matches 1.7, "2.0.0" matches "2", and "x.y" matches nothing.
            Assert.NotEqual(0, Vmr("A", "M", "1.0").CompareTo(Vmr("A", "M", "2.0"), LicenseType.Trial));
            Assert.Equal(0, Vmr("A", "M", "3.1", "1.0").CompareTo(Vmr("A", "M", "1.0"), LicenseType.Trial));
            Assert.Equal(0, Vmr("A", "M", "1.*").CompareTo(Vmr("A", "M", "1.7"), LicenseType.Trial));
            Assert.Equal(0, Vmr("A", "M", "2.0.0").CompareTo(Vmr("A", "M", "2"), LicenseType.Trial));
            Assert.NotEqual(0, Vmr("A", "M", "x.y").CompareTo(Vmr("A", "M", "1.0"), LicenseType.Trial));

            // Both overloads throw on a null other side, even when the left has no revisions.
            Assert.Throws<ArgumentNullException>(() => Vmr("A", "M").CompareTo(null, LicenseType.Trial));
            Assert.Throws<ArgumentNullException>(() => Vmr("A", "M").CompareTo(null));
        }

        [Fact]
        public void EntryPointsAreEqualByNodePath()
        {
            // Equality looks at the node path only, so a different root menu path or system label
            // still compares equal. An omitted system label prints as empty.
            Assert.Equal(new EntryPoint("Device.Menu", "root_a", "A"), new EntryPoint("Device.Menu", "root_b"));
            Assert.NotEqual(new EntryPoint("Device.Menu", "root_a"), new EntryPoint("Device.Other", "root_a"));
            Assert.Equal("NodePath=n; RootMenuPath=r; SystemLabel=", new EntryPoint("n", "r").ToString());
        }

        [Fact]
        public void PackageContractsSurviveADataContractRoundTrip()
        {
            var instance = new PackageInstanceInfo("pkg", "inst-1", Guid.NewGuid(), new[] { new EntryPoint("Device.Menu", "root") }, LicenseType.Trial)
            {
                Label = "FENTALIX",
                Version = new Version(1, 2, 3)
            };
            // The copy must keep the id, the communication reference Guid, the license, the
            // Version and the nested entry point list.
            var copy = InfrastructureTests.ContractRoundTrip(instance);
            Assert.Equal("inst-1", copy.InstanceId);
            Assert.Equal(instance.CommunicationReference, copy.CommunicationReference);
            Assert.Equal(LicenseType.Trial, copy.LicenseType);
            Assert.Equal(new Version(1, 2, 3), copy.Version);
            Assert.Equal("root", Assert.Single(copy.EntryPoints).RootMenuPath);

            var load = new LoadPackageInfo("pkg", CommunicationInterface.HART, "profile", "/packages/pkg", "en-US")
            {
                FdtVersion = FdtVersion.Fdt2x,
                SelectedDeviceVariant = new Component()
            };
            var loaded = InfrastructureTests.ContractRoundTrip(load);
            Assert.Equal(CommunicationInterface.HART, loaded.Interface);
            Assert.Equal("/packages/pkg", loaded.PackagePath);
            Assert.Equal(FdtVersion.Fdt2x, loaded.FdtVersion);
        }

        [Fact]
        public void StringHelpersCutAndDescribe()
        {
            // Two spaces plus 300 x's come back as exactly 256 x's with no spaces. A short string
            // keeps its spaces, and null stays null.
            string longText = "  " + new string('x', 300);
            Assert.Equal(new string('x', 256), longText.ToString256());
            Assert.Equal("  short ", "  short ".ToString256());
            Assert.Null(((string)null).ToString256());

            Assert.Equal("Plain", Sample.Plain.ToEnumString());
            Assert.Equal("With description", Sample.Described.ToEnumString());
        }
    }
}
