using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// A list that travels as a data contract collection.
    /// </summary>
    /// <typeparam name="T">
    /// The type of the elements.
    /// </typeparam>
    [Serializable]
    [CollectionDataContract]
    public class uDTMList<T> : List<T>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new, empty instance of the <see cref="uDTMList&lt;T&gt;"/> class.
        /// </summary>
        public uDTMList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="uDTMList&lt;T&gt;"/> class with the given elements.
        /// </summary>
        /// <param name="elements">
        /// The elements of the list.
        /// </param>
        public uDTMList(T[] elements)
            : base(elements)
        {
        }

        #endregion Public Constructors
    }
}
