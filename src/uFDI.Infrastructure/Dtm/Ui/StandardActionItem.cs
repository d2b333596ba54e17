using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.Dtm.Ui
{
    /// <summary>
    /// Same pattern as ApplicationSpecificActionItem, except the action is chosen from the
    /// StandardActionId enum and there is no label or descriptor.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class StandardActionItem : uFdiDataType<StandardActionItem>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardActionItem"/> class.
        /// </summary>
        public StandardActionItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardActionItem"/> class with specified parameters.
        /// </summary>
        /// <param name="enabled">Specifies if the action item is enabled.</param>
        /// <param name="actionId">The action identifier.</param>
        public StandardActionItem(bool enabled, StandardActionId actionId)
        {
            // The parameterless constructor leaves Enabled false and ActionId at the enum's
            // default value.
            Enabled = enabled;
            ActionId = actionId;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the action identifier.
        /// </summary>
        /// <value>The action identifier.</value>
        [DataMember(IsRequired = true)]
        public StandardActionId ActionId
        {
            // Required in the data contract, so an item without an action identifier fails
            // deserialization.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="StandardActionItem"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [DataMember(IsRequired = true)]
        public bool Enabled
        {
            get;
            set;
        }

        #endregion
    }
}
