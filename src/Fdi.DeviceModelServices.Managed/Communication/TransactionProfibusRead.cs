using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Profibus read request.
	/// </summary>
    public class ProfibusReadRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfibusReadRequest Cast(TransactionRequest genericTransaction)
		{
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// The operation is read first so that a non-READ transaction is rejected below.
			string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
			// For Profibus, slot and index are single bytes, so each is limited to 0 through 255.
			// Stored values must be boxed bytes, not ints.
			byte   slot             = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
			// Unboxing needs an exact byte. A boxed int such as 5 would not be accepted as byte 5.
			byte   index            = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);

			// Validate...
			if (operation != "READ")
			{
				// Any operation other than "READ" throws here, so a write transaction cannot be
				// rebuilt as a read request.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
			}
			
			// The rebuilt request copies only the transaction ID, slot and index. Any other keys
			// in the source are dropped.
			return new ProfibusReadRequest(transactionId, slot, index);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">Profibus register slot</param>
		/// <param name="index">Profibus register index</param>
		public ProfibusReadRequest(string transactionId, byte slot, byte index) : base(transactionId, CommunicationProtocol.PROFIBUS)
		{
			// The operation is fixed to "READ" by this type.
			SetParameter(ParamKeyOperation, "READ");
            // Stored as byte, so GetSlot and GetIndex unbox with byte casts.
            SetParameter(ParamKeySlot, slot);
            SetParameter(ParamKeyIndex, index);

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
		/// Slot property (Profibus register slot).
		/// </summary>
		/// <returns>Profibus slot.</returns>
		public byte GetSlot()
		{
			// This throws InvalidCastException if SLOT was stored as anything other than a boxed
			// byte.
			return (byte)GetParameter(ParamKeySlot);
		}

		/// <summary>
		/// Index property (Profibus register index).
		/// </summary>
		/// <returns>Profibus index.</returns>
		public byte GetIndex()
		{
			// INDEX is a byte here but a uint in the FF and Profinet messages, even though they
			// share the key string "INDEX".
			return (byte)GetParameter(ParamKeyIndex);
		}


		/// <summary>
		/// These key strings must match the keys used by whoever builds the generic transaction.
		/// </summary>
		private static string ParamKeyOperation = "OPERATION";
		private static string ParamKeySlot		= "SLOT";
		private static string ParamKeyIndex		= "INDEX";
	}

	/// <summary>
	/// Profibus read response.
	/// </summary>
    public class ProfibusReadResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfibusReadResponse Cast(TransactionResponse genericTransaction)
        {
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// The operation is read and checked against "READ" before any object is built.
			string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
			// SLOT and INDEX must be boxed bytes, the same as in ProfibusReadRequest.
			byte   slot             = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
			byte   index            = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
			// REPLY and RESPONSE_CODES are both mandatory byte arrays, and only ErrorInfo is
			// optional.
			byte[] replyData        = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyReplyData), ParamKeyReplyData);
			byte[] responseCodes    = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyResponseCodes), ParamKeyResponseCodes);
			// ServiceError must be a boxed int.
			int    serviceError     = CommunicationParameter<int>.Get   (genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

			// Validate...
			if (operation != "READ")
			{
				// Only a "READ" response passes this check. Write responses share the same keys
				// apart from REPLY, so this check is what separates them.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "READ"));
			}
			// Each value is passed through unchanged, and the arrays keep their original
			// references.
			return new ProfibusReadResponse(transactionId, slot, index, replyData, responseCodes, serviceError, errorInfo);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">profibus slot index</param>
		/// <param name="index">profibus register index</param>
		/// <param name="replyData">reply content</param>
		/// <param name="responseCodes">profibus response codes</param>
		/// <param name="serviceError">profibus service error</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public ProfibusReadResponse(string transactionId, byte slot, byte index, byte[] replyData, byte[] responseCodes, int serviceError, CommunicationError errorInfo) : base(transactionId, CommunicationProtocol.PROFIBUS, errorInfo)
        { 
            // The operation is always "READ" for this type.
            SetParameter(ParamKeyOperation,      "READ");
            SetParameter(ParamKeySlot,           slot);
            SetParameter(ParamKeyIndex,          index);
            // The reply and response-code arrays are stored as given, with no length or null
            // check.
            SetParameter(ParamKeyReplyData,      replyData);
            SetParameter(ParamKeyResponseCodes,  responseCodes);
            // Stored as int, which matches the int unboxing in GetServiceError.
            SetParameter(ParamKeyServiceError,   serviceError);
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
        /// Slot property (Profibus register slot).
        /// </summary>
        /// <returns>Profibus slot.</returns>
        public byte GetSlot()
        {
            // This unboxes SLOT as byte.
            return (byte)GetParameter(ParamKeySlot);
        }

        /// <summary>
        /// Index property (Profibus register index).
        /// </summary>
        /// <returns>Profibus index.</returns>
        public byte GetIndex()
        {
            // This unboxes INDEX as byte.
            return (byte)GetParameter(ParamKeyIndex);
        }

        /// <summary>
        /// ReplyData property (reply content).
        /// </summary>
        /// <returns>Profibus reply.</returns>
        public byte[] GetReplyData()
        {
            // This returns the stored array itself, not a copy.
            return (byte[])GetParameter(ParamKeyReplyData);
        }

        /// <summary>
        /// Response codes property (Profibus response codes).
        /// </summary>
        /// <returns>Profibus response codes.</returns>
        public byte[] GetResponseCodes()
        {
            // This returns the stored array itself, not a copy.
            return (byte[])GetParameter(ParamKeyResponseCodes);
        }

		/// <summary>
		/// Service error property (Profibus service error).
		/// </summary>
		/// <returns>Profibus service error.</returns>
		public int GetServiceError()
		{
			// This throws InvalidCastException unless ServiceError is a boxed int.
			return (int)GetParameter(ParamKeyServiceError);
		}


		private static string ParamKeyOperation	        = "OPERATION";
		private static string ParamKeySlot		        = "SLOT";
		private static string ParamKeyIndex		        = "INDEX";
		/// <summary>
		/// The reply key is "REPLY", while the write request uses "REQUEST", so data written and
		/// data read sit under different keys.
		/// </summary>
		private static string ParamKeyReplyData         = "REPLY";
		private static string ParamKeyResponseCodes     = "RESPONSE_CODES";
		/// <summary>
		/// This key is mixed-case and must match exactly.
		/// </summary>
		private static string ParamKeyServiceError      = "ServiceError";
	}
}
