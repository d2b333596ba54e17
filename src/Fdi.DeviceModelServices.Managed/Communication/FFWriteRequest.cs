using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Class represents a FF communication transaction</summary>
  public class FFWriteRequest : TransactionRequest
  {
    /// <summary>
    /// Casts the given communication transaction to a FF communication transaction.
    /// </summary>
    public static FFWriteRequest Cast(TransactionRequest genericTransaction)
    {
      string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
      string operation = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
      uint index = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
      // A sub-index that is present but null is read as 0, meaning no sub-index.
      uint subIndex = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeySubIndex), ParamKeySubIndex, true);
      Byte[] writeData = CommunicationParameter<Byte[]>.Get(genericTransaction.GetParameter(ParamKeyWriteData), ParamKeyWriteData);
      // The operation must be exactly "WRITE". The check is case-sensitive and runs after all
      // other fields have been fetched.
      if (operation != "WRITE")
        throw new ArgumentException(string.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
      return new FFWriteRequest(transactionId, index, subIndex, writeData);
    }

    /// <summary>Creates a new FF WRITE communication transaction</summary>
    public FFWriteRequest(string transactionId, uint index, uint subIndex, Byte[] writeData)
      : base(transactionId, CommunicationProtocol.FF)
    {
      SetParameter(ParamKeyOperation, "WRITE");
      SetParameter(ParamKeyIndex, index);
      SetParameter(ParamKeySubIndex, subIndex);
      // The write data is stored without a copy, so later changes to the caller's array show up in
      // GetWriteData.
      SetParameter(ParamKeyWriteData, writeData);
    }

    /// <summary>Creates a new FF WRITE communication transaction</summary>
    public FFWriteRequest(string transactionId, uint index, Byte[] writeData)
      : base(transactionId, CommunicationProtocol.FF)
    {
      SetParameter(ParamKeyOperation, "WRITE");
      SetParameter(ParamKeyIndex, index);
      // Here 0 is boxed as uint to mark the sub-index as unset, and IsSubIndexValid then returns
      // false.
      SetParameter(ParamKeySubIndex, (uint)0);
      SetParameter(ParamKeyWriteData, writeData);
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
      // This returns true for any non-zero sub-index. 0 is reserved for no sub-index.
      return (uint)GetParameter(ParamKeySubIndex) != 0;
    }

    /// <summary>Gets the FF write data that should be sent to the device</summary>
    public Byte[] GetWriteData()
    {
      return (Byte[])GetParameter(ParamKeyWriteData);
    }

    private static string ParamKeyOperation = "OPERATION";
    private static string ParamKeyIndex = "INDEX";
    private static string ParamKeySubIndex = "SUB_INDEX";
    private static string ParamKeyWriteData = "WriteData";
  }
}
