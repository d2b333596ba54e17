// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Hart
{
    /// <summary>
    /// The HART protocol as the frame knows it.
    /// </summary>
    public static class HartBasicInfo
    {
        public const string ProtocolId = "HART";

        public static BusCategory CreateBusCategory(BusCategory.CategoryType type)
        {
            return new BusCategory(ProtocolId, type);
        }
    }
}
