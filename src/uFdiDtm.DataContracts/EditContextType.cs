namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// The kind of an edit context: the device itself or the stored data set.
    /// </summary>
    public enum EditContextType
    {
        Online,
        Offline
    }
}
