namespace uFdiDtm.DeviceUI
{
    /// <summary>
    /// Raised when a device view asks to be closed.
    /// </summary>
    public delegate void CloseEventDelegate();
}
