// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.
namespace Fdi.DeviceModelServices.Datatypes.Managed
{
    /// <summary>
    /// Stand-in for the engine's namespace of managed data type conversions, which the managed
    /// layer imports; nothing of it is used.
    /// </summary>
    internal static class ManagedDatatypes
    {
    }
}
