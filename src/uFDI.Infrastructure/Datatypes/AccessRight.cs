using System;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// The access rights of a device node.
    /// </summary>
    [Flags]
    public enum AccessRight
    {
        None = 0,
        Read = 1,
        Write = 2
    }
}
