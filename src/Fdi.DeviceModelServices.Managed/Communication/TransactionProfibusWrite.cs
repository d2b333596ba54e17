using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Profibus write request.
	/// </summary>
    public class ProfibusWriteRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfibusWriteRequest Cast(TransactionRequest genericTransaction)
		{
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
		    // The operation is read first so the check below can reject a non-WRITE transaction.
		    string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // SLOT and INDEX must be boxed bytes, so each is limited to the range 0 through 255.
            byte   slot             = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
            byte   index            = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
            // REQUEST is mandatory and holds the bytes to write.
            byte[] requestData      = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyRequestData), ParamKeyRequestData);

			// Validate...
			if (operation != "WRITE")
			{
				// Only a "WRITE" operation is accepted. A read request carrying the same SLOT and
				// INDEX keys is rejected here.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
			}

			// The payload array reference is passed straight into the new object.
			return new ProfibusWriteRequest(transactionId, slot, index, requestData);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">Profibus register slot</param>
		/// <param name="index">Profibus register index</param>
		/// <param name="requestData">Profibus data to write</param>
		public ProfibusWriteRequest(string transactionId, byte slot, byte index, byte[] requestData) : base(transactionId, CommunicationProtocol.PROFIBUS)
        {
            // The operation is fixed to "WRITE" by this type.
            SetParameter(ParamKeyOperation,     "WRITE");
            // Stored as byte, which matches the byte unboxing in the getters.
            SetParameter(ParamKeySlot,          slot);
            SetParameter(ParamKeyIndex,         index);
            // The array is stored by reference, with no length or null check.
            SetParameter(ParamKeyRequestData,   requestData);
        }

		/// <summary>
		/// Operation property ('WRITE' string).
		/// </summary>
		/// <returns>Operation ('WRITE' string).</returns>
		public string GetOperation()
        {
            // This returns "WRITE" for objects built by the constructor.
            return (string)GetParameter(ParamKeyOperation);
        }

        /// <summary>
        /// RequestData property (data to write).
        /// </summary>
        /// <returns>Data to write.</returns>
        public byte[] GetRequestData()
        {
            // This returns the stored array itself, so a change made through it changes the data
            // this request will write.
            return (byte[])GetParameter(ParamKeyRequestData);
        }

        /// <summary>
        /// Slot property (Profibus register slot).
        /// </summary>
        /// <returns>Profibus slot.</returns>
        public byte GetSlot()
        {
            // This throws InvalidCastException unless SLOT is a boxed byte.
            return (byte)GetParameter(ParamKeySlot);
        }

        /// <summary>
        /// Index property (Profibus register index).
        /// </summary>
        /// <returns>Profibus index.</returns>
        public byte GetIndex()
        {
            // This throws InvalidCastException unless INDEX is a boxed byte.
            return (byte)GetParameter(ParamKeyIndex);
        }

		
		private static string ParamKeyOperation		= "OPERATION";
		private static string ParamKeySlot		    = "SLOT";
		private static string ParamKeyIndex		    = "INDEX";
		/// <summary>
		/// The request payload key is "REQUEST". The generic request uses "RequestData" instead.
		/// </summary>
		private static string ParamKeyRequestData   = "REQUEST";
	}

	/// <summary>
	/// Profibus write response.
	/// </summary>
    public class ProfibusWriteResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfibusWriteResponse Cast(TransactionResponse genericTransaction)
        {
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
            // The operation is read and checked against "WRITE" below.
            string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // SLOT and INDEX must be boxed bytes.
            byte   slot             = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
            byte   index            = CommunicationParameter<byte>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
            // A write response carries response codes and a service error but no reply data.
            byte[] responseCodes    = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyResponseCodes), ParamKeyResponseCodes);
			// ServiceError must be a boxed int.
			int    serviceError     = CommunicationParameter<int>.Get   (genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

            // Validate...
            if (operation != "WRITE")
            {
                // Only a "WRITE" response passes. A read response with the same keys is rejected
                // here.
                throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
            }

			// The values are passed through unchanged, and the arrays keep their references.
			return new ProfibusWriteResponse(transactionId, slot, index, responseCodes, serviceError, errorInfo);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">profibus slot index</param>
		/// <param name="index">profibus register index</param>
		/// <param name="responseCodes">profibus response codes</param>
		/// <param name="serviceError">profibus service error</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public ProfibusWriteResponse(string transactionId, byte slot, byte index, byte[] responseCodes, int serviceError, CommunicationError errorInfo)
            : base(transactionId, CommunicationProtocol.PROFIBUS, errorInfo)
        {
            // The operation is always "WRITE" for this type.
            SetParameter(ParamKeyOperation,         "WRITE");
            SetParameter(ParamKeySlot,              slot);
            SetParameter(ParamKeyIndex,             index);
            // The response-code array is stored as given, with no length or null check.
            SetParameter(ParamKeyResponseCodes,     responseCodes);
            // Stored as int, which matches the int unboxing in GetServiceError.
            SetParameter(ParamKeyServiceError,      serviceError);
        }

		/// <summary>
		/// Operation property ('WRITE' string).
		/// </summary>
		/// <returns>Operation ('WRITE' string).</returns>
		public string GetOperation()
        {
            // This returns "WRITE" for objects built by the constructor.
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


		private static string ParamKeyOperation			= "OPERATION";
		private static string ParamKeySlot				= "SLOT";
		private static string ParamKeyIndex				= "INDEX";
		private static string ParamKeyResponseCodes		= "RESPONSE_CODES";
		/// <summary>
		/// This key is mixed-case and must match exactly.
		/// </summary>
		private static string ParamKeyServiceError		= "ServiceError";
	}
}
