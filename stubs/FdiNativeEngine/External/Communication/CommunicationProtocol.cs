// Stand-in for the native C++ FDI device model services engine (not rebuilt here): only what
// the managed layer reads.
namespace Fdi.DeviceModelServices.Datatypes.External.Communication
{
    /// <summary>
    /// Stand-in for the engine's communication protocol.
    /// </summary>
    public struct CommunicationProtocol
    {
        public enum Protocol
        {
            HART,
            FF,
            Isa100,
            Profibus,
            Profinet,
            Generic
        }
    }
}
