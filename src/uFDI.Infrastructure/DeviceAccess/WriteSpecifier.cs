using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the data for a Write method.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class WriteSpecifier : uFdiDataType<WriteSpecifier>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WriteSpecifier"/> class.
        /// </summary>
        /// <param name="node">
        /// The node to which the value should be written.
        /// </param>
        /// <param name="value">
        /// The value to write.
        /// </param>
        public WriteSpecifier(NodeSpecifier node, DataValue value)
        {
            // This overload leaves Range null, which means no index range applies to the write.
            Node = node;
            Value = value;
        }

        /// <summary>
        /// Initializes a new instance of the WriteSpecifier class.
        /// </summary>
        /// <param name="node">
        /// The node to which the value should be written.
        /// </param>
        /// <param name="value">
        /// The value to write.
        /// </param>
        /// <param name="range">
        /// The range of indicies within the value to write.
        /// </param>
        [CLSCompliant(false)]
        public WriteSpecifier(NodeSpecifier node, DataValue value, ArrayIndexRange range)
        {
            Node = node;
            Value = value;
            // The three-argument overload stores range as passed, and null is accepted.
            Range = range;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the node to which the value is to be written.
        /// </summary>
        /// <value>The node.</value>
        [DataMember(IsRequired = true)]
        public NodeSpecifier Node
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the range of indicies within the value to write.
        /// </summary>
        /// <value>The range of indicies.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public ArrayIndexRange Range
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the value to write.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(IsRequired = true)]
        public DataValue Value
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
