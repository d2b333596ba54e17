using System;

namespace uFDI.Infrastructure.Dtm.Ui
{
    /// <summary>
    /// Marks the UIP class which contains the activation method.
    /// </summary>
    [global::System.AttributeUsage(AttributeTargets.Class)]
    public sealed class UIPActivationClassAttribute : Attribute
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UIPActivationClassAttribute"/> class.
        /// </summary>
        public UIPActivationClassAttribute()
        {
        }

        #endregion
    }
}
