namespace FENTALIX.Bo.Jobs
{
    /// <summary>
    /// The package info is passed to handlers together with the sender.
    /// </summary>
    internal delegate void DeviceInitialized(object sender, uFdiDtm.Common.PackageInfo packageInfo);
}
