using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// Represents a value of the type DateTime.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DateTimeValue : DataValue<DateTime>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DateTimeValue"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public DateTimeValue(DateTime value)
            : base(value, DataType.DateTimeDataType)
        {
        }

        #endregion Public Constructors
    }
}
