using System;

namespace uDTM.Common.JobManager
{
    /// <summary>
    /// A piece of work that a job manager runs; it completes its <see cref="_AsyncResult"/> with
    /// its result.
    /// </summary>
    public abstract class Job
    {
        #region Fields

        private readonly IJobManager _JobManager;

        /// <summary>
        /// The operation the caller waits on; <see cref="Execute"/> completes it.
        /// </summary>
        protected IAsyncResult _AsyncResult;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a job that runs on the given job manager.
        /// </summary>
        protected Job(IJobManager jobManager)
        {
            _JobManager = jobManager;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Queues the job on its job manager.
        /// </summary>
        /// <returns>The operation that completes with the job's result.</returns>
        public IAsyncResult Start(AsyncCallback callback, object state)
        {
            _AsyncResult = new AsyncOperation<object>(callback, state);
            _JobManager.Enqueue(this);
            return _AsyncResult;
        }

        /// <summary>
        /// Runs the job; an exception it throws completes the operation with that error.
        /// </summary>
        public void Run()
        {
            try
            {
                Execute();
            }
            catch (Exception e)
            {
                ((AsyncOperation<object>)_AsyncResult).Fail(e);
            }
        }

        /// <summary>
        /// Does the job's work.
        /// </summary>
        protected abstract void Execute();

        #endregion
    }
}
