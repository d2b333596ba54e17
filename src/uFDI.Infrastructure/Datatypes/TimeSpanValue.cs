using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type TimeSpan.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class TimeSpanValue : DataValue<TimeSpan>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSpanValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public TimeSpanValue(TimeSpan value)
            : base(value, DataType.TimeSpanDataType)
        {
        }

        #endregion Public Constructors
    }
}
