/*
 * Turns each native dialog request of the engine into a call on the managed dialog support. Three
 * static ToManaged overloads, used by all nine handlers, copy the edit context, call identifier
 * and request text into managed values. The native callback is wrapped before all four are handed
 * on. The callback struct type fixes the wrapper's result type: at gives int, aq gives VoidResult
 * and ar gives string. Handlers return void, so the answer reaches the engine only through the
 * wrapper.
 */
namespace Fdi.DeviceModelServices.Managed
{
  /// <summary>
  /// The engine's side of the builtin dialogs: each handler takes the engine's request, makes the
  /// managed edit context, call identifier and request text from it, and hands it on to
  /// <see cref="IBuiltinDialogSupport"/> with the engine's callback wrapped in an
  /// <see cref="UnmanagedCallbackConverter{T}"/>.
  /// </summary>
  internal partial class BuiltinDialogConverter
  {
    /// <summary>
    /// Every pointer is dereferenced without a check, so the engine must pass valid edit context,
    /// call identifier, request and callback pointers.
    /// </summary>
    private unsafe void StartShowMenuDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* showMenuRequest, at* callback)
    {
      // The wrapper receives the address of the Delegator field inside the native callback, not a
      // copy of it, together with that callback's ConvertResult.
      _builtinDialogSupport.StartShowMenuDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(showMenuRequest), new UnmanagedCallbackConverter<int>(&callback->Delegator, callback->ConvertResult));
    }

    /// <summary>
    /// This handler and the next five take an aq callback, so each answers with VoidResult only.
    /// </summary>
    private unsafe void StartShowAbortedDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* abortedRequest, aq* callback)
    {
      _builtinDialogSupport.StartShowAbortedDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(abortedRequest), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartShowAcknowledgeDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* acknowledgementRequest, aq* callback)
    {
      _builtinDialogSupport.StartShowAcknowledgeDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(acknowledgementRequest), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartShowDelayMessageDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* delayMessageRequest, aq* callback)
    {
      _builtinDialogSupport.StartShowDelayMessageDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(delayMessageRequest), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartUpdateDialogInformation(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* infoRequest, aq* callback)
    {
      _builtinDialogSupport.StartUpdateDialogInformation(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(infoRequest), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartAbortingNotification(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* abortingNotification, aq* callback)
    {
      _builtinDialogSupport.StartAbortingNotification(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(abortingNotification), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartShowParameterInputDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* acknowledgementRequest, aq* callback)
    {
      _builtinDialogSupport.StartShowParameterInputDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(acknowledgementRequest), new UnmanagedCallbackConverter<VoidResult>(&callback->Delegator, callback->ConvertResult));
    }

    /// <summary>
    /// This is the only handler with an ar callback, so the user's entry goes back to the engine as
    /// a string.
    /// </summary>
    private unsafe void StartShowInputDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* inputRequest, ar* callback)
    {
      _builtinDialogSupport.StartShowInputDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(inputRequest), new UnmanagedCallbackConverter<string>(&callback->Delegator, callback->ConvertResult));
    }

    private unsafe void StartShowSelectionDialog(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap* selectionRequest, at* callback)
    {
      _builtinDialogSupport.StartShowSelectionDialog(ToManaged(editContext), ToManaged(callIdentifier), ToManaged(selectionRequest), new UnmanagedCallbackConverter<int>(&callback->Delegator, callback->ConvertResult));
    }

    /// <summary>
    /// IsOnline true gives EditContextType.Online and false gives Offline, and Id is copied as is.
    /// For example, an offline context with Id 5 becomes EditContext(5, Offline).
    /// </summary>
    private static unsafe EditContext ToManaged(Datatypes.External.EditContext* editContext)
    {
      return new EditContext(editContext->Id, editContext->IsOnline ? EditContextType.Online : EditContextType.Offline);
    }

    private static unsafe CallIdentifier ToManaged(Datatypes.External.CallIdentifier* callIdentifier)
    {
      return new CallIdentifier(callIdentifier->Id);
    }

    /// <summary>
    /// When Text is null, the result is null rather than an empty string, so implementations of
    /// IBuiltinDialogSupport must accept a null request. Otherwise the string constructor copies
    /// the characters up to the first zero into a new managed string.
    /// </summary>
    private static unsafe string ToManaged(std.ap* request)
    {
      return request->Text == null ? null : new string(request->Text);
    }
  }
}
