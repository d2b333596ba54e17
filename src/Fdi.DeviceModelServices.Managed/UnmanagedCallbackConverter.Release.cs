namespace Fdi.DeviceModelServices.Managed
{
  /// <summary>
  /// Releases the engine's callback delegator once the callback is no longer needed.
  /// </summary>
  public partial class UnmanagedCallbackConverter<T>
  {
    private bool _released;

    private unsafe void ReleaseCallback()
    {
      // A second Dispose must not release the engine's delegator again.
      if (_released)
        return;
      UnmanagedCallbackDelegatorBase.Release(_callbackDelegator);
      _released = true;
    }
  }
}
