using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type sbyte.
    /// </summary>
    [Serializable]
    [DataContract]
    [CLSCompliant(false)]
    public sealed class SByteValue : DataValue<sbyte>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SByteValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public SByteValue(sbyte value)
            : base(value, DataType.SByteDataType)
        {
        }

        #endregion Public Constructors
    }
}
