/*
 * Holds a monitor lock on an object from construction until Dispose, letting a using block bracket
 * a critical section.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Fdi.DeviceModelServices.Managed
{
    class Lock : IDisposable
    {
        private Object _Object;

        public Lock(Object @object)
        {
            _Object = @object;
            // Blocks until acquired; Dispose must run on this same thread, as Monitor.Exit throws
            // otherwise.
            Monitor.Enter(_Object);
        }

        private void ReleaseLock()
        {
            Monitor.Exit(_Object);
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing)
            {
                Monitor.Exit(_Object);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
