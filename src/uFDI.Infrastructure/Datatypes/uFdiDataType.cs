using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// The base of every data type that travels between the DTM and the FDI server.
    /// </summary>
    /// <typeparam name="T">
    /// The data type that derives from this class.
    /// </typeparam>
    [Serializable]
    [DataContract]
    public abstract class uFdiDataType<T>
    {
        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="uFdiDataType&lt;T&gt;"/> class.
        /// </summary>
        protected uFdiDataType()
        {
        }

        #endregion Protected Constructors
    }
}
