using System.Runtime.Serialization;

using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts.UpDownload
{
    /// <summary>
    /// Describes the Download operation result
    /// </summary>
    [DataContract]
    public class DownloadResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadResult"/> class.
        /// </summary>
        /// <param name="resultCode">The result code.</param>
        public DownloadResult(StatusCode resultCode)
        {
            // The result code is fixed at construction and is the only content of a download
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
