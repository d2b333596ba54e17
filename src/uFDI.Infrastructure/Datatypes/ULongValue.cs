using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type ulong.
    /// </summary>
    [Serializable]
    [DataContract]
    [CLSCompliant(false)]
    public sealed class ULongValue : DataValue<ulong>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ULongValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public ULongValue(ulong value)
            : base(value, DataType.ULongDataType)
        {
        }

        #endregion Public Constructors
    }
}
