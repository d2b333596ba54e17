namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// The EDD type of a device variable.
    /// </summary>
    public enum EDDVariableType
    {
        EDD_VT_EMPTY,
        EDD_VT_INTEGER,
        EDD_VT_UNSIGNED,
        EDD_VT_FLOAT,
        EDD_VT_DOUBLE,
        EDD_VT_ENUMERATED,
        EDD_VT_BIT_ENUMERATED,
        EDD_VT_ASCII,
        EDD_VT_DATE_TIME
    }
}
