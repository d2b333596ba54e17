namespace uFdiDtm.DataContracts.UpDownload
{
    /// <summary>
    /// The kind of dialog an upload or download asks the user for.
    /// </summary>
    public enum DialogRequestType
    {
        ProgressInfo,
        Warning,
        DeveloperWarning,
        Error,
        DeveloperError,
        Fatal,
        Question
    }
}
