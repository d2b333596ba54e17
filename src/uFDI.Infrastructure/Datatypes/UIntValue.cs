using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type uint.
    /// </summary>
    [Serializable]
    [DataContract]
    [CLSCompliant(false)]
    public sealed class UIntValue : DataValue<uint>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UIntValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public UIntValue(uint value)
            : base(value, DataType.UIntDataType)
        {
        }

        #endregion Public Constructors
    }
}
