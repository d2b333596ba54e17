using uFdiDtm.DataContracts;

namespace uDTM.Common.JobManager
{
    /// <summary>
    /// Receives the progress of a job.
    /// </summary>
    public delegate void ProgressCallback(ProgressInfo progressInfo);
}
