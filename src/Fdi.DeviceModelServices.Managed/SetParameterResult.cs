namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Result of calling DeviceModelDevice::SetParameter.
    /// </summary>
    public class SetParameterResult
    {
        private string _path;
        private StatusCode _resultCode;

        /// <summary>
        /// Only constructor.  
        /// </summary>
        /// <param name="path">Node path to parameter which was attempted to be set.</param>
        /// <param name="resultCode">Result of the SetParameter call.</param>
        public SetParameterResult(string path, StatusCode resultCode)
        {
            // Neither argument is checked, so a null path is stored as given.
            this._resultCode = resultCode;
            this._path = path;
        }

        public StatusCode ResultCode
        {
            get
            {
                return this._resultCode;
            }
        }

        public string Path
        {
            get
            {
                return this._path;
            }
        }
    }
}
