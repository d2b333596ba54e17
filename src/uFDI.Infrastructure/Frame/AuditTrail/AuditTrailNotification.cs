using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.Frame.AuditTrail
{
    /// <summary>
    /// Represents an audit trail write operation of a DTM or Frame and is used as input parameter of method IAmsAuditTrail::WriteAuditTrail.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class AuditTrailNotification : uFdiDataType<AuditTrailNotification>
    {
        /// <summary>
        /// Gets or sets the descriptor of the notified audit trail entry.
        /// </summary>
        /// <value>The descriptor.</value>
        [DataMember(IsRequired = true)]
        public string Descriptor
        {
            // Required in the data contract. The constructor stores the descriptor without
            // checking it.
            get;
            set;
        }



        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailNotification"/> class.
        /// </summary>
        /// <param name="descriptor">The descriptor to be notified.</param>
        public AuditTrailNotification(string descriptor)
        {
            // This is the only constructor, so every notification is created with a descriptor,
            // which may be null.
            Descriptor = descriptor;
        }

        #endregion Public Constructors
    }
}
