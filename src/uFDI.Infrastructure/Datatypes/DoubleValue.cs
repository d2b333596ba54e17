using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type double.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DoubleValue : DataValue<double>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public DoubleValue(double value)
            : base(value, DataType.DoubleDataType)
        {
        }

        #endregion Public Constructors
    }
}
