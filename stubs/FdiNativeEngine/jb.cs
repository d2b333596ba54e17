// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.

/// <summary>
/// Stand-in for the engine's callback of a device communication request.
/// </summary>
public struct jb
{
}
