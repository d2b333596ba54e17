// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// An icon of a device type: its file and what it shows.
    /// </summary>
    public class FdtIconInfo
    {
        public FdtIconInfo(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public PredefinedSemanticInfo SemanticInfo { get; set; }
    }
}
