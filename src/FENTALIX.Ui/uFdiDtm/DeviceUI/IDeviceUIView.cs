namespace uFdiDtm.DeviceUI
{
    /// <summary>
    /// A view of the device that the DTM hands to the frame.
    /// </summary>
    public interface IDeviceUIView
    {
        /// <summary>
        /// Raised when the view asks to be closed.
        /// </summary>
        event CloseEventDelegate Close;

        /// <summary>
        /// Prepares the view; false when it could not be.
        /// </summary>
        bool Initialize();

        /// <summary>
        /// Tells the view that the device went online (true) or offline (false).
        /// </summary>
        void OnOnlineStateChanged(bool state);

        /// <summary>
        /// Reloads what the view shows.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Asks whether the view may be released.
        /// </summary>
        bool PrepareToRelease();
    }
}
