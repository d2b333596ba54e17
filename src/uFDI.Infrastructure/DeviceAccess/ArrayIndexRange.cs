using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines a range of indicies within an array.
    /// </summary>
    [Serializable]
    [DataContract]
    [CLSCompliant(false)]
    public sealed class ArrayIndexRange : uFdiDataType<ArrayIndexRange>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ArrayIndexRange"/> class.
        /// </summary>
        /// <param name="startIndex">
        /// The first index of the range.
        /// </param>
        /// <param name="endIndex">
        /// The last index of the range.
        /// </param>
        public ArrayIndexRange(uint startIndex, uint endIndex)
        {
            // The order of the two bounds is not checked. Both indices are inclusive, so 2 and 4
            // cover indices 2, 3 and 4.
            StartIndex = startIndex;
            EndIndex = endIndex;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the first index of the range.
        /// </summary>
        /// <value>The start index.</value>
        [DataMember(IsRequired = true)]
        public uint StartIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last index of the range.
        /// </summary>
        /// <value>The end index.</value>
        [DataMember(IsRequired = false)]
        public uint EndIndex
        {
            // Unlike StartIndex this member is optional, so an incoming range may leave it out and
            // it then reads as 0.
            get;
            set;
        }

        #endregion Public Properties
    }
}
