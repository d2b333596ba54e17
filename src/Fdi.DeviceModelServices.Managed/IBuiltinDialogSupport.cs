/*
 * Every method gets the same three inputs: the online or offline edit context, the identifier of
 * the engine call, and the request text, which is null when the engine passes no text. The
 * callback's type parameter is the answer: int for the menu and selection dialogs, string for the
 * input dialog, and VoidResult for the other six.
 */
namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Shows the builtin dialogs the device model asks for while it runs a method or an action.
    /// Each Start* call hands the user's answer to its callback.
    /// </summary>
    public interface IBuiltinDialogSupport
    {
        /// <summary>
        /// Shares its int answer type with StartShowSelectionDialog.
        /// </summary>
        void StartShowMenuDialog(EditContext editContext, CallIdentifier callIdentifier, string showMenuRequest, ICallback<int> callback);

        void StartShowAbortedDialog(EditContext editContext, CallIdentifier callIdentifier, string abortedRequest, ICallback<VoidResult> callback);

        void StartShowAcknowledgeDialog(EditContext editContext, CallIdentifier callIdentifier, string acknowledgementRequest, ICallback<VoidResult> callback);

        void StartShowDelayMessageDialog(EditContext editContext, CallIdentifier callIdentifier, string delayMessageRequest, ICallback<VoidResult> callback);

        void StartUpdateDialogInformation(EditContext editContext, CallIdentifier callIdentifier, string infoRequest, ICallback<VoidResult> callback);

        void StartAbortingNotification(EditContext editContext, CallIdentifier callIdentifier, string abortingNotification, ICallback<VoidResult> callback);

        void StartShowParameterInputDialog(EditContext editContext, CallIdentifier callIdentifier, string parameterInputRequest, ICallback<VoidResult> callback);

        /// <summary>
        /// The only method whose answer is text.
        /// </summary>
        void StartShowInputDialog(EditContext editContext, CallIdentifier callIdentifier, string inputRequest, ICallback<string> callback);

        void StartShowSelectionDialog(EditContext editContext, CallIdentifier callIdentifier, string selectionRequest, ICallback<int> callback);
    }
}
