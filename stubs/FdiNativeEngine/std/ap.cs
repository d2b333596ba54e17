// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.
namespace std
{
    /// <summary>
    /// Stand-in for the engine's native string that carries a dialog request.
    /// </summary>
    public unsafe struct ap
    {
        /// <summary>The request text, null-terminated UTF-16.</summary>
        public char* Text;
    }
}
