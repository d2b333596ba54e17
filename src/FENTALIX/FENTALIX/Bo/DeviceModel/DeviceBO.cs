using System;
using System.Collections.Generic;

using Fdt;
using Fdt.Dtm.DataAccess;

using FENTALIX.Bo.Jobs;

using uDTM.Common;
using uDTM.Common.DataContracts;
using uDTM.Common.JobManager;

using uFdiDtm.DeviceBO.Interfaces;

namespace FENTALIX.Bo.DeviceModel
{

    /// <summary>
    /// Takes no arguments, so handlers get no sender or state.
    /// </summary>
    internal delegate void DeviceModelInitialized();

    /// <summary>
    /// The device business object the frame calls to write parameters of one device instance,
    /// online to the device or offline to the stored data set. Each write runs as a job on the
    /// DTM's job manager.
    /// </summary>
    public class DeviceBO : IDisposable
    {
        #region Fields

        private readonly IFdiService _FdiService;
        private readonly string _InstanceId;
        private readonly List<ParameterInformation> _ParameterMap;
        private readonly ILogger _Log;
        private readonly JobManager _JobManager = new JobManager();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes the business object of a device instance.
        /// </summary>
        /// <param name="fdiService">The FDI server that holds the instance.</param>
        /// <param name="instanceId">The device instance.</param>
        /// <param name="parameterMap">The parameters the frame can reach, by data id.</param>
        /// <param name="logger">The DTM's log.</param>
        public DeviceBO(IFdiService fdiService, string instanceId, List<ParameterInformation> parameterMap, ILogger logger)
        {
            _FdiService = fdiService;
            _InstanceId = instanceId;
            _ParameterMap = parameterMap;
            _Log = logger;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts writing the requested values to the device.
        /// </summary>
        public IAsyncResult BeginWriteDeviceParameters(FdtList<WriteRequest> request, ProgressCallback progress, AsyncCallback callback, object state)
        {
            _Log.Info("DeviceBO::BeginWriteDeviceParameters");
            return new JobWriteDeviceParameters(_JobManager, _ParameterMap, request, progress, _InstanceId, _FdiService, _Log).Start(callback, state);
        }

        /// <summary>
        /// Starts writing the requested values to the stored data set of the instance.
        /// </summary>
        public IAsyncResult BeginWriteInstanceParameters(FdtList<WriteRequest> request, ProgressCallback progress, AsyncCallback callback, object state)
        {
            _Log.Info("DeviceBO::BeginWriteInstanceParameters");
            return new JobWriteInstanceParameters(_JobManager, _ParameterMap, request, progress, _InstanceId, _FdiService, _Log).Start(callback, state);
        }

        /// <summary>
        /// Waits for a write started by this object and returns its responses.
        /// </summary>
        public FdtList<ResponseInfo> EndWrite(IAsyncResult asyncResult)
        {
            return (FdtList<ResponseInfo>)((AsyncOperation<object>)asyncResult).End();
        }

        /// <summary>
        /// Stops the job manager once the queued writes are done.
        /// </summary>
        public void Dispose()
        {
            _JobManager.Dispose();
        }

        #endregion
    }
}
