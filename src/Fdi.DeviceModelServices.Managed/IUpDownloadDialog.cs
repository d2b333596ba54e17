namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// UpDownload User Interaction - Messages Dialog 
    /// </summary>
    public interface IUpDownloadDialog
    {
        /// <summary>
        /// UpDownload User Interaction - Start UpDownload Information Messages Dialog
        /// </summary>
        void StartUpdateProgressInfo(CallIdentifier callIdentifier, float progressInPercent, string message, ICallback<VoidResult> callback);

        /// <summary>
        /// Each Start* call hands its outcome to the callback rather than returning it. Warnings
        /// and fatal messages report a VoidResult; errors and questions report an
        /// ErrorDialogResult.
        /// </summary>
        void StartShowWarning(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<VoidResult> callback);

        void StartShowDeveloperWarning(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<VoidResult> callback);

        /// <summary>
        /// Error and question dialogs report an ErrorDialogResult, so the caller can act on the
        /// user's choice.
        /// </summary>
        void StartShowError(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<ErrorDialogResult> callback);
        void StartShowDeveloperError(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<ErrorDialogResult> callback);

        void StartShowFatal(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<VoidResult> callback);

        void StartShowQuestion(CallIdentifier callIdentifier, MessageDescriptor messageDescriptor, string message, string details, ICallback<ErrorDialogResult> callback);

        /// <summary>
        /// Message Ids to be provided for localization info
        /// </summary>
        public enum MessageId
        {
            /// <summary>
            /// Explicit values appear only at 0–2, 31–36, 39 and 40–42. The members between them
            /// count up implicitly, so inserting a member shifts every later implicit value until
            /// the next explicit one.
            /// </summary>
            generic_message = 0,

            developer_download_failed_offline_condition_check = 1,

            developer_upload_failed_condition_read = 2,



            /// @brief GENERAL widget_plugin_modal_error_title  FAILED TO READ CONDITION VARIABLE
            upload_conditions_variable_read_failed,

            //%1  = OPERATION
            //%2  = OPERATIONMENU
            //%3  = OPERATIONITEM
            //%4  = MSG1 - message from updownload_error_invalid_parameter
            //%5  = MSG2 - error to readVariable e.g. No path to ‘CONDITION_VARIABLE_PCH’ found 

            /// @brief GENERAL widget_plugin_modal_error_title  FAILED TO READ CONDITION VARIABLE
            updownload_conditions_variable_read_failed,

            //%1 = DOWNLOADITEM - item path

            /// @brief DEVELOP widget_plugin_modal_error_title  ITEM IS NOT AVAILABLE
            download_item_path_not_available,

            /// @brief %1 = DOWNLOADITEM - item path
            /// @example Cannot download 'fdi/blocks/DB2/BLOCK_MENU', menu is not available
            /// @parameters filter_blocks = {BLOCK_MENU|TYPE='menu'},
            ///             filter_blocks = {ROUTINE_MENU|TYPE='menu'},
            ///             filter_blocks = {PARAMETERS_MENU|TYPE='menu'},
            ///             filter_blocks = {ROOT_MENU|TYPE='menu'}
            ///             argument={CAPTION_PLACEHOLDER[1]}, replacement={ROOT_MENU}
            /// @details FDI URI in comments refer any node within the ROOT_MENU of the device DTM
            developer_download_root_menu_not_available,
            /// @brief %1 = DOWNLOADITEM - item path
            /// @example Cannot download 'fdi/blocks/DB2/BLOCK_MENU/__IDENTIFICATION' variable,  parameter value already uploaded, please select a different item
            developer_upload_root_menu_not_available,

            /// @brief GENERAL widget_plugin_modal_error_title  COMMUNICATION ERROR
            updownload_error_not_connected,

            /// @brief GENERAL widget_plugin_modal_error_title	SOFTWARE ERROR
            download_error_download_check,

            /// @brief GENERAL widget_plugin_modal_error_title	SOFTWARE ERROR
            updownload_unexpected_error,

            //%1 = OPERATION
            //%2 = OPERATIONMENU
            //%3 = OPERATIONITEM
            updownload_additional_error_info,

            //%1  = OPERATION
            //%2  = OPERATIONMENU
            //%3  = OPERATIONITEM
            //%4  = PARAMETER
            //%5  = MSG
            updownload_error_invalid_parameter,

            //%1 = PARAMETER
            //%2 = MSG
            updownload_error_read_parameter,

            //%1 = PARAMETER
            //%2 = RESULTSTATUS
            updownload_error_read_parameter_bad_status_code,

            //%1 = PARAMETER
            //%2 = MSG
            updownload_warning_read_parameter,

            //%1 = PARAMETER
            //%2 = RESULTSTATUS
            updownload_warning_read_parameter_bad_status_code,

            //%1 = PARAMETER
            download_error_read_parameter_different,

            //%1 = PARAMETER
            //%2 = MSG
            download_error_write_parameter,

            //%1 = PARAMETER
            //%2 = RESULTSTATUS
            download_error_write_parameter_bad_status_code,

            //%1 = PARAMETER
            //%2 = TARGETMODE
            download_error_write_parameter_mode_blk_target,

            //%1 = PARAMETER
            //%2 = TARGETMODE
            download_aborted_failed_write_mode_blk_target,

            //%1 = PARAMETER
            //%2 = MSG
            download_warning_write_parameter,

            //%1 = PARAMETER
            //%2 = RESULTSTATUS
            download_warning_write_parameter_bad_status_code,

            //%1 = PARAMETER
            //%2 = MSG
            upload_error_read_parameter,

            //%1 = PARAMETER
            //%2 = RESULTSTATUS
            upload_error_read_parameter_bad_status_code,

            /// @brief DEVELOP widget_plugin_modal_error_title Values out of ranges
            /// @brief DESCRIPTION  "The Developer Menu defines valid ranges for variable '%PARAMETER%', and these are not honored by the device.
            ///                     Check device configuration or modify Menu in order to accomplish parameter selected ranges:
            ///                     %MINALLOWED%
            ///                     %MAXALLOWED%
            ///                     DeviceValue=%DEVICERESPONSE%
            /// %1 = PARAMETER
            /// %2 = MINALLOWED
            /// %3 = MAXALLOWED
            /// %4 = DEVICERESPONSE
            download_error_variable_out_of_ranges,

            /// <summary>
            /// This member takes 27 implicitly, counting on from
            /// upload_conditions_variable_read_failed = 3. The next explicit value is
            /// download_progress_prepare_download = 31, so exactly members 27–30 must fit before
            /// it.
            /// </summary>
            download_error_variable_uncertain_dominant_value_changed,

            /// <summary>
            /// This member is implicitly 28, developer_legacy_download_no_items is 29 and
            /// developer_download_error_condition_before_parameter is 30. One more implicit member
            /// here would collide with the explicit 31.
            /// </summary>
            developer_download_error_transaction_not_found,

            /// The DTM does not contain any download items.
            developer_legacy_download_no_items,

            /// %1 = OPERATION, %2 = OPERATIONCONDITION, %3 = MSG
            developer_download_error_condition_before_parameter,

            /// @brief Messages.develop_progress_prepare_download
            download_progress_prepare_download = 31,

            /// @brief Messages.develop_progress_finish_download
            download_progress_finish_download = 32,

            /// @brief Messages.develop_progress_finish_upload
            upload_progress_finish_upload = 33,

            /// @brief Messages.develop_progress_write_item
            download_progress_write_parameters = 34,

            /// @brief Messages.develop_progress_read_item
            upload_progress_read_parameters = 35,

            /// @brief Messages.develop_error_offline_method_execution new English version Method execution is not allowed for offline device.
            developer_upload_check_failed = 36,

            /// %1 = DOWNLOADITEM
            /// Cannot upload '%1', value already uploaded. Please select a different item.
            developer_upload_item_already_uploaded,

            /// @brief Messages.dynamicGroupOnlineChanged
            download_finished_dataset_changed_question,

            /// @brief Messages.frm_error_untrusted_ui new English version Device defines a user interface which is not allowed to open.
            developer_updownload_built_in_with_userinteraction_not_allowed = 39,

            /// @brief Messages.ec_method_execution_failed_description  new English version Method execution failed.
            method_execution_failed = 40,

            //
            // FF-technology - specific dynamic parameter Messages
            //
            //@brief Messages.frm_error_untrusted_ui new English version Device defines a user interface which is not allowed to open.
            developer_method_user_interface_built_not_allowed = 41,

            // @brief Messages.download_error_read_method_precondition  new English version Error Message:
            developer_method_pre_read_aborted = 42,

            /// @brief Messages.device_manager_root_menu_edit_transaction_or_download new English version Transaction <transaction no.> or <transaction no.> not found.
            developer_transaction_selection_first_transaction,

            /// %1 = TYPE, %2 = PROGRAMITEMNAME
            developer_download_prepost_write_collection_with_condition,
        }

        /// <summary>
        /// Carries the message id plus the context strings (operation item, menu, method, variables
        /// and status code) that the dialog shows. The fields are public and are not initialised,
        /// so any of them can be null.
        /// </summary>
        public class MessageDescriptor
        {
            /// <summary>
            /// Selects the localized text. The values are numeric, so their order in MessageId
            /// matters to anything that stores or exchanges them as numbers.
            /// </summary>
            public MessageId MessageId;

            public string OperationVariable;

            public string DependentVariable;

            public string OperationItem;

            public string OperationMenu;

            public string OperationMethod;

            public string StatusCode;
        };
    }
}
