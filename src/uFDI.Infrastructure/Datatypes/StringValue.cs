using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type string.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class StringValue : DataValue<string>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StringValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public StringValue(string value)
            : base(value, DataType.StringDataType)
        {
        }

        #endregion Public Constructors
    }
}
