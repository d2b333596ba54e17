// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.
namespace Fdi.DeviceModelServices
{
    /// <summary>
    /// Stand-in for the engine's reason for disabling communication.
    /// </summary>
    public enum DisableReason
    {
        ConnectionBroken,
        UserDisconnect
    }
}
