// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// Identifies the format of a DTM data set.
    /// </summary>
    public class DatasetFormatId
    {
        public DatasetFormatId(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
