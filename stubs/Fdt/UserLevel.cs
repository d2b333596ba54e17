// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// The role of the user logged on to the frame.
    /// </summary>
    public enum UserLevel
    {
        Observer,
        Operator,
        Maintenance,
        PlanningEngineer,
        Administrator
    }
}
