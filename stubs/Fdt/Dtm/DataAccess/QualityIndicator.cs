// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// How good the value of a data access answer is.
    /// </summary>
    public enum QualityIndicator
    {
        Good,
        Bad,
        NotFound
    }
}
