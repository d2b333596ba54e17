// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// A protocol a device type communicates through, and in which role.
    /// </summary>
    public class BusCategory
    {
        public enum CategoryType
        {
            Primary,
            Secondary
        }

        public BusCategory(string protocolId, CategoryType type)
        {
            ProtocolId = protocolId;
            Type = type;
        }

        public string ProtocolId { get; }

        public CategoryType Type { get; }
    }
}
