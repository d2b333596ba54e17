using System;
using System.Collections.Concurrent;
using System.Threading;

using uDTM.Common.JobManager;

namespace FENTALIX.Bo.Jobs
{
    /// <summary>
    /// The package info is passed to handlers together with the sender.
    /// </summary>
    internal delegate void DeviceInitialized(object sender, uFdiDtm.Common.PackageInfo packageInfo);

    /// <summary>
    /// Runs the DTM's jobs one after another on a thread of its own, in the order they were queued.
    /// </summary>
    public class JobManager : IJobManager, IDisposable
    {
        #region Fields

        private readonly BlockingCollection<Job> _Queue = new BlockingCollection<Job>();
        private readonly Thread _Thread;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts the job manager's thread.
        /// </summary>
        public JobManager()
        {
            _Thread = new Thread(RunJobs) { IsBackground = true, Name = "FENTALIX.JobManager" };
            _Thread.Start();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Queues a job to be run after the ones queued before it.
        /// </summary>
        public void Enqueue(Job job)
        {
            _Queue.Add(job);
        }

        /// <summary>
        /// Runs the jobs still queued, then stops the thread.
        /// </summary>
        public void Dispose()
        {
            _Queue.CompleteAdding();
            _Thread.Join();
        }

        private void RunJobs()
        {
            foreach (Job job in _Queue.GetConsumingEnumerable())
            {
                job.Run();
            }
        }

        #endregion
    }
}
