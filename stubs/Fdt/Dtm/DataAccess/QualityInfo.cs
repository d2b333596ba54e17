// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// The quality of the value of a data access answer.
    /// </summary>
    public class QualityInfo
    {
        public QualityInfo(QualityIndicator indicator)
        {
            Indicator = indicator;
        }

        public QualityIndicator Indicator { get; }
    }
}
