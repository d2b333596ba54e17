// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System.Collections.Generic;

namespace Fdt
{
    /// <summary>
    /// A list the frame and the DTM exchange.
    /// </summary>
    public class FdtList<T> : List<T>
    {
    }
}
