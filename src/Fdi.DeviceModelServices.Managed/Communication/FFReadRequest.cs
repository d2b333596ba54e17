using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Class represents a FF communication transaction</summary>
  public class FFReadRequest : TransactionRequest
  {
    /// <summary>
    /// Casts the given communication transaction to a FF communication transaction.
    /// </summary>
    public static FFReadRequest Cast(TransactionRequest genericTransaction)
    {
      string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
      string operation = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
      uint index = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
      // A null sub-index becomes 0, which IsSubIndexValid treats as not set.
      uint subIndex = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeySubIndex), ParamKeySubIndex, true);
      // The operation is checked only after every field is read, so a missing field is reported
      // before a wrong operation.
      if (operation != "READ")
        throw new ArgumentException(string.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
      return new FFReadRequest(transactionId, index, subIndex);
    }

    /// <summary>Creates a new FF READ communication transaction</summary>
    public FFReadRequest(string transactionId, uint index, uint subIndex)
      : base(transactionId, CommunicationProtocol.FF)
    {
      SetParameter(ParamKeyOperation, "READ");
      SetParameter(ParamKeyIndex, index);
      SetParameter(ParamKeySubIndex, subIndex);
    }

    /// <summary>Creates a new FF READ communication transaction</summary>
    public FFReadRequest(string transactionId, uint index)
      : base(transactionId, CommunicationProtocol.FF)
    {
      SetParameter(ParamKeyOperation, "READ");
      SetParameter(ParamKeyIndex, index);
      // The value is cast to uint so the boxed value unboxes in GetSubIndex. A plain 0 would box
      // as int and throw.
      SetParameter(ParamKeySubIndex, (uint)0);
    }

    /// <summary>Gets the FF operation</summary>
    public string GetOperation()
    {
      return (string)GetParameter(ParamKeyOperation);
    }

    /// <summary>Gets the FF index</summary>
    public uint GetIndex()
    {
      return (uint)GetParameter(ParamKeyIndex);
    }

    /// <summary>Gets the FF sub-index</summary>
    public uint GetSubIndex()
    {
      return (uint)GetParameter(ParamKeySubIndex);
    }
    /// <summary>Gets weather SubIndex is valid</summary>
    public bool IsSubIndexValid()
    {
      // Sub-index 0 means absent, so 0 cannot be addressed as a real sub-index.
      return (uint)GetParameter(ParamKeySubIndex)!=0;
    }

    private static string ParamKeyOperation = "OPERATION";
    private static string ParamKeyIndex = "INDEX";
    private static string ParamKeySubIndex = "SUB_INDEX";
  }
}
