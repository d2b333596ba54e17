using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Contains one node found while browsing a device.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BrowseResult : uFdiDataType<BrowseResult>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BrowseResult"/> class.
        /// </summary>
        /// <param name="nodePath">
        /// The path to the node.
        /// </param>
        /// <param name="name">
        /// The name of the node.
        /// </param>
        /// <param name="label">
        /// The label of the node.
        /// </param>
        public BrowseResult(string nodePath, string name, string label)
        {
            // None of the arguments are checked, so null values are stored as passed.
            NodePath = nodePath;
            Name = name;
            Label = label;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the node path.
        /// </summary>
        /// <value>The node path.</value>
        [DataMember(IsRequired = true)]
        public string NodePath
        {
            // All three members are required in the data contract, so each browse result must
            // carry a path, a name and a label.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the node.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the node.
        /// </summary>
        /// <value>The label.</value>
        [DataMember(IsRequired = true)]
        public string Label
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
