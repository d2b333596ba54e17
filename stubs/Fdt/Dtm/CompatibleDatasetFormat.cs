// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// A data set format the DTM can read.
    /// </summary>
    public class CompatibleDatasetFormat
    {
        public CompatibleDatasetFormat(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
