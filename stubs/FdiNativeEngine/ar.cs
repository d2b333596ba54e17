// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.

/// <summary>
/// Stand-in for the engine's callback of a builtin dialog request.
/// </summary>
public unsafe struct ar
{
    /// <summary>The delegator that the engine releases when the callback is done with.</summary>
    public UnmanagedCallbackDelegatorBase Delegator;

    /// <summary>The function that turns the managed result into the engine's.</summary>
    public void* ConvertResult;
}
