// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System.Collections.Generic;

namespace Fdt.Dtm.CommonComponent.Contract.UserInterface.BasicObjects
{
    /// <summary>
    /// What the frame knows of the DTM type whose user interface is open.
    /// </summary>
    public class DtmTypeInfo
    {
        public string ProductName { get; set; }

        public string Date { get; set; }

        public IEnumerable<FdtIconInfo> Icons { get; set; }
    }
}
