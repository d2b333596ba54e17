using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.Dtm.Ui
{
    /// <summary>
    /// Representation of the EDD application specific action list item (function interface IAmsEddBrowser::GetApplicationSpecificActions).
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class ApplicationSpecificActionItem : uFdiDataType<ApplicationSpecificActionItem>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationSpecificActionItem"/> class.
        /// </summary>
        public ApplicationSpecificActionItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationSpecificActionItem"/> class with  specified parameters.
        /// </summary>
        /// <param name="enabled">Specifies if the action item is enabled.</param>
        /// <param name="actionId">The action identifier. This identifier is used by the Frame Application to notify the DTM about the selection of the item using the IAmsApplicationSingleAction::ExecuteApplicationSpecificAction function interface.</param>
        /// <param name="label">The text that has to be displayed in the Frame Application.</param>
        /// <param name="descriptor">Provides data to the DTM that is interpreted by the DTM during the execution of the specific action. This parameter can be null when no additional data is needed for the current action item.</param>
        public ApplicationSpecificActionItem(bool enabled, int actionId, string label, string descriptor)
        {
            // The parameter order is enabled, actionId, label, descriptor. The properties are
            // assigned in a different order, which has no effect.
            ActionId = actionId;
            Enabled = enabled;
            Label = label;
            // The constructor documentation allows null when the action needs no extra data. The
            // member is still marked required in the data contract.
            Descriptor = descriptor;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the action identifier.
        /// </summary>
        /// <value>The action identifier.</value>
        [DataMember(IsRequired = true)]
        public int ActionId
        {
            // Passed back to the DTM to say which item the user selected, so it must be unique
            // within one action list.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the descriptor.
        /// </summary>
        /// <value>The descriptor.</value>
        [DataMember(IsRequired = true)]
        public string Descriptor
        {
            // Data the DTM interprets while it runs the action. It may be null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ApplicationSpecificActionItem"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        [DataMember(IsRequired = true)]
        public bool Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        [DataMember(IsRequired = true)]
        public string Label
        {
            get;
            set;
        }

        #endregion
    }
}
