// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// How far a DTM supports a device.
    /// </summary>
    public enum DeviceSupportLevel
    {
        DdAndFactoryData
    }
}
