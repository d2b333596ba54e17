using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type long.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class LongValue : DataValue<long>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LongValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public LongValue(long value)
            : base(value, DataType.LongDataType)
        {
        }

        #endregion Public Constructors
    }
}
