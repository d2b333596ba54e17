namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Identifies one call of the device model services.
    /// </summary>
    public struct CallIdentifier
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CallIdentifier"/> struct.
        /// </summary>
        /// <param name="id">The identifier of the call.</param>
        public CallIdentifier(ulong id)
        {
            Id = id;
        }

        /// <summary>
        /// Gets the identifier of the call.
        /// </summary>
        public ulong Id { get; }
    }
}
