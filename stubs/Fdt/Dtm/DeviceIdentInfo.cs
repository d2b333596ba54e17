// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// A device identification and how far the DTM supports the device.
    /// </summary>
    public class DeviceIdentInfo<T>
    {
        public DeviceIdentInfo(DeviceSupportLevel supportLevel, T identInfo)
        {
            SupportLevel = supportLevel;
            IdentInfo = identInfo;
        }

        public DeviceSupportLevel SupportLevel { get; }

        public T IdentInfo { get; }
    }
}
