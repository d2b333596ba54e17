namespace Fdi.DeviceModelServices.Managed.Communication
{
    /// <summary>
    /// Represents the different fieldbuses supported by FDI, but can be used for other protocials also
    /// </summary>
    public enum CommunicationProtocol
    {
        /// <summary>
        /// HART protocol
        /// </summary>
        HART = 1,

        /// <summary>
        /// FoundationFieldbus protocol
        /// </summary>
        FF = 2,

        /// <summary>
        /// ISA100 protocol
        /// </summary>
        ISA100 = 3,

        /// <summary>
        /// ProfiBus protocol
        /// </summary>
        PROFIBUS = 4,

        /// <summary>
        /// ProfiNet protocol
        /// </summary>
        PROFINET = 5,

        /// <summary>
        /// A generic communication protocol
        /// </summary>
        GENERIC = 6
    }
}
