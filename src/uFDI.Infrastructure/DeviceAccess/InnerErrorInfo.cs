using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Describes the error that occurred.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InnerErrorInfo
    {
        #region Public Constructors

        /// <summary>
        /// Initializes the error to be a certain symbolic ID.
        /// </summary>
        /// <param name="symbolicId">
        /// The symbolic ID of the error.
        /// </param>
        /// <param name="errorText">
        /// An error message to accompany the symbolic ID.
        /// </param>
        public InnerErrorInfo(string symbolicId, LocalizedText errorText)
        {
            ErrorText = errorText;
            SymbolicId = symbolicId;
        }

        /// <summary>
        /// Initializes the error to be a certain symbolic ID.
        /// </summary>
        /// <param name="symbolicId">
        /// The symbolic ID of the error.
        /// </param>
        public InnerErrorInfo(string symbolicId)
        {
            // Only the symbolic ID is set, so ErrorText is null.
            ErrorText = null;
            SymbolicId = symbolicId;
        }

        /// <summary>
        /// Initializes the error with a localized error message and no symbolic ID.
        /// </summary>
        /// <param name="errorText">
        /// An error message.
        /// </param>
        public InnerErrorInfo(LocalizedText errorText)
        {
            // Only the text is set, so SymbolicId is null. Both members are still required in the
            // data contract and are serialized as null.
            ErrorText = errorText;
            SymbolicId = null;
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        [DataMember(IsRequired = true)]
        public LocalizedText ErrorText
        {
            // This is an ordinary public setter, so either member can be replaced after
            // construction.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the symbolic id.
        /// </summary>
        /// <value>The symbolic id.</value>
        [DataMember(IsRequired = true)]
        public string SymbolicId
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
