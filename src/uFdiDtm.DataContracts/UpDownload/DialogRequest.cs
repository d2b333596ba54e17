using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.UpDownload
{
    /// <summary>
    /// Describes the DialogRequest
    /// </summary>
    [DataContract]
    public class DialogRequest
    {
        /// <summary>
        /// Gets or sets the type of the dialog.
        /// </summary>
        /// <value>
        /// The type of the dialog.
        /// </value>
        [DataMember(IsRequired = true)]
        public DialogRequestType DialogType { get; set; }

        /// <summary>
        /// Gets or sets a title / message for the dialog.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets further details for the dialog. May be null depending on the Dialog Type.
        /// </summary>
        /// <value>
        /// The details.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Details { get; set; }

        /// <summary>
        /// Gets or sets a value indicating the progress status.
        /// </summary>
        /// <value>
        /// The progress in percent.
        /// </value>
        [DataMember(IsRequired = true)]
        public float ProgressInPercent { get; set; }
    }
}
