// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// The roles a device type can take on its bus.
    /// </summary>
    public enum DeviceTypeCategory
    {
        MasterOrForeignSlaveOrGateway
    }
}
