namespace FENTALIX.Bo.DeviceModel
{

    /// <summary>
    /// Takes no arguments, so handlers get no sender or state.
    /// </summary>
    internal delegate void DeviceModelInitialized();

}
