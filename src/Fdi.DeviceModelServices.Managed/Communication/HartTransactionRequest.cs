using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Class represents a HART communication transaction</summary>
  public class HartTransactionRequest : TransactionRequest
  {
    /// <summary>
    /// Casts the given communication transaction to a HART communication transaction.
    /// </summary>
    public static HartTransactionRequest Cast(TransactionRequest genericTransaction)
    {
      // Each field is re-read and type-checked, so a generic request with a missing or wrongly
      // typed field throws instead of producing a partial object. GetParameter itself throws
      // KeyNotFoundException for an absent key.
      string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
      // The command number must be boxed as ushort exactly. An int value fails the unboxing check.
      ushort commandNumber = CommunicationParameter<ushort>.Get(genericTransaction.GetParameter(ParamKeyCommandNumber), ParamKeyCommandNumber);
      Byte[] requestData = CommunicationParameter<Byte[]>.Get(genericTransaction.GetParameter(ParamKeyRequestData), ParamKeyRequestData);
      return new HartTransactionRequest(transactionId, commandNumber, requestData);
    }
    
    /// <summary>Creates a new HART communication transaction</summary>
    public HartTransactionRequest(string transactionId, ushort commandNumber, Byte[] requestData)
      : base(transactionId, CommunicationProtocol.HART)
    {
      SetParameter(ParamKeyCommandNumber, commandNumber);
      SetParameter(ParamKeyRequestData, requestData);
    }
    
    /// <summary>Gets the HART command number that should be sent to the device</summary>
    public ushort GetCommandNumber()
    {
      return (ushort)GetParameter(ParamKeyCommandNumber);
    }

    /// <summary>Gets the byte sequence that should be sent to the device</summary>
    public Byte[] GetRequestData()
    {
      return (Byte[])GetParameter(ParamKeyRequestData);
    }

    /// <summary>
    /// This shares the "Command" key name with HartTransactionResponse, so a request and its
    /// response store the command number under the same key.
    /// </summary>
    protected static string ParamKeyCommandNumber = "Command";
    protected static string ParamKeyRequestData = "Request";
  }
}
