// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.

/// <summary>
/// Stand-in for the engine's reference-counted holder of a callback.
/// </summary>
public unsafe struct UnmanagedCallbackDelegatorBase
{
    /// <summary>The references the engine and the managed layer hold.</summary>
    public int ReferenceCount;

    /// <summary>
    /// Drops the managed layer's reference to the delegator.
    /// </summary>
    public static void Release(UnmanagedCallbackDelegatorBase* delegator)
    {
        delegator->ReferenceCount--;
    }
}
