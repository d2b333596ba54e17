// Stand-in for the FDI server (a server program, not rebuilt here): it holds the parameter sets of
// its device instances and answers the writes the DTM sends through IFdiService.
using System;
using System.Collections.Generic;
using System.Threading;

using uDTM.Common.JobManager;

using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;

using uFdiDtm.DataContracts;
using uFdiDtm.DataContracts.Exceptions;
using uFdiDtm.DeviceBO.Interfaces;

namespace uFdiDtm.FdiServer
{
    /// <summary>
    /// Keeps each instance's parameters per edit context, online for the device and offline for
    /// the stored data set, and writes values at their node paths.
    /// </summary>
    public class FdiServer : IFdiService
    {
        private readonly Dictionary<string, Dictionary<EditContextType, Dictionary<string, DataValue>>> _Instances =
            new Dictionary<string, Dictionary<EditContextType, Dictionary<string, DataValue>>>();

        /// <summary>
        /// Loads an instance whose device and data set both hold the given parameters.
        /// </summary>
        public void AddInstance(string instanceId, IDictionary<string, DataValue> parameters)
        {
            lock (_Instances)
            {
                _Instances[instanceId] = new Dictionary<EditContextType, Dictionary<string, DataValue>>
                {
                    [EditContextType.Online] = new Dictionary<string, DataValue>(parameters),
                    [EditContextType.Offline] = new Dictionary<string, DataValue>(parameters)
                };
            }
        }

        /// <summary>
        /// Gets the parameters an instance now holds in the given edit context.
        /// </summary>
        public IDictionary<string, DataValue> GetParameters(string instanceId, EditContextReference editContext)
        {
            lock (_Instances)
            {
                return new Dictionary<string, DataValue>(Parameters(instanceId, editContext));
            }
        }

        public IAsyncResult BeginWrite(string instanceId, EditContextReference editContext, uDTMList<WriteSpecifier> writeSpecifiers, bool commit, AsyncCallback callback, object state)
        {
            // The stand-in keeps no pending changes: every write is committed at once.
            var operation = new AsyncOperation<uDTMList<WriteResult>>(callback, state);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    operation.Complete(Write(instanceId, editContext, writeSpecifiers));
                }
                catch (Exception e)
                {
                    operation.Fail(e);
                }
            });
            return operation;
        }

        public uDTMList<WriteResult> EndWrite(IAsyncResult asyncResult)
        {
            return ((AsyncOperation<uDTMList<WriteResult>>)asyncResult).End();
        }

        private uDTMList<WriteResult> Write(string instanceId, EditContextReference editContext, IEnumerable<WriteSpecifier> writeSpecifiers)
        {
            lock (_Instances)
            {
                var parameters = Parameters(instanceId, editContext);
                var results = new uDTMList<WriteResult>();
                foreach (WriteSpecifier specifier in writeSpecifiers)
                {
                    string nodePath = specifier.Node.NodePath;
                    if (!parameters.ContainsKey(nodePath))
                    {
                        results.Add(new WriteResult(StatusCode.Bad, new InnerErrorInfo("InvalidNode", new LocalizedText("en-US", "Unknown node " + nodePath))));
                    }
                    else if (specifier.Value == null)
                    {
                        results.Add(new WriteResult(StatusCode.Bad, new InnerErrorInfo("InvalidValue", new LocalizedText("en-US", "No value for " + nodePath))));
                    }
                    else
                    {
                        parameters[nodePath] = specifier.Value;
                        results.Add(new WriteResult(StatusCode.Good, null));
                    }
                }
                return results;
            }
        }

        private Dictionary<string, DataValue> Parameters(string instanceId, EditContextReference editContext)
        {
            if (instanceId == null || !_Instances.TryGetValue(instanceId, out var contexts))
            {
                throw new InvalidInstanceIdException("Unknown instance " + instanceId);
            }
            return contexts[editContext.EditContextType];
        }
    }
}
