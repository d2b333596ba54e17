namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The user's answer to an error or question dialog.
    /// </summary>
    public enum ErrorDialogResult
    {
        Ok,
        Cancel,
        Retry
    }
}
