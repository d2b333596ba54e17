/*
 * Adapts a native callback delegator to ICallback<T>. It keeps a function pointer that takes a T
 * and returns void*, and calls ReleaseCallback when it is disposed.
 */
using System;

namespace Fdi.DeviceModelServices.Managed
{
  public partial class UnmanagedCallbackConverter<T>: ICallback<T>, IDisposable
  {
    public unsafe UnmanagedCallbackConverter(UnmanagedCallbackDelegatorBase* callbackDelegator, void* converterFunction)
    {
      // The raw pointer is reinterpreted without any check. It must point to a managed-convention
      // function that takes T and returns void*.
      this._converterFunction = (delegate *<T, void*>)converterFunction;
      this._callbackDelegator = callbackDelegator;
    }

    protected virtual void Dispose(bool disposing)
    {
      // In this class only Dispose() reaches this method, and it passes true.
      if (disposing)
      {
        this.ReleaseCallback();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    private readonly unsafe delegate *<T, void*> _converterFunction;
    private readonly unsafe UnmanagedCallbackDelegatorBase* _callbackDelegator;
  }
}
