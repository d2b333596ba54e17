namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Generic transaction request.
	/// </summary>
    public class GenericTransactionRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static GenericTransactionRequest Cast(TransactionRequest genericTransaction)
		{
			// This Cast has no operation key and no validation, so any transaction holding these
			// five keys is accepted.
			string transactionId            = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
			// RequestData is mandatory here, even though it is only the payload sent after the
			// header.
			byte[] requestData              = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyRequestData), ParamKeyRequestData);
			// The header string is mandatory and is sent before the request data.
			string headerString             = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyHeader), ParamKeyHeader);
			// The request and response type descriptions must be stored as EddDataTypeInfo arrays,
			// because the getters unbox them with that exact type.
			EddDataTypeInfo[] requestInfo   = CommunicationParameter<EddDataTypeInfo[]>.Get(genericTransaction.GetParameter(ParamKeyRequestDataTypes), ParamKeyRequestDataTypes);
			EddDataTypeInfo[] responseInfo  = CommunicationParameter<EddDataTypeInfo[]>.Get(genericTransaction.GetParameter(ParamKeyResponseDataTypes), ParamKeyResponseDataTypes);
			
			// The constructor takes the type arrays before the header and data, an order different
			// from the reads above.
			return new GenericTransactionRequest(transactionId, requestInfo, responseInfo, headerString, requestData);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">The transaction ID.</param>
		/// <param name="requestDataTypes">type information of the data</param>
		/// <param name="responseDataTypes">type information of the expected response</param>
		/// <param name="headerString">header to send before sending the data to device (command)</param>
		/// <param name="requestData">The data to write.</param>
		public GenericTransactionRequest(string transactionId, EddDataTypeInfo[] requestDataTypes, EddDataTypeInfo[] responseDataTypes, string headerString, byte[] requestData)
            : base(transactionId, CommunicationProtocol.GENERIC)
        {
            // All four values are stored by reference as given, with no null or length check.
            SetParameter(ParamKeyRequestDataTypes,  requestDataTypes);
            SetParameter(ParamKeyResponseDataTypes, responseDataTypes);
            SetParameter(ParamKeyHeader,            headerString);
            SetParameter(ParamKeyRequestData,       requestData);
        }

		/// <summary>
		/// RequestDataTypes property (information about the request data).
		/// </summary>
		/// <returns>Request data type information.</returns>
		public EddDataTypeInfo[] GetRequestDataTypes()
        {
            // This returns the stored array itself, not a copy.
            return (EddDataTypeInfo[])GetParameter(ParamKeyRequestDataTypes);
        }

		/// <summary>
		/// ResponseDataTypes property (expecte response data type information).
		/// </summary>
		/// <returns>Expected response data type information.</returns>
		public EddDataTypeInfo[] GetResponseDataTypes()
        {
            // This returns the stored array itself, not a copy.
            return (EddDataTypeInfo[])GetParameter(ParamKeyResponseDataTypes); 
        }


		/// <summary>
		/// Header property (command string).
		/// </summary>
		/// <returns>Command string.</returns>
		public string GetHeader()
        {
            // This returns the header string stored at construction.
            return (string)GetParameter(ParamKeyHeader);
        }

		/// <summary>
		/// RequestData property (data to write).
		/// </summary>
		/// <returns>Data to write.</returns>
		public byte[] GetRequestData()
        {
            // This returns the stored array itself, not a copy.
            return (byte[])GetParameter(ParamKeyRequestData);
        }


        /// <summary>
        /// These keys are protected, not private, so derived classes can read and write the same
        /// entries. They are mixed-case, unlike the fieldbus keys.
        /// </summary>
        protected static string ParamKeyRequestDataTypes    = "RequestDataTypes";
        protected static string ParamKeyResponseDataTypes   = "ResponseDataTypes";
        protected static string ParamKeyHeader	            = "Header";
        protected static string ParamKeyRequestData	        = "RequestData";
	}
}
