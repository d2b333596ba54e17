using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Profinet write request.
	/// </summary>
    public class ProfinetWriteRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfinetWriteRequest Cast(TransactionRequest genericTransaction)
		{
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// The operation is read first so the check below can reject a non-WRITE transaction.
			string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
			// The four address parts must be boxed uints.
			uint   slot             = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
			uint   subSlot          = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySubSlot), ParamKeySubSlot);
			uint   index            = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
			uint   api              = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyApi), ParamKeyApi);
			// REQUEST is mandatory and holds the bytes to write.
			byte[] requestData      = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyRequestData), ParamKeyRequestData);
			
			// Validate...
			if (operation != "WRITE")
			{
				// Only a "WRITE" operation is accepted. A read request with the same address keys
				// is rejected here.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
			}

			// The arguments follow the constructor's order: slot, sub-slot, index, API, then data.
			return new ProfinetWriteRequest(transactionId, slot, subSlot, index, api, requestData);
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">Profinet register slot</param>
		/// <param name="subSlot">Profinet register sub-slot</param>
		/// <param name="index">Profinet register index</param>
		/// <param name="api">Profinet register API</param>
		/// <param name="requestData">profinet data to write</param>
		public ProfinetWriteRequest(string transactionId, uint slot, uint subSlot, uint index, uint api, byte[] requestData) : base(transactionId, CommunicationProtocol.PROFINET)
        {
            // The operation is fixed to "WRITE" by this type.
            SetParameter(ParamKeyOperation,     "WRITE");
            // Stored as uint, which matches the uint unboxing in the getters.
            SetParameter(ParamKeySlot,          slot);
            SetParameter(ParamKeySubSlot,       subSlot);
            SetParameter(ParamKeyIndex,         index);
            SetParameter(ParamKeyApi,           api);
            // The payload array is stored by reference, with no length or null check.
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

		
		private static string ParamKeyOperation		= "OPERATION";
		private static string ParamKeySlot		    = "SLOT";
		private static string ParamKeySubSlot	    = "SUBSLOT";
		private static string ParamKeyIndex		    = "INDEX";
		private static string ParamKeyApi		    = "API";
		/// <summary>
		/// The payload key is "REQUEST", the same key the Profibus write request uses.
		/// </summary>
		private static string ParamKeyRequestData   = "REQUEST";
	}

	/// <summary>
	/// Profinet write response.
	/// </summary>
    public class ProfinetWriteResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static ProfinetWriteResponse Cast(TransactionResponse genericTransaction)
        {
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
            // The operation is read and checked against "WRITE" below.
            string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // The four address parts must be boxed uints.
            uint   slot             = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySlot), ParamKeySlot);
            uint   subSlot          = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeySubSlot), ParamKeySubSlot);
            uint   index            = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
            uint   api              = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyApi), ParamKeyApi);
            // A write response carries response codes and a service error but no reply data.
            byte[] responseCodes    = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyResponseCodes), ParamKeyResponseCodes);
			// ServiceError must be a boxed int.
			int    serviceError     = CommunicationParameter<int>.Get   (genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

            // Validate...
            if (operation != "WRITE")
            {
                // Only a "WRITE" response passes this check.
                throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
            }

			// The arguments are passed in the constructor's order. The uint address parts could be
			// swapped without a compile error.
			return new ProfinetWriteResponse(transactionId, slot, subSlot, index, api, responseCodes, serviceError, errorInfo);
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="slot">Profinet slot index</param>
		/// <param name="subSlot">Profinet sub-slot index</param>
		/// <param name="index">Profinet register index</param>
		/// <param name="api">Profinet register API</param>
		/// <param name="responseCodes">profinet response codes</param>
		/// <param name="serviceError">profinet service error</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public ProfinetWriteResponse(string transactionId, uint slot, uint subSlot, uint index, uint api, byte[] responseCodes, int serviceError, CommunicationError errorInfo)
            : base(transactionId, CommunicationProtocol.PROFINET, errorInfo)
        {
            // The operation is always "WRITE" for this type.
            SetParameter(ParamKeyOperation,         "WRITE");
            SetParameter(ParamKeySlot,              slot);
            SetParameter(ParamKeySubSlot,           subSlot);
            SetParameter(ParamKeyIndex,             index);
            SetParameter(ParamKeyApi,               api);
            // The response-code array is stored by reference, with no length or null check.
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
		/// ResponseCodes property (Profinet response codes).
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


		private static string ParamKeyOperation		    = "OPERATION";
		private static string ParamKeySlot		        = "SLOT";
		private static string ParamKeySubSlot	        = "SUBSLOT";
		private static string ParamKeyIndex		        = "INDEX";
		private static string ParamKeyApi		        = "API";
		private static string ParamKeyResponseCodes     = "RESPONSE_CODES";
		/// <summary>
		/// This key is mixed-case and must match exactly.
		/// </summary>
		private static string ParamKeyServiceError      = "ServiceError";
	}
}
