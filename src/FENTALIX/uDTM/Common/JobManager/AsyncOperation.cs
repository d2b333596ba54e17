using System;
using System.Threading;

namespace uDTM.Common.JobManager
{
    /// <summary>
    /// An asynchronous operation that completes once with a result or an error.
    /// </summary>
    /// <typeparam name="T">The type of the result.</typeparam>
    public class AsyncOperation<T> : IAsyncResult
    {
        #region Fields

        private readonly AsyncCallback _Callback;
        private readonly ManualResetEvent _WaitHandle = new ManualResetEvent(false);
        private T _Result;
        private Exception _Error;
        private int _Completed;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an operation that calls the callback, if any, when it completes.
        /// </summary>
        public AsyncOperation(AsyncCallback callback, object state)
        {
            _Callback = callback;
            AsyncState = state;
        }

        #endregion

        #region IAsyncResult

        public object AsyncState { get; }

        public WaitHandle AsyncWaitHandle
        {
            get { return _WaitHandle; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted
        {
            get { return _WaitHandle.WaitOne(0); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Completes the operation with its result.
        /// </summary>
        public void Complete(T result)
        {
            Finish(result, null);
        }

        /// <summary>
        /// Completes the operation with an error.
        /// </summary>
        public void Fail(Exception error)
        {
            Finish(default(T), error);
        }

        /// <summary>
        /// Waits for the operation and returns its result, or throws its error.
        /// </summary>
        public T End()
        {
            _WaitHandle.WaitOne();
            if (_Error != null)
            {
                throw new InvalidOperationException(_Error.Message, _Error);
            }
            return _Result;
        }

        private void Finish(T result, Exception error)
        {
            // Only the first completion counts.
            if (Interlocked.Exchange(ref _Completed, 1) != 0)
            {
                return;
            }
            _Result = result;
            _Error = error;
            _WaitHandle.Set();
            _Callback?.Invoke(this);
        }

        #endregion
    }
}
