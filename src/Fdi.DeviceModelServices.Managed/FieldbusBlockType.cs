namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// The kind of a Foundation Fieldbus block.
    /// </summary>
    public enum FieldbusBlockType
    {
        Resource,
        Transducer,
        Function
    }
}
