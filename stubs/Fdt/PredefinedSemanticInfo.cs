// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// What a picture of a device shows.
    /// </summary>
    public enum PredefinedSemanticInfo
    {
        PhotoRealisticImage,
        ConceptualImage
    }
}
