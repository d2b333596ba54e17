// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// Names a DTM or a device type.
    /// </summary>
    public class IdentityInfo
    {
        public IdentityInfo(string id, string name, string vendor, string version)
        {
            Id = id;
            Name = name;
            Vendor = vendor;
            Version = version;
        }

        public string Id { get; }

        public string Name { get; }

        public string Vendor { get; }

        public string Version { get; }
    }
}
