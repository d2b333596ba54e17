namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Result of performing an upload
    /// </summary>
    public class UploadResult
    {
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.
        /// </summary>
        /// <param name="resultCode">The result code of the operation.  One of Good, GoodMoreData, or Bad.</param>
        public UploadResult(StatusCode resultCode)
        {
            this._resultCode = resultCode;
        }

        /// <summary>
        /// Gets the result of the operation.
        /// </summary>
        /// <returns>One of Good, GoodMoreData, or Bad.</returns>
        public StatusCode GetResultCode()
        {
            return this._resultCode;
        }
    }
}
