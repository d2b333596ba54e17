namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Just a container for the monitored item identifier.
    /// </summary>
    public class MonitoredItemId
    {
        private uint _Id;

        /// <summary>
        /// Constructor.
        /// </summary>
        public MonitoredItemId (uint id)
        {
            _Id = id;
        }

        /// <summary>
        /// Gets the monitored item identifier
        /// </summary>
        public uint Id
        {
            get
            {
                return _Id;
            }
        }
    }
}
