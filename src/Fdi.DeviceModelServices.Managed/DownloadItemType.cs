namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The kind of an item of a legacy download sequence.
    /// </summary>
    public enum DownloadItemType
    {
        Variable,
        Menu
    }
}
