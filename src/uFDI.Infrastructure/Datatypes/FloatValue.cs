using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type float.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class FloatValue : DataValue<float>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FloatValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public FloatValue(float value)
            : base(value, DataType.FloatDataType)
        {
        }

        #endregion Public Constructors
    }
}
