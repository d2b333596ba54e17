// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.Hart
{
    /// <summary>
    /// The HART identification of a device type.
    /// </summary>
    public class HartDeviceIdentInfo
    {
        public HartDeviceIdentInfo(string protocolId, DeviceIdentValue<int?> manufacturerId, DeviceIdentValue<int?> deviceTypeId, DeviceIdentValue<int?> deviceRevision,
            DeviceIdentValue<int?> softwareRevision, DeviceIdentValue<int?> hardwareRevision, DeviceIdentValue<int?> commandRevision, DeviceIdentValue<int?> deviceFlags,
            DeviceIdentValue<int?> transmitterSpecificCommandRevision, DeviceIdentValue<int?> configurationChangeCounter)
        {
        }
    }
}
