// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt
{
    /// <summary>
    /// The user logged on to the frame.
    /// </summary>
    public class UserInfo
    {
        public UserLevel Level { get; set; }
    }
}
