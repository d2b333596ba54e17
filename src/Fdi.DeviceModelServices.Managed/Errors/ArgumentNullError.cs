/*
 * Error for a null argument, always carrying the message "Argument is null" and StatusCode.Bad.
 * The offending parameter's name is kept in the read-only ArgumentName.
 */
namespace Fdi.DeviceModelServices.Managed.Errors
{
    public class ArgumentNullError : Error
    {
        private string _argumentName;
        public ArgumentNullError(string argumentName) : base("Argument is null", StatusCode.Bad)
        {
            _argumentName = argumentName;
        }

        public string ArgumentName
        {
            get { return _argumentName; }
        }


    }
}
