using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.PackageInstanceManagement
{
    /// <summary>
    /// Describes the entrypoint of a device.
    /// This is a marker node identified during the tree building by the host.
    /// It is a pointer to an node in the Device tree provided by a client application.
    /// </summary>
    [DataContract]
    public class EntryPoint
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntryPoint"/> class.
        /// </summary>
        /// <param name="nodePath">The node path.</param>
        /// <param name="rootMenuPath">The root menu bath.</param>
        /// <param name="systemLabel">The system label of the entry point.</param>
        public EntryPoint(string nodePath, string rootMenuPath, string systemLabel = "")
        {
            // The system label defaults to empty rather than null when not supplied.
            NodePath = nodePath;
            RootMenuPath = rootMenuPath;
            // Only NodePath takes part in Equals, so entry points with the same node path but
            // different root menus or labels are treated as equal.
            SystemLabel = systemLabel;
        }

        /// <summary>
        /// Gets the node path.
        /// </summary>
        /// <value>
        /// The node path.
        /// </value>
        [DataMember(IsRequired = true)]
        public string NodePath { get; private set; }

        /// <summary>
        /// Gets the root menu path.
        /// </summary>
        /// <value>
        /// The root menu path.
        /// </value>
        [DataMember(IsRequired = true)]
        public string RootMenuPath { get; private set; }


        /// <summary>
        /// Gets the label in the designated system language if the entry point is a MenuPageReference 
        /// that has any kind of label buildin.
        /// </summary>
        /// <value>
        /// The label of the entry point.
        /// </value>
        [DataMember(IsRequired = true)]
        public string SystemLabel { get; private set; }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or non-EntryPoint argument is not equal.
            EntryPoint entryPoint = obj as EntryPoint;
            return entryPoint != null && this.NodePath == entryPoint.NodePath;
        }

        /// <summary>
        /// Returns a hash code from the node path, the only member Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return NodePath == null ? 0 : NodePath.GetHashCode();
        }

        /// <summary>
        /// Overwritten ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Used for diagnostics; null members print as empty text.
            return string.Format("NodePath={0}; RootMenuPath={1}; SystemLabel={2}", NodePath, RootMenuPath, SystemLabel);
        }
    }
}
