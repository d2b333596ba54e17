namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The kind of FDI package whose device model is loaded.
    /// </summary>
    public enum PackageType
    {
        Device,
        Profile
    }
}
