namespace uFdiDtm.DataContracts.Catalog
{
    /// <summary>
    /// The communication interface through which a package's device is reached.
    /// </summary>
    public enum CommunicationInterface
    {
        HART,
        FF,
        Profibus,
        Profinet
    }
}
