using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// The base of the identifiers that the FDI server hands out.
    /// </summary>
    /// <typeparam name="T">
    /// The identifier type that derives from this class.
    /// </typeparam>
    [Serializable]
    [DataContract]
    public abstract class BaseId<T> : uFdiDataType<T>
    {
        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseId&lt;T&gt;"/> class with a new identifier.
        /// </summary>
        protected BaseId()
        {
            Id = Guid.NewGuid();
        }

        #endregion Protected Constructors

        #region Public Properties

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember(IsRequired = true)]
        public Guid Id
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
