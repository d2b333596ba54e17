namespace Fdi.DeviceModelServices.Managed.Communication
{
    /// <summary>
    /// Describes one item of the data of a generic transaction: its EDD type and size.
    /// </summary>
    public class EddDataTypeInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EddDataTypeInfo"/> class.
        /// </summary>
        /// <param name="type">The EDD type of the item.</param>
        /// <param name="size">The size of the item in bytes.</param>
        public EddDataTypeInfo(EDDVariableType type, uint size)
        {
            Type = type;
            Size = size;
        }

        /// <summary>
        /// Gets the EDD type of the item.
        /// </summary>
        public EDDVariableType Type { get; }

        /// <summary>
        /// Gets the size of the item in bytes.
        /// </summary>
        public uint Size { get; }
    }
}
