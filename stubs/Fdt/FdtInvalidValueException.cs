// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System;

namespace Fdt
{
    /// <summary>
    /// Thrown when a value handed over by the frame cannot be used.
    /// </summary>
    public class FdtInvalidValueException : Exception
    {
        public FdtInvalidValueException(string message)
            : base(message)
        {
        }
    }
}
