using Fdi.DeviceModelServices.Managed.Errors;

namespace Fdi.DeviceModelServices.Managed.Errors
{
    /// <summary>
    /// An exception raise when UiInteraction engine is aborted while opening the builtin ui
    /// </summary>
    public class BuiltinDialogAbortedError : Error
    {
        /// <summary>
        /// Members have implicit values starting at 0. DefaultError is therefore 0, which is also
        /// the default value of the enum. Reordering the members changes every numeric code.
        /// </summary>
        public enum UiEngineErrorCode
        {
            /// @brief generic default error
            DefaultError,

            /// @brief The bidirectional communication with the UID renderer is doomed.
            UidRendererDoomed,

            /// @brief UIP identifier is not valid after the FruServer has translated it.
            InvalidPluginIdentifier,

            /// @brief Cannot obtain UIP startup info from the FDI Server.
            GetUipStartupInfoFailed,

            /// @brief Failed to load the .NET assembly contituting the UIP.
            FailedToLoadUipAssembly,

            /// @brief The UIP object was not found in the assembly returned from the FDI Server.
            UipObjectNotFoundInAssembly,

            /// @brief Failed to create the UIP object.
            FailedToCreateUipObject,

            /// @brief Failed to initialize the UIP object.
            FailedToInitializeUipObject,

            /// @brief Failed to show the UIP.
            FailedToShowUip,

            /// @brief An unhandled exception is raised while the user interaction plug-in is closing.
            UnhandledExceptionWhileClosingModalUip,

            /// @brief Opening modal UIP while an instance of the same modal UIP exists.
            CannotOpenUipBeforePreviousInstanceIsClosed,

            /// @brief Opening modal UIP while the same UIP is already open.
            ///
            /// Opening UIPs of the same type nested is not (yet) supported. This is an fix for this "bug":
            /// ModalEditDialog is opened while AdvancedParametersView is open.
            CannotOpenModalUipIfSameUipIsAlreadyOpen,

            /// @brief manager_failed_register_obs, translate:
            ///        Failed to subscribe for changes.  Please contact Fieldbus.NET support.
            FailedToSubscribeForLayouts,

            /// @brief manager_invalid_obs_result, translate:
            ///        Server subscribe result is wrong.  Please contact Fieldbus.NET support.
            InvalidSubscribeResults,

            /// @brief device_trace_and_debug_unregister_layouts_failed, translate:
            ///        Failed to unsubscribe for changes.  Please contact Fieldbus.NET support.
            FailedUnsubscribeForLayouts,

            /// @brief manager_invalid_obs_result translated by: ?
            ///        Server unsubscribe result is wrong. Please contact Fieldbus.NET support.
            InvalidUnubscribeResults,

            /// @brief device_manager_invalid_node_path, translated by: ?
            ///        Invalid node path provided. Please contact Fieldbus.NET support.
            InvalidNodePath,

            /// @brief manager_failed_register_watch, translated by: ?
            ///        Failed to register parameter for change notification.  Please contact Fieldbus.NET support.
            FailedToSubscribeForParameters,

            /// @brief manager_failed_register_watch, translated by: ?
            ///        Failed to register parameter for change notification.  Please contact Fieldbus.NET support.
            FailedToUnsubscribeForParameters,

            /// @brief manager_failed_write_value, translated by: ?
            ///        Failed to write value.  Please contact Fieldbus.NET support.
            FailedToWriteValuesToServer,

            /// @brief manager_failed_write_value, translated by: ?
            ///        Failed to write value.
            FailedToCancelWrite,

            /// @brief manager_invalid_write_result, translated by: ?
            ///        Server write result is wrong.  Please contact Fieldbus.NET support.
            InvalidWriteResults,

            /// @brief manager_failed_register_watch, translated by: ?
            ///        Failed to register parameter for change notification.  Please contact Fieldbus.NET support.
            InvalidSubscriptionIdReceived,

            /// @brief device_trace_and_debug_modal_error_title, translated by: ?
            ///        FAILED TO CREATE SUB CHANNEL
            FailedToCreateSubscriptionChannel,

            /// @brief plugin_failed_construct_layout
            ///        No parent layout found for detail layout.  Please contact Fieldbus.NET support.
            InvalidLayoutInformation,

            /// @brief manager_write_failed
            ///        Write method failed: %1
            ActionExecutionFailed,

