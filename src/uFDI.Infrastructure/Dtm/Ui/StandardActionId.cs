namespace uFDI.Infrastructure.Dtm.Ui
{
    /// <summary>
    /// The standard actions a DTM user interface offers.
    /// </summary>
    public enum StandardActionId
    {
        Apply,
        Cancel,
        Help
    }
}
