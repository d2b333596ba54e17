namespace uFdiDtm.DataContracts.Catalog
{
    /// <summary>
    /// The version of the FDT frame that loads the package.
    /// </summary>
    public enum FdtVersion
    {
        Fdt1x,
        Fdt2x
    }
}
