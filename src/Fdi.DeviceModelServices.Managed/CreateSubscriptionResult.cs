using uFDI.Infrastructure.DeviceAccess;

namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Just a container for the created session.
    /// </summary>
    public class CreateSubscriptionResult
    {
    private SubscriptionId _Id;
    private uint _RevisedUpdateRate;

        /// <summary>
        /// Constructor
        /// </summary>
        public CreateSubscriptionResult (SubscriptionId id, uint revisedUpdateRate)
        {
            _Id = id;
            _RevisedUpdateRate = revisedUpdateRate;
        }

        /// <summary>
        /// Getter
        /// </summary>
        public SubscriptionId Id
        {
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Getter
        /// </summary>
        public uint RevisedUpdateRate
        {
            get
            {
                return _RevisedUpdateRate;
            }
        }
    }
}
