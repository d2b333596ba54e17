// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.
namespace Fdi.DeviceModelServices.Datatypes.External
{
    /// <summary>
    /// Stand-in for the engine's call identifier.
    /// </summary>
    public struct CallIdentifier
    {
        public ulong Id;
    }
}
