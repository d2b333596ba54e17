using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Defines a specific node to access.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NodeSpecifier : uFdiDataType<NodeSpecifier>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new NodeSpecifier class.
        /// </summary>
        /// <param name="nodePath">
        /// Specifies the path to the node.  Use dots (.) as the path separator and use square
        /// brackets if an index or subscript is needed in the hierarchy (for example index 2 =
        /// <code>[2]</code>).
        /// </param>
        /// <param name="useOnline">
        /// Specifies if the method should access the online device node instead of the
        /// offline variable cache.
        /// </param>
        public NodeSpecifier(string nodePath, bool useOnline)
        {
            // The path uses dots as separators and square brackets for indices, for example
            // a.b[2]. It is not parsed or validated here.
            NodePath = nodePath;
            // true reads the online device node; false reads the offline variable cache.
            UseOnline = useOnline;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the node path.
        /// </summary>
        /// <value>The node path.</value>
        [DataMember(IsRequired = true)]
        public string NodePath
        {
            // These members have private setters, so a specifier cannot be changed after it is
            // built. Make a new one instead.
            get;
            private set;
        }

        /// <summary>
        /// Gets a value indicating whether [use online].
        /// Specifies if the method should access the online device node instead of the offline variable cache.
        /// </summary>
        /// <value><c>true</c> if [use online]; otherwise, <c>false</c>.</value>
        [DataMember(IsRequired = true)]
        public bool UseOnline
        {
            get;
            private set;
        }

        #endregion Public Properties
    }
}
