using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type bool.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class BooleanValue : DataValue<bool>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public BooleanValue(bool value)
            : base(value, DataType.BooleanDataType)
        {
        }

        #endregion Public Constructors
    }
}
