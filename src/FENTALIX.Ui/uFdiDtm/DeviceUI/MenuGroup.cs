namespace uFdiDtm.DeviceUI
{
    /// <summary>
    /// The groups of device screens the frame can open.
    /// </summary>
    public enum MenuGroup
    {
        Online,
        Offline,
        Maintenance
    }
}
