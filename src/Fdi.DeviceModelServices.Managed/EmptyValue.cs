namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// A value that holds nothing.
    /// </summary>
    public class EmptyValue : Value
    {
        /// <summary>
        /// Gets <see cref="ValueType.Empty"/>.
        /// </summary>
        public override ValueType GetValueType()
        {
            return ValueType.Empty;
        }
    }
}
