// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// The error of a failed data access request.
    /// </summary>
    public class DataAccessErrorInfo
    {
        public DataAccessErrorInfo(DataAccessError error)
        {
            Error = error;
        }

        public DataAccessError Error { get; }
    }
}