            /// @brief manager_write_failed
            ///        Write method failed: %1
            ActionCancellationRequested,

            /// @brief manager_write_failed
            ///        Write method failed: %1
            PendingActionWindowAlreadyClosed,

            /// @brief manager_write_failed
            ///        Write method failed: %1
            PendingActionWindowInInvalidState,

            /// @brief plugin_action_request_not_valid
            ///        this action is not valid for this layout,
            InvalidActionRequest,

            /// @brief plugin_failed_pre_process_action
            ///        Pre-processing for '%ACTION%' failed.
            PreEditActionFailed,

            /// @brief plugin_failed_post_process_action
            ///        Post-processing for '%ACTION%' failed.
            PostEditActionFailed,

            /// @brief plugin_failed_pre_process_action
            ///        Pre-processing for '%ACTION%' failed.
            FailedToWriteParameterToEditContext,

            /// @brief device_trace_and_debug_unsubscribe_parameters_failed
            ///        Failed to unsubscribe for parameters in sub channel.  Please contact Fieldbus.NET support.
            FailedToDeleteSubscriptionChannel,

            /// @brief write_failed
            ///        Write failed for %ACTION%.
            ActionExecutionFailedDueToInnerActionFailure,

            /// @brief use existing translation since this is not really an error condition.
            AbortingPendingAction,

            /// @brief
            /// manager_failed_close_uip
            ///        Data transfer in progress.  View cannot be closed.
            FailedToCloseUip,

            /// @brief plugin_user_interragtion_refuse_leave,
            UipRefusesToClose,

            /// @brief manager_error_refuse_cancelpending_action,
            RefuseToAbortActionExecution,

            /// @brief device_trace_and_debug_modal_error_title
            ///        FAILED TO CREATE ROOT VIEW
            FailedToCreateRootMenuView,

            /// @brief device_trace_and_debug_modal_error_title
            ///        FAILED TO CREATE ROOT VIEW
            FailedToHostUipService,

            /// @brief device_trace_and_debug_modal_error_title
            ///        FAILED TO CREATE ROOT VIEW
            FailedToLaunchUipHostProcess,

            /// @brief device_trace_and_debug_modal_error_title
            ///        FAILED TO CREATE ROOT VIEW
            UipHostProcessStartupTimeout,

            /// @brief UIP in unexpected state. This type of exception is not expected to occur, only used for debugging purpose, it is never thrown during normal processing!
            UipInUnexpectedStateException,

            /// @brief Raised when any operation is called when the connection channel has been closed for any reason
            UipDoomed,

            /// @brief Raised when opening the UIP is aborted by request.
            UipOpeningAborted,

            /// @brief Raised when any operation not allowed in callback is invoked
            UipServiceCallbackOperationInvocationNotAllowed,

            /// @brief Raised when detecting that the UIP host process has crashed.
            UipHostProcessCrashed,

            /// @brief Translate as "Unknown FDI ACCS" error. It could potentially be generated for newly introduced errors in the FDI ACCS.
            UnknownUipServiceError,
        }

        /// <summary>
        /// Holds DefaultError unless the two-argument constructor supplied another code.
        /// </summary>
        private UiEngineErrorCode _uiEngineCode;

        /// <summary>
        /// Create an instance of  BuiltinDialogAbortedError.
        /// </summary>
        /// <param name="message">Any message available for the error.</param>
        /// <param name="uiEngineCode">Distinguishes caller errors from BIC-internal errors</param>
        public BuiltinDialogAbortedError(string message, UiEngineErrorCode uiEngineCode)
        : base (message)   
        {
            // The status passed to the base is set only by Error; this constructor passes no
            // StatusCode.
            _uiEngineCode = uiEngineCode;
        }

        /// <summary>
        /// Create an instance of  BuiltinDialogAbortedError.
        /// </summary>
        /// <param name="message">Any message available for the error.</param>
        public BuiltinDialogAbortedError(string message)
            : base(message)
        {
            // The message-only constructor always records DefaultError.
            _uiEngineCode = UiEngineErrorCode.DefaultError;
        }

        /// <summary>
        /// Read-only; set only by the constructors.
        /// </summary>
        public UiEngineErrorCode UiEngineCode
        {
            get { return _uiEngineCode; }
        }
    }
}
