using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value that holds access rights.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class AccessRightsValue : DataValue<AccessRight>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRightsValue"/> class.
        /// </summary>
        public AccessRightsValue()
            : this(AccessRight.None)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessRightsValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The access rights.
        /// </param>
        public AccessRightsValue(AccessRight value)
            : base(value, DataType.AccessRights)
        {
        }

        #endregion Public Constructors
    }
}
