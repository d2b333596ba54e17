namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// The data types a <see cref="DataValue"/> can hold.
    /// </summary>
    public enum DataType
    {
        ByteDataType,
        SByteDataType,
        IntDataType,
        UIntDataType,
        LongDataType,
        ULongDataType,
        FloatDataType,
        DoubleDataType,
        DateTimeDataType,
        TimeSpanDataType,
        BooleanDataType,
        StringDataType,
        BinaryDataType,
        Array,
        AccessRights
    }
}
