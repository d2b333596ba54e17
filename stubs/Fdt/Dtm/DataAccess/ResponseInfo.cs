// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System;

namespace Fdt.Dtm.DataAccess
{
    /// <summary>
    /// The DTM answers one data access request.
    /// </summary>
    public class ResponseInfo
    {
        public string DataId { get; set; }

        public DateTime TimeStamp { get; set; }

        public QualityInfo Quality { get; set; }

        public DataAccessErrorInfo ErrorInfo { get; set; }

        public object DataValue { get; set; }
    }
}
