namespace Fdi.DeviceModelServices.Managed.Communication
{
  public class CommunicationError
  {
    /// <summary>
    /// Any of the strings may be null, since the constructor does not check them.
    /// </summary>
    public CommunicationError(CommunicationErrors error, string errorCode, string errorDescriptor)
    {
      _error = error;
      _errorCode = errorCode;
      _errorDescriptor = errorDescriptor;
    }

    /// <summary>Gets the error code</summary>
    public CommunicationErrors GetError()
    {
      return _error;
    }

    /// <summary>Gets the error string specific for the communication protocol</summary>
    public string GetErrorCode()
    {
      return _errorCode;
    }

    /// <summary>Gets the error description in human readable format</summary>
    public string GetErrorDescriptor()
    {
      return _errorDescriptor;
    }

    private CommunicationErrors _error;
    private string _errorCode;
    private string _errorDescriptor;
  }
}
