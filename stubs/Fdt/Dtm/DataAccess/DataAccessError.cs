// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// Why a data access request failed.
    /// </summary>
    public enum DataAccessError
    {
        ErrorOccurred
    }
}
