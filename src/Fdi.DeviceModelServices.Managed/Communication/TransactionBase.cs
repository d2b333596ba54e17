using System;
using System.Collections.Generic;
using System.Linq;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Wrapper class to support various CommunicationParameter accesses</summary>
  internal sealed class CommunicationParameter<T>
  {
    /// <summary>
    /// Gets the given value with its static type.
    /// </summary>
    public static T Get(object genericValue, string name)
    {
      return Get(genericValue, name, false);
    }

    /// <summary>
    /// Gets the given value with its static type.
    /// </summary>
    public static T Get(object genericValue, string name, bool allowNull)
    {
      T value = default(T);

      // A null value passes only when allowNull is set, and then the result is default(T), for
      // example 0 for uint.
      if (genericValue == null)
      {
        if (!allowNull)
          throw new ArgumentException(string.Format("Communication parameter '{0}' is null", name), "parameters");
      }
      else
      {
        try
        {
          // This is an unboxing cast, so a value type must match exactly. A boxed int asked for as
          // ushort throws InvalidCastException, which is rethrown as ArgumentException.
          value = (T)genericValue;
        }
        catch (InvalidCastException ex)
        {
          throw new ArgumentException(string.Format("Communication parameter '{0}' has invalid type '{1}' (expected '{2}')", name, genericValue.GetType().ToString(), typeof(T).ToString()), "parameters", ex);
        }
      }

      return value;
    }

    /// <summary>
    /// Fetches a specified communication parameter out of a dictionary.
    /// </summary>
    public static T Get(Dictionary<string, object> parameters, string name)
    {
      return Get(parameters, name, false);
    }

    /// <summary>
    /// Fetches a specified communication parameter out of a dictionary.
    /// </summary>
    public static T Get(Dictionary<string, object> parameters, string name, bool allowNull)
    {
      object genericValue = null;

      // A missing key is tolerated when allowNull is set. genericValue stays null and leads to
      // default(T).
      if (!parameters.TryGetValue(name, out genericValue) && !allowNull)
      {
        throw new ArgumentException(string.Format("Communication parameter '{0}' is missing", name), "parameters");
      }

      return Get(genericValue, name, allowNull);
    }
  }
  
  /// <summary>Base class that represents the communication transaction</summary>
  public abstract class TransactionBase
  {
    /// <summary>Constructor</summary>
    protected TransactionBase(Dictionary<string, object> parameters)
    {
      // Only the id and protocol are copied from the input dictionary. Subclasses add their own
      // keys through SetParameter.
      _parameters = new Dictionary<string, object>();

      string transactionId = CommunicationParameter<string>.Get(parameters, ParamKeyTransactionId);
      _parameters[ParamKeyTransactionId] = transactionId;

      CommunicationProtocol protocol = CommunicationParameter<CommunicationProtocol>.Get(parameters, ParamKeyCommunicationProtocol);
      _parameters[ParamKeyCommunicationProtocol] = protocol;
    }

    /// <summary>
    /// The values are not validated here, so a null transaction id is accepted.
    /// </summary>
    protected TransactionBase(string transactionId, CommunicationProtocol protocol)
    {
      _parameters = new Dictionary<string, object>
      {
        [ParamKeyTransactionId] = transactionId,
        [ParamKeyCommunicationProtocol] = protocol
      };
    }

    protected void SetParameter(string name, object value)
    {
      _parameters[name] = value;
    }

    /// <summary>Gets the transaction ID</summary>
    public string GetTransactionId()
    {
      // This throws KeyNotFoundException only if the key was removed, and both constructors always
      // set it.
      return (string)_parameters[ParamKeyTransactionId];
    }

    /// <summary>Gets the communication protocol</summary>
    public CommunicationProtocol GetCommunicationProtocol()
    {
      return (CommunicationProtocol)_parameters[ParamKeyCommunicationProtocol];
    }

    /// <summary>Returns whether the communication parameter with the given name exists</summary>
    public bool HasParameter(string name)
    {
      return _parameters.ContainsKey(name);
    }

    /// <summary>Gets the communication parameter with the given name</summary>
    public object GetParameter(string name)
    {
      // This throws KeyNotFoundException for an unknown name. Check HasParameter first when the
      // key is optional.
      return _parameters[name];
    }

    public System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetParameters()
    {
      // The result is a live view over the internal dictionary, so it reflects later SetParameter
      // calls.
      return _parameters.AsEnumerable();
    }

    public Dictionary<string, object>.KeyCollection GetParameterNames()
    {
      return _parameters.Keys;
    }

    /// <summary>
    /// These keys are static and not readonly, so reassigning one changes lookups for every
    /// transaction.
    /// </summary>
    protected static string ParamKeyTransactionId = "TransactionId";
    protected static string ParamKeyCommunicationProtocol = "CommunicationProtocol";

    private Dictionary<string, object> _parameters;
  }
  
  /// <summary>Base class to represent a transaction request</summary>
  public abstract class TransactionRequest : TransactionBase
  {
    /// <summary>Constructor</summary>
    protected TransactionRequest(string transactionId, CommunicationProtocol protocol)
      : base(transactionId, protocol)
    {
    }
  }
  
  /// <summary>Base class to represent a transaction response</summary>
  public abstract class TransactionResponse : TransactionBase
  {
    /// <summary>Constructor</summary>
    public TransactionResponse(Dictionary<string, object> parameters)
      : base(parameters)
    {
      // Error info is optional. A missing key stores null, which HasError reports as no error.
      CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(parameters, ParamKeyErrorInfo, true);

      SetParameter(ParamKeyErrorInfo, errorInfo);

      // All input entries are copied afterwards and overwrite earlier values, so a supplied
      // ErrorInfo, id or protocol replaces the validated ones.
      foreach (KeyValuePair<string, object> pair in parameters)
        SetParameter(pair.Key, pair.Value);
    }

    protected TransactionResponse(string transactionId, CommunicationProtocol protocol, CommunicationError errorInfo)
      : base(transactionId, protocol)
    {
      SetParameter(ParamKeyErrorInfo, errorInfo);
    }

    /// <summary>Returns whether an error occured when processing the transaction</summary>
    public bool HasError()
    {
      // The error is present exactly when the ErrorInfo entry is non-null.
      return GetParameter(ParamKeyErrorInfo) != null;
    }

    /// <summary>Gets the error information</summary>
    public CommunicationError GetErrorInfo()
    {
      return (CommunicationError)GetParameter(ParamKeyErrorInfo);
    }

    protected static string ParamKeyErrorInfo = "ErrorInfo";
  }
}
