using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type int.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class IntValue : DataValue<int>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IntValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public IntValue(int value)
            : base(value, DataType.IntDataType)
        {
        }

        #endregion Public Constructors
    }
}
