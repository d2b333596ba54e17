/*
 * Exposes this converter's dialog handlers to native code as raw cdecl function pointers. The
 * constructor stores the IBuiltinDialogSupport and binds each handler method to a field of a
 * matching delegate type. Each PointerTo property turns its stored delegate into an unmanaged
 * pointer with Marshal.GetFunctionPointerForDelegate. The garbage collector does not track those
 * pointers, so they rely on the fields keeping the delegates reachable for as long as the
 * converter is. Every handler receives an edit context pointer, a call identifier pointer, a
 * std.ap request pointer and a callback pointer.
 */
using System.Runtime.InteropServices;

namespace Fdi.DeviceModelServices.Managed
{
  internal partial class BuiltinDialogConverter
  {
    /// <summary>
    /// Every delegate field is assigned here. A PointerTo property read with an unset field would
    /// pass null to GetFunctionPointerForDelegate, which throws ArgumentNullException.
    /// </summary>
    public unsafe BuiltinDialogConverter(IBuiltinDialogSupport builtinDialogSupport)
    {
      _builtinDialogSupport = builtinDialogSupport;
      _StartShowAbortedDialogDelegate = StartShowAbortedDialog;
      _StartShowAcknowledgeDialogDelegate = StartShowAcknowledgeDialog;
      // The delay dialog field has the StartShowDelayMessageDialogDelegate type and is bound to
      // StartShowDelayMessageDialog. Its property and field names drop the word Message, so search
      // by both spellings when changing it.
      _StartShowDelayDialogDelegate = StartShowDelayMessageDialog;
      _StartUpdateDialogInformationDelegate = StartUpdateDialogInformation;
      _StartAbortingNotificationDelegate = StartAbortingNotification;
      _StartShowParameterInputDialogDelegate = StartShowParameterInputDialog;
      _StartShowInputDialogDelegate = StartShowInputDialog;
      _StartShowSelectionDialogDelegate = StartShowSelectionDialog;
      _StartShowMenuDialogDelegate = StartShowMenuDialog;
    }

    /// <summary>
    /// The pointer is only callable while the delegate in the field is alive. Native code must not
    /// call it after this converter has become unreachable.
    /// </summary>
    public unsafe void* PointerToStartShowMenuDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowMenuDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowAbortedDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowAbortedDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowAcknowledgeDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowAcknowledgeDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowDelayDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowDelayDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartUpdateDialogInformation { get{ return Marshal.GetFunctionPointerForDelegate(_StartUpdateDialogInformationDelegate).ToPointer();}}
    public unsafe void* PointerToStartAbortingNotification { get{ return Marshal.GetFunctionPointerForDelegate(_StartAbortingNotificationDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowParameterInputDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowParameterInputDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowInputDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowInputDialogDelegate).ToPointer();}}
    public unsafe void* PointerToStartShowSelectionDialog { get{ return Marshal.GetFunctionPointerForDelegate(_StartShowSelectionDialogDelegate).ToPointer();}}
    
    /// <summary>
    /// Cdecl fixes the calling convention that native callers must use. The menu and selection
    /// delegates take an at* callback, the input delegate takes ar*, and the other delegates take
    /// aq*. A native caller has to pass the matching type.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowMenuDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *showMenuRequest, at* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowAbortedDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *abortedRequest, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowAcknowledgeDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *acknowledgementRequest, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowDelayMessageDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *delayMessageRequest, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartUpdateDialogInformationDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *infoRequest, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartAbortingNotificationDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *abortingNotification, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowParameterInputDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *acknowledgementRequest, aq* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowInputDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *inputRequest, ar* callback);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)] unsafe delegate void StartShowSelectionDialogDelegate(Datatypes.External.EditContext* editContext, Datatypes.External.CallIdentifier* callIdentifier, std.ap *selectionRequest, at* callback);
    /// <summary>
    /// Stored by the constructor for use by the handler methods bound below.
    /// </summary>
    private IBuiltinDialogSupport _builtinDialogSupport;
    /// <summary>
    /// These fields are the only managed references to the delegates handed out as pointers.
    /// Reassigning or clearing one lets the old delegate be collected while native code may still
    /// call through its pointer.
    /// </summary>
    private StartShowAbortedDialogDelegate _StartShowAbortedDialogDelegate;
    private StartShowAcknowledgeDialogDelegate _StartShowAcknowledgeDialogDelegate;
    private StartShowDelayMessageDialogDelegate _StartShowDelayDialogDelegate;
    private StartUpdateDialogInformationDelegate _StartUpdateDialogInformationDelegate;
    private StartAbortingNotificationDelegate _StartAbortingNotificationDelegate;
    private StartShowParameterInputDialogDelegate _StartShowParameterInputDialogDelegate;
    private StartShowInputDialogDelegate _StartShowInputDialogDelegate;
    private StartShowSelectionDialogDelegate _StartShowSelectionDialogDelegate;
    private StartShowMenuDialogDelegate _StartShowMenuDialogDelegate;
  }
}
