// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System.Collections.Generic;

namespace Fdt.Dtm.CommonComponent.Contract.Configuration
{
    /// <summary>
    /// A device type a DTM registers with the frame.
    /// </summary>
    public class DeviceTypeConfiguration : TypeConfiguration
    {
        private readonly List<KeyValuePair<BusCategory, object>> _DeviceIdentInfos = new List<KeyValuePair<BusCategory, object>>();

        public DeviceTypeConfiguration(DeviceTypeCategory category, IdentityInfo identity, DatasetFormatId datasetFormatId, BusCategory busCategory,
            CommunicationCapability communicationCapability, DeviceClassification classification)
        {
            Category = category;
            Identity = identity;
            DatasetFormatId = datasetFormatId;
            BusCategory = busCategory;
            CommunicationCapability = communicationCapability;
            Classification = classification;
        }

        public DeviceTypeCategory Category { get; }

        public IdentityInfo Identity { get; }

        public DatasetFormatId DatasetFormatId { get; }

        public BusCategory BusCategory { get; }

        public CommunicationCapability CommunicationCapability { get; }

        public DeviceClassification Classification { get; }

        public string Date { get; set; }

        public string Descriptor { get; set; }

        public IEnumerable<KeyValuePair<BusCategory, object>> DeviceIdentInfos
        {
            get { return _DeviceIdentInfos; }
        }

        public void AddDeviceIdentInfo<T>(BusCategory busCategory, DeviceIdentInfo<T> deviceIdentInfo)
        {
            _DeviceIdentInfos.Add(new KeyValuePair<BusCategory, object>(busCategory, deviceIdentInfo));
        }
    }
}
