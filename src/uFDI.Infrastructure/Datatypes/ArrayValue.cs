using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// A datatype that holds a list of other datatypes.
    /// </summary>
    /// <typeparam name="T">
    /// The type that the array will contain.
    /// </typeparam>
    [Serializable]
    [DataContract]
    public sealed class ArrayValue<T> : DataValue<uDTMList<T>>
        where T : uFdiDataType<T>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayValue&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="elements">
        /// An array of 'T' to include in the array.
        /// </param>
        public ArrayValue(T[] elements)
            : this(new uDTMList<T>(elements))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayValue&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="elements">
        /// The elements to include in the array.
        /// </param>
        public ArrayValue(uDTMList<T> elements)
            : base(elements, DataType.Array)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayValue&lt;T&gt;"/> class.
        /// </summary>
        public ArrayValue()
            : this((uDTMList<T>)null)
        {
        }
        #endregion
    }
}
