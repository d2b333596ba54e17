using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines the data for a read method
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class ReadSpecifier : uFdiDataType<ReadSpecifier>
    {
        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="ReadSpecifier"/> class.
        /// </summary>
        /// <param name="node">
        /// The node whose attribute should be read.
        /// </param>
        /// <param name="attribute">
        /// The attribute to read.
        /// </param>
        public ReadSpecifier(NodeSpecifier node, AttributeType attribute)
            : this(node, attribute, null)
        {
        }

        /// <summary>
        /// Create a new instance of the <see cref="ReadSpecifier"/> class.
        /// </summary>
        /// <param name="node">
        /// The node whose attribute should be read.
        /// </param>
        /// <param name="attribute">
        /// The attribute to read.
        /// </param>
        /// <param name="range">
        /// The range of indicies to read.
        /// </param>
        [CLSCompliant(false)]
        public ReadSpecifier(NodeSpecifier node, AttributeType attribute, ArrayIndexRange range)
        {
            // The two-argument overload passes null for range, which means the whole attribute is
            // read.
            Node = node;
            Attribute = attribute;
            Range = range;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the node attribute to read.
        /// </summary>
        /// <value>The node attribute.</value>
        [DataMember(IsRequired = true)]
        public AttributeType Attribute
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the node to read.
        /// </summary>
        /// <value>The node.</value>
        [DataMember(IsRequired = true)]
        public NodeSpecifier Node
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the range of nodes to read.
        /// </summary>
        /// <value>The range of nodes to read.</value>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public ArrayIndexRange Range
        {
            // Null when no range was given, even though the member is marked required in the data
            // contract.
            get;
            private set;
        }

        #endregion Public Properties
    }
}
