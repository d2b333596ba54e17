namespace FENTALIX.Ui.Resources.Strings
{
    /// <summary>
    /// The string tables of the user interface live in this namespace, one for each language:
    /// Resources-EN, -RU, -ZH, -FR, -DE, -JA, -ES and -IT, read through a ResourceManager.
    /// </summary>
    internal static class StringTables
    {
    }
}
