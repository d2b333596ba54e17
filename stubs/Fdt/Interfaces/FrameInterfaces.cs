// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Interfaces
{
    /// <summary>
    /// Stand-in for the namespace of the frame interfaces, which the DTM imports; nothing of it is
    /// used.
    /// </summary>
    internal static class FrameInterfaces
    {
    }
}
