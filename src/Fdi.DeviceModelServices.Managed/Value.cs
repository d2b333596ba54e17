namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The base of the values a device model parameter holds.
    /// </summary>
    public abstract class Value
    {
        /// <summary>
        /// Gets the kind of the value.
        /// </summary>
        public abstract ValueType GetValueType();
    }
}
