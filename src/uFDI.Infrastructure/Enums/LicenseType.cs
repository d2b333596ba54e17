namespace uFDI.Infrastructure.Enums
{
    /// <summary>
    /// The licence under which the product runs.
    /// </summary>
    public enum LicenseType
    {
        Trial,
        Standard
    }
}
