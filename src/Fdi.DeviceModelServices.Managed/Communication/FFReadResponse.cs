/*
 * Represents the reply to an FF READ as a TransactionResponse whose typed values live in the base
 * parameter dictionary under string keys. Cast rebuilds a typed response from a generic one. It
 * fetches each key through CommunicationParameter, checks that the operation is READ, and passes
 * the values to the full constructor. The getters unbox the same keys back. The OPERATION, INDEX
 * and SUB_INDEX keys and the handling of sub-index 0 match FFReadRequest.
 */
using System;
using System.Linq;

namespace Fdi.DeviceModelServices.Managed.Communication
{
  /// <summary>Class represents a FF communication transaction</summary>
  public class FFReadResponse : TransactionResponse
  {
    /// <summary>
    /// Casts the given communication transaction to a FF communication transaction.
    /// </summary>
    public static FFReadResponse Cast(TransactionResponse genericTransaction)
    {
      // This takes a TransactionResponse, which carries the read-data, service error and error
      // info keys.
      string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
      // GetParameter indexes the dictionary directly, so an absent key throws KeyNotFoundException
      // here. CommunicationParameter only catches values that are present but null or of the wrong
      // type.
      string operation = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
      uint index = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
      // A null sub-index is accepted and becomes 0, the default for uint, which IsSubIndexValid
      // then reports as not valid.
      uint subIndex = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeySubIndex), ParamKeySubIndex, true);
      Byte[] readData = CommunicationParameter<Byte[]>.Get(genericTransaction.GetParameter(ParamKeyReadData), ParamKeyReadData);
      // Unboxing must match exactly. A ServiceError stored as a boxed long fails the cast and
      // surfaces as an ArgumentException.
      int serviceError = CommunicationParameter<int>.Get(genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);
      // Null is allowed here, and it is what makes HasError return false.
      CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(ParamKeyErrorInfo), ParamKeyErrorInfo, true);
      // The operation is checked only after every other key has been fetched, so a missing or
      // mistyped key is reported before a wrong operation.
      if (operation != "READ")
        throw new ArgumentException(string.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
      return new FFReadResponse(transactionId, index, subIndex, readData, serviceError, errorInfo);
    }

    /// <summary>Creates a new FF READ communication transaction</summary>
    public FFReadResponse(string transactionId, uint index, uint subIndex, Byte[] readData, int serviceError, CommunicationError errorInfo)
      : base(transactionId, CommunicationProtocol.FF, errorInfo)
    {
      SetParameter(ParamKeyOperation, "READ");
      SetParameter(ParamKeyIndex, index);
      SetParameter(ParamKeySubIndex, subIndex);
      SetParameter(ParamKeyReadData, readData);
      // Stored boxed as int so that the (int) unboxing in GetServiceError succeeds.
      SetParameter(ParamKeyServiceError, (int)serviceError);
    }

    /// <summary>
    /// For reads without a sub-index. It stores 0, so IsSubIndexValid returns false.
    /// </summary>
    public FFReadResponse(string transactionId, uint index, Byte[] readData, int serviceError, CommunicationError errorInfo)
      : base(transactionId, CommunicationProtocol.FF, errorInfo)
    {
      SetParameter(ParamKeyOperation, "READ");
      SetParameter(ParamKeyIndex, index);
      // The uint cast matters because a bare 0 would box as int, and the (uint) unboxing in
      // GetSubIndex and IsSubIndexValid would then throw InvalidCastException.
      SetParameter(ParamKeySubIndex, (uint)0);
      SetParameter(ParamKeyReadData, readData);
      SetParameter(ParamKeyServiceError, (int)serviceError);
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
      // Sub-index 0 marks "none". For example, new FFReadResponse(id, 5, data, 0, null) gives
      // false, while a sub-index of 3 gives true.
      return (uint)GetParameter(ParamKeySubIndex) != 0;
    }

    /// <summary>Gets the FF read data that was retrieved from the device</summary>
    public Byte[] GetReadData()
    {
      // Returns the stored array itself, so changes made by the caller are visible through this
      // response.
      return (Byte[])GetParameter(ParamKeyReadData);
    }

    /// <summary>Gets the service error number</summary>
    public int GetServiceError()
    {
      return (int)GetParameter(ParamKeyServiceError);
    }

    /// <summary>
    /// The default Dictionary comparer is case-sensitive. A generic response passed to Cast must
    /// use exactly these spellings, upper-case for the first three and mixed case for ReadData and
    /// ServiceError.
    /// </summary>
    private static string ParamKeyOperation = "OPERATION";
    private static string ParamKeyIndex = "INDEX";
    private static string ParamKeySubIndex = "SUB_INDEX";
    private static string ParamKeyReadData = "ReadData";
    private static string ParamKeyServiceError = "ServiceError";
  }
}
