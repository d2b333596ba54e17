using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Represents an ID for a subscription.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class SubscriptionId : BaseId<SubscriptionId>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionId"/> class.
        /// </summary>
        /// <param name="revisedUpdateRate">
        /// The revised update rate for the subscription in milliseconds.
        /// </param>
        public SubscriptionId(uint revisedUpdateRate)
        {
            // This is a value the server revised, in milliseconds. The ID value itself comes from
            // BaseId.
            RevisedUpdateRate = revisedUpdateRate;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the update rate for the subscription, expressed in milliseconds.
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint RevisedUpdateRate
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
