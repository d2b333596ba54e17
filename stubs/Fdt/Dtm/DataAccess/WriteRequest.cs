// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// The frame asks the DTM to write one value, given as text, to the data item it names.
    /// </summary>
    public class WriteRequest
    {
        public string DataId { get; set; }

        public object DataValue { get; set; }
    }
}
