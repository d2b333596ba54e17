using System.Runtime.Serialization;


namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Identification of the possible configurations of a FDI packge.
    /// </summary>
    [DataContract ]
    public class Template
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Template"/> class.
        /// </summary>
        /// <param name="name">The name of the template.</param>
        /// <param name="label">The label of the template.</param>
        /// <param name="help">The help of the template.</param>
        public Template(string name, string label, string help)
        {
            // Name, label and help are stored unchecked; each is required in the contract, so a
            // null value is still sent as a present but null member.
            Name = name;
            Label = label;
            Help = help;
        }

        /// <summary>
        /// Gets the name of the template.
        /// </summary>
        /// <value>
        /// The name of the template.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Name { get;  private set; }

        /// <summary>
        /// Gets the label of the template
        /// </summary>
        /// <value>
        /// The label of the template
        /// </value>
        [DataMember(IsRequired = true)]
        public string Label { get; private set; }

        /// <summary>
        /// Gets the help of the template.
        /// </summary>
        /// <value>
        /// The help of the template.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Help { get;  private set; }
    }
}
