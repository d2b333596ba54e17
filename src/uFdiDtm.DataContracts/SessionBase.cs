using System;
using System.Security.Cryptography;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// General session object, just store the session id and the resource information
    /// </summary>
    public abstract class SessionBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionBase"/> class.
        /// </summary>
        /// <param name="resourceInfo">The resource information.</param>
        /// <param name="activeSignalInterval">The active signal interval.</param>
        public SessionBase(ResourceInfo resourceInfo, ref int activeSignalInterval)
        {
            // Each session gets a fresh random identifier; it cannot be set later because the
            // setter is private.
            SessionId = Guid.NewGuid();
            // A virtual call from the base constructor: the derived override runs before the
            // derived constructor body, so it must not rely on derived fields set there. The ref
            // lets the override report the interval actually chosen back to the caller.
            ActiveSignalInterval = DecideActiveSignalInterval(ref activeSignalInterval);
            // Local time is taken as the start of activity; derived types decide validity from
            // this value and the interval.
            LastSessionActiveTime = DateTime.Now;
            this.ResourceInfo = resourceInfo;
        }

        /// <summary>
        /// Gets the resource information.
        /// </summary>
        /// <value>
        /// The resource information.
        /// </value>
        public ResourceInfo ResourceInfo { get; private set; }

        /// <summary>
        /// Gets the session id.
        /// </summary>
        /// <value>
        /// The session id.
        /// </value>
        public Guid SessionId { get; private set; }

        /// <summary>
        /// Gets the active signal interval.
        /// </summary>
        /// <value>
        /// The active signal interval.
        /// </value>
        public int ActiveSignalInterval { get; private set; }

        /// <summary>
        /// Gets or sets the last session active time.
        /// </summary>
        /// <value>
        /// The last session active time.
        /// </value>
        public DateTime LastSessionActiveTime { get; set; }

        /// <summary>
        /// Determines whether this instance is valid session.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid session; otherwise, <c>false</c>.
        /// </returns>
        public abstract bool IsValidSession();

        /// <summary>
        /// Updates the session active time.
        /// </summary>
        public abstract void UpdateSessionActiveTime();

        /// <summary>
        /// Decides the active signal interval.
        /// </summary>
        /// <param name="activeSignalInterval">The active signal interval.</param>
        /// <returns></returns>
        public abstract int DecideActiveSignalInterval(ref int activeSignalInterval);

        /// <summary>
        /// Removes the resource information.
        /// </summary>
        public void RemoveResourceInfo()
        {
            // After this, ResourceInfo is null, so readers of it must handle a session whose
            // resource information has been removed.
            ResourceInfo = null;
        }
    }
}
