namespace uDTM.Common.JobManager
{
    /// <summary>
    /// Runs the jobs handed to it.
    /// </summary>
    public interface IJobManager
    {
        /// <summary>
        /// Queues a job to be run.
        /// </summary>
        void Enqueue(Job job);
    }
}
