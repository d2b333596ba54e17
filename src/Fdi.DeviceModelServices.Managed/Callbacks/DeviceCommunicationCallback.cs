/*
 * Wraps a native call identifier pointer and a jb callback pointer, stored exactly as given,
 * behind the ICallback<IEnumerable<TransactionResponse>> interface.
 */
using System.Collections.Generic;
using Fdi.DeviceModelServices.Datatypes.External;
using Fdi.DeviceModelServices.Datatypes.Managed;
using Fdi.DeviceModelServices.Managed.Communication;

namespace Fdi.DeviceModelServices.Managed.Callbacks
{
	/// <summary>Callback class to receive engine's requests to execute communication transactions.</summary>
	public class DeviceCommunicationCallback: ICallback<IEnumerable<TransactionResponse>>
	{
    public unsafe DeviceCommunicationCallback(CallIdentifier *callIdentifier, jb* unmanagedCallback)
    {
      _unmanagedCallIdentifier = callIdentifier;
      _unmanagedCallback = unmanagedCallback;
    }

    /// <summary>
    /// Nothing here checks or frees these pointers, so their targets must stay valid while this
    /// object uses them.
    /// </summary>
    private unsafe CallIdentifier* _unmanagedCallIdentifier;
    private unsafe jb* _unmanagedCallback;
  }
}
