// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// Whether a device type offers communication to other DTMs.
    /// </summary>
    public enum CommunicationCapability
    {
        InternalOnly
    }
}
