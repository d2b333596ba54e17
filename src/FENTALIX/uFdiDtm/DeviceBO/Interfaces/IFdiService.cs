using System;

using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;
using uFdiDtm.DataContracts;

namespace uFdiDtm.DeviceBO.Interfaces
{
    /// <summary>
    /// The FDI server's services the DTM calls for a device instance.
    /// </summary>
    public interface IFdiService
    {
        /// <summary>
        /// Starts writing values to the nodes of an instance in the given edit context.
        /// </summary>
        /// <param name="instanceId">The device instance.</param>
        /// <param name="editContext">Online writes to the device, offline to the stored data set.</param>
        /// <param name="writeSpecifiers">The nodes and their values.</param>
        /// <param name="commit">Whether the written values are committed at once.</param>
        /// <param name="callback">Called when the write completes.</param>
        /// <param name="state">Handed back in the result.</param>
        IAsyncResult BeginWrite(string instanceId, EditContextReference editContext, uDTMList<WriteSpecifier> writeSpecifiers, bool commit, AsyncCallback callback, object state);

        /// <summary>
        /// Waits for a write and returns one result for each written node.
        /// </summary>
        uDTMList<WriteResult> EndWrite(IAsyncResult asyncResult);
    }
}
