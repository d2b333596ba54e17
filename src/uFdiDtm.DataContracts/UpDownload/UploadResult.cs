using System.Runtime.Serialization;

using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts.UpDownload
{
    /// <summary>
    /// Describes the Upload operation result
    /// </summary>
    [DataContract]
    public class UploadResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UploadResult"/> class.
        /// </summary>
        /// <param name="resultCode">The result code.</param>
        public UploadResult(StatusCode resultCode)
        {
            // The result code is fixed at construction and is the only content of an upload
            // result.
            ResultCode = resultCode;
        }

        /// <summary>
        /// Gets the result code.
        /// </summary>
        /// <value>
        /// The result code.
        /// </value>
        [DataMember(IsRequired = true)]
        public StatusCode ResultCode { get; private set; }
    }
}
