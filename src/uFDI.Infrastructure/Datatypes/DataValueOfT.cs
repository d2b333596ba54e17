using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// A value of a certain type.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the value.
    /// </typeparam>
    [Serializable]
    [DataContract]
    public abstract class DataValue<T> : DataValue
    {
        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DataValue&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="dataType">
        /// The data type of the value.
        /// </param>
        protected DataValue(T value, DataType dataType)
        {
            Value = value;
            DataType = dataType;
        }

        #endregion Protected Constructors

        #region Public Properties

        /// <summary>
        /// Gets the data type of the value.
        /// </summary>
        /// <value>The data type.</value>
        [DataMember(IsRequired = true)]
        public DataType DataType
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(IsRequired = true)]
        public T Value
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
