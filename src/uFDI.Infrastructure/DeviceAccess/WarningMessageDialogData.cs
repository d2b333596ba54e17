using System;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Holds the text shown in a warning message dialog.
    /// </summary>
    [Serializable]
    public class WarningMessageDialogData
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the message text.
        /// </summary>
        /// <value>The message text.</value>
        public string MessageText
        {
            // This type has no DataContract attributes, so it is only supported by serializers
            // that use the Serializable attribute.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the details.
        /// </summary>
        /// <value>The details.</value>
        public string Details
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
