using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type byte[] (binary data).
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class BinaryValue : DataValue<byte[]>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BinaryValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public BinaryValue(byte[] value)
            : base(value, DataType.BinaryDataType)
        {
        }

        #endregion Public Constructors
    }
}
