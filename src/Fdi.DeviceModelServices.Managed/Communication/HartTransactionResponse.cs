using System;
using System.Linq;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Class represents a HART communication transaction</summary>
  public class HartTransactionResponse : TransactionResponse
  {
    /// <summary>
    /// Casts the given communication transaction to a HART communication transaction.
    /// </summary>
    public static HartTransactionResponse Cast(TransactionResponse genericTransaction)
    {
      string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
      ushort commandNumber = CommunicationParameter<ushort>.Get(genericTransaction.GetParameter(ParamKeyCommandNumber), ParamKeyCommandNumber);
      Byte[] replyData = CommunicationParameter<Byte[]>.Get(genericTransaction.GetParameter(ParamKeyReplyData), ParamKeyReplyData);
      // The service error must be boxed as int, and null is rejected.
      int serviceError = CommunicationParameter<int>.Get(genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);
      // Error info may be null. The GetParameter lookup still requires the key to exist.
      CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(ParamKeyErrorInfo), ParamKeyErrorInfo, true);
      return new HartTransactionResponse(transactionId, commandNumber, replyData, serviceError, errorInfo);
    }

    /// <summary>Creates a new HART communication transaction</summary>
    public HartTransactionResponse(string transactionId, ushort commandNumber, Byte[] replyData, int serviceError, CommunicationError errorInfo)
      : base(transactionId, CommunicationProtocol.HART, errorInfo)
    {
      SetParameter(ParamKeyCommandNumber, commandNumber);
      SetParameter(ParamKeyReplyData, replyData);
      // The value is stored boxed as int so that the unboxing in GetServiceError matches.
      SetParameter(ParamKeyServiceError, serviceError);
    }

    /// <summary>Gets the HART command number that should be sent to the device</summary>
    public ushort GetCommandNumber()
    {
      return (ushort)GetParameter(ParamKeyCommandNumber);
    }

    /// <summary>Gets the byte sequence that was retrieved from the device</summary>
    public Byte[] GetReplyData()
    {
      return (Byte[])GetParameter(ParamKeyReplyData);
    }

    /// <summary>Gets the service error number</summary>
    public int GetServiceError()
    {
      return (int)GetParameter(ParamKeyServiceError);
    }

    protected static string ParamKeyCommandNumber = "Command";
    protected static string ParamKeyReplyData = "Reply";
    protected static string ParamKeyServiceError = "ServiceError";
  }
}
