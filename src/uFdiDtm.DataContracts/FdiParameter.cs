using System.Collections.Generic;
using System.Runtime.Serialization;

using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Implements a FDIParameter
    /// </summary>
    [DataContract]
    public class FdiParameter
    {
	    /// <summary>
	    /// Gets or sets binary data
	    /// </summary>
	    [DataMember(IsRequired = true)]
	    public IEnumerable<byte> BinaryData { get; set; }

	    /// <summary>
        /// Gets or sets the type of the EDD variable.
        /// </summary>
	    [DataMember(IsRequired = true)]
	    public EDDVariableType EDDVariableType { get; set; }

        /// <summary>
        /// Gets or sets the node path.
        /// </summary>
	    [DataMember(IsRequired = true)]
	    public string NodePath { get; set; }

        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
	    [DataMember(IsRequired = true)]
	    public StatusCode StatusCode { get; set; }

	    /// <summary>
        /// Gets or sets the value.
        /// </summary>
	    [DataMember(IsRequired = true)]
        public DataValue Value { get; set; }
    }
}
