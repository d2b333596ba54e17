using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Profinet read request.
	/// </summary>
    public class ProfinetReadRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfinetReadRequest Cast(TransactionRequest genericTransaction)
		{
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// The operation is read first so that a non-READ transaction is rejected below.
			string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
			// Profinet addresses use uint for slot, sub-slot, index and API, not byte as in
			// Profibus. Values stored as bytes would fail to unbox here.
			uint   slot             = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
			// SUBSLOT is mandatory here, unlike the optional FF sub-index.
			uint   subSlot          = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySubSlot), ParamKeySubSlot);
			uint   index            = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
			// API is a mandatory uint like the other address parts.
			uint   api              = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyApi), ParamKeyApi);

			// Validate...
			if (operation != "READ")
			{
				// Only a "READ" operation is accepted. A write request with the same address keys
				// is rejected here.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
			}
			// The arguments are passed in the constructor's order: slot, sub-slot, index, then
			// API. Swapping two uint arguments would still compile.
			return new ProfinetReadRequest(transactionId, slot, subSlot, index, api);
		}
        
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">Profinet register slot</param>
		/// <param name="subSlot">Profinet register sub-slot</param>
		/// <param name="index">Profinet register index</param>
		/// <param name="api">Profinet register API</param>
		public ProfinetReadRequest(string transactionId, uint slot, uint subSlot, uint index, uint api) : base(transactionId, CommunicationProtocol.PROFINET)
        {
            // The operation is fixed to "READ" by this type.
            SetParameter(ParamKeyOperation, "READ");
            // All four address parts are stored as uint, which matches the uint unboxing in the
            // getters.
            SetParameter(ParamKeySlot,      slot);
            SetParameter(ParamKeySubSlot,   subSlot);
            SetParameter(ParamKeyIndex,     index);
            SetParameter(ParamKeyApi,       api);
        }

		/// <summary>
		/// Operation property ('READ' string).
		/// </summary>
		/// <returns>Operation ('READ' string).</returns>
		public string GetOperation()
        {
            // This returns "READ" for objects built by the constructor.
            return (string)GetParameter(ParamKeyOperation);
        }

        /// <summary>
        /// Slot property (Profinet register slot).
        /// </summary>
        /// <returns>Profinet slot.</returns>
        public uint GetSlot()
        {
            // This throws InvalidCastException unless SLOT is a boxed uint.
            return (uint)GetParameter(ParamKeySlot);
        }

		/// <summary>
		/// Sub-slot property (Profinet register sub-slot).
		/// </summary>
		/// <returns>Profinet sub-slot.</returns>
		public uint GetSubSlot()
		{
			// This throws InvalidCastException unless SUBSLOT is a boxed uint.
			return (uint)GetParameter(ParamKeySubSlot);
		}

        /// <summary>
        /// Index property (Profinet register index).
        /// </summary>
        /// <returns>Profinet index.</returns>
        public uint GetIndex()
        {
            // This throws InvalidCastException unless INDEX is a boxed uint.
            return (uint)GetParameter(ParamKeyIndex);
        }

		/// <summary>
		/// API property (Profinet register API).
		/// </summary>
		/// <returns>Profinet API.</returns>
		public uint GetApi()
		{
			// This throws InvalidCastException unless API is a boxed uint.
			return (uint)GetParameter(ParamKeyApi);
		}

		
		/// <summary>
		/// These key strings are shared with the Profibus messages. The OPERATION value and the
		/// stored types are what tell the message kinds apart.
		/// </summary>
		private static string ParamKeyOperation	= "OPERATION";
		private static string ParamKeySlot		= "SLOT";
		private static string ParamKeySubSlot	= "SUBSLOT";
		private static string ParamKeyIndex		= "INDEX";
		private static string ParamKeyApi		= "API";
	}

	/// <summary>
	/// Profinet read response.
	/// </summary>
    public class ProfinetReadResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfinetReadResponse Cast(TransactionResponse genericTransaction)
        {
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// The operation is read and checked against "READ" below.
			string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
			// The four address parts must be boxed uints.
			uint   slot             = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
			uint   subSlot          = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySubSlot), ParamKeySubSlot);
			uint   index            = CommunicationParameter<uint>.Get	(genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
			uint   api              = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyApi), ParamKeyApi);
			// REPLY and RESPONSE_CODES are mandatory byte arrays.
			byte[] replyData        = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyReplyData), ParamKeyReplyData);
			byte[] responseCodes    = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyResponseCodes), ParamKeyResponseCodes);
			// ServiceError must be a boxed int.
			int    serviceError     = CommunicationParameter<int>.Get   (genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

			// Validate...
			if (operation != "READ")
			{
				// Only a "READ" response passes this check.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
			}
			// This call passes nine arguments in the constructor's order. Several are uint and
			// could be swapped without a compile error.
			return new ProfinetReadResponse(transactionId, slot, subSlot, index, api, replyData, responseCodes, serviceError, errorInfo);
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">profinet slot index</param>
		/// <param name="subSlot">profinet sub-slot index</param>
		/// <param name="index">profinet register index</param>
		/// <param name="api">profinet register API</param>
		/// <param name="replyData">reply content</param>
		/// <param name="responseCodes">profinet response codes</param>
		/// <param name="serviceError">profinet service error</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public ProfinetReadResponse(string transactionId, uint slot, uint subSlot, uint index, uint api, byte[] replyData, byte[] responseCodes, int serviceError, CommunicationError errorInfo)
            : base(transactionId, CommunicationProtocol.PROFINET, errorInfo)
        {
            // The operation is always "READ" for this type.
            SetParameter(ParamKeyOperation,         "READ");
            SetParameter(ParamKeySlot,              slot);
            SetParameter(ParamKeySubSlot,           subSlot);
            SetParameter(ParamKeyIndex,             index);
            SetParameter(ParamKeyApi,               api);
            // The arrays are stored by reference, with no length or null check.
            SetParameter(ParamKeyReplyData,         replyData);
            SetParameter(ParamKeyResponseCodes,     responseCodes);
            // Stored as int, which matches the int unboxing in GetServiceError.
            SetParameter(ParamKeyServiceError,      serviceError);
        }

		/// <summary>
		/// Operation property ('READ' string).
		/// </summary>
		/// <returns>Operation ('READ' string).</returns>
		public string GetOperation()
        {
            // This returns "READ" for objects built by the constructor.
            return (string)GetParameter(ParamKeyOperation);
        }

        /// <summary>
        /// Slot property (Profinet register slot).
        /// </summary>
        /// <returns>Profinet slot.</returns>
        public uint GetSlot()
        {
            // This unboxes SLOT as uint.
            return (uint)GetParameter(ParamKeySlot);
        }

		/// <summary>
		/// Sub-slot property (Profinet register sub-slot).
		/// </summary>
		/// <returns>Profinet sub-slot.</returns>
		public uint GetSubSlot()
		{
			// This unboxes SUBSLOT as uint.
			return (uint)GetParameter(ParamKeySubSlot);
		}

		/// <summary>
		/// Index property (Profinet register index).
		/// </summary>
		/// <returns>Profinet index.</returns>
		public uint GetIndex()
        {
            // This unboxes INDEX as uint.
            return (uint)GetParameter(ParamKeyIndex);
        }

		/// <summary>
		/// API property (Profinet register API).
		/// </summary>
		/// <returns>Profinet API.</returns>
		public uint GetApi()
		{
			// This unboxes API as uint.
			return (uint)GetParameter(ParamKeyApi);
		}

		/// <summary>
		/// Reply data property (reply content).
		/// </summary>
		/// <returns>Profinet reply.</returns>
		public byte[] GetReplyData()
        {
            // This returns the stored array itself, not a copy.
            return (byte[])GetParameter(ParamKeyReplyData);
        }

		/// <summary>
		/// ResponseCode property (Profinet response code).
		/// </summary>
		/// <returns>Profinet response codes.</returns>
		public byte[] GetResponseCodes()
        {
            // This returns the stored array itself, not a copy.
            return (byte[])GetParameter(ParamKeyResponseCodes);
        }

		/// <summary>
		/// Service error property (Profinet service error).
		/// </summary>
		/// <returns>Profinet service error.</returns>
		public int GetServiceError()
		{
			// This throws InvalidCastException unless ServiceError is a boxed int.
			return (int)GetParameter(ParamKeyServiceError);
		}


		private static string ParamKeyOperation	        = "OPERATION";
		private static string ParamKeySlot		        = "SLOT";
		private static string ParamKeySubSlot	        = "SUBSLOT";
		private static string ParamKeyIndex		        = "INDEX";
		private static string ParamKeyApi		        = "API";
		/// <summary>
		/// The reply payload key is "REPLY", the same key the Profibus read response uses.
		/// </summary>
		private static string ParamKeyReplyData         = "REPLY";
		private static string ParamKeyResponseCodes     = "RESPONSE_CODES";
		/// <summary>
		/// This key is mixed-case and must match exactly.
		/// </summary>
		private static string ParamKeyServiceError      = "ServiceError";
	}
}
