// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm.CommonComponent.Contract.Configuration
{
    /// <summary>
    /// The base of the type configurations a DTM registers.
    /// </summary>
    public abstract class TypeConfiguration
    {
    }
}
