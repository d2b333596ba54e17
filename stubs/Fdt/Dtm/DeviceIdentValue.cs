// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// One value of a device identification.
    /// </summary>
    public class DeviceIdentValue<T>
    {
        public DeviceIdentValue(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
