using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type byte.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class ByteValue : DataValue<byte>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ByteValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public ByteValue(byte value)
            : base(value, DataType.ByteDataType)
        {
        }

        #endregion Public Constructors
    }
}
