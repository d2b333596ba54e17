using System.Runtime.Serialization;

using uFdiDtm.DataContracts.Catalog;
using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Represents the result of the SetParameter method.
    /// </summary>
    [DataContract]
    public class SetParameterResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetParameterResult"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="resultCode">The result code.</param>
        public SetParameterResult(string path, StatusCode resultCode)
        {
            // Path is the parameter path written and ResultCode that write's own outcome; both
            // stay settable so the contract can be filled in after construction.
            Path = path;
            ResultCode = resultCode;
        }

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the result code.
        /// </summary>
        /// <value>
        /// The result code.
        /// </value>
        [DataMember(IsRequired = true)]
        public StatusCode ResultCode { get; set; }
    }
}
