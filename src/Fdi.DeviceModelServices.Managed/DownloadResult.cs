namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Result of a download call
    /// </summary>
    public class DownloadResult
    {
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.
        /// </summary>
        /// <param name="resultCode">The result of the download operation. One of Good, GoodMoreData, or Bad.</param>
        public DownloadResult(StatusCode resultCode)
        {
            this._resultCode = resultCode;
        }

        /// <summary>
        /// Gets the result of the download operation.
        /// </summary>
        /// <returns>One of Good, GoodMoreData, or Bad.</returns>
        public StatusCode GetResultCode()
        {
            return this._resultCode;
        }
    }
}
