namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// How an FF H1 FMS connection is initiated.
    /// </summary>
    public enum CSFFH1ConnectOption
    {
        Connect,
        Reconnect
    }
}
