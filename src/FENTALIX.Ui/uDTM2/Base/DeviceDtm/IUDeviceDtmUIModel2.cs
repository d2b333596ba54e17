namespace uDTM2.Base.DeviceDtm
{
    /// <summary>
    /// The user interface model of a device DTM, through which the frame opens, closes and
    /// disables the DTM's screens.
    /// </summary>
    public interface IUDeviceDtmUIModel2
    {
        /// <summary>
        /// Loads the screen of the given menu and returns its view.
        /// </summary>
        object LoadDeviceUI(string menu);

        /// <summary>
        /// Unloads the screen last loaded.
        /// </summary>
        bool UnloadDeviceUI();

        /// <summary>
        /// Sets the device screen's enable state to value: true enables it, false disables it.
        /// </summary>
        bool DisableUserInterface(bool value);
    }
}
