using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// FF read OD request.
	/// </summary>
    public class FFGetODRequest : TransactionRequest
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static FFGetODRequest Cast(TransactionRequest genericTransaction)
		{
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
		    // The operation key is read from the generic transaction first, so the GETOD check
		    // below can reject a transaction of another kind.
		    string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // INDEX must be a boxed uint for both this Get and GetIndex to succeed.
            uint index              = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);

			// Validate...
			if (operation != "GETOD")
			{
				// A request carrying any operation other than "GETOD" is rejected here, before any
				// object is built.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "GETOD"));
			}
			
			// This request has no error info, unlike the responses.
			return new FFGetODRequest(transactionId, index);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="index">FF register ID</param>
		public FFGetODRequest(string transactionId, uint index) : base(transactionId, CommunicationProtocol.FF)
		{
            // The operation is fixed to "GETOD" by this type, which matches the value the Cast
            // check above expects.
            SetParameter(ParamKeyOperation, "GETOD");
            // Stored as uint. GetIndex unboxes with a uint cast, so the type must stay uint.
            SetParameter(ParamKeyIndex, index);
		}

		/// <summary>
		/// Operation property ('GETOD' string).
		/// </summary>
		/// <returns>Operation ('GETOD' string).</returns>
		public string GetOperation()
		{
			// This returns "GETOD" for objects built by the constructor.
			return (string)GetParameter(ParamKeyOperation);
		}

		/// <summary>
		/// Index property (FF register ID).
		/// </summary>
		/// <returns>FF register ID.</returns>
		public uint GetIndex()
		{
			// This throws InvalidCastException if INDEX holds anything other than a boxed uint.
			return (uint)GetParameter(ParamKeyIndex);
		}

		
		/// <summary>
		/// These keys are the same strings used by the other message types, so only the OPERATION
		/// value tells the types apart.
		/// </summary>
		private static string ParamKeyOperation	= "OPERATION";
		private static string ParamKeyIndex		= "INDEX";
	}

	/// <summary>
	/// FF read OD response.
	/// </summary>
    public class FFGetODResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static FFGetODResponse Cast(TransactionResponse genericTransaction)
        {	
            // Retrieve mandatory parameters...
            string transactionId    = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
		    // The operation value read here is compared against "GETOD" below.
		    string operation        = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // INDEX must be a boxed uint.
            uint   index            = CommunicationParameter<uint>.Get  (genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
            // ReadData is mandatory here, while ErrorInfo below is optional.
            byte[] readData         = CommunicationParameter<byte[]>.Get(genericTransaction.GetParameter(ParamKeyReadData), ParamKeyReadData);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

			// Validate...
			if (operation != "GETOD")
			{
				// Only an incoming transaction whose operation is "GETOD" gets past this check.
				throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "GETOD"));
			}

			// The object built here stores "GETOD" as its operation, the value checked above.
			return new FFGetODResponse(transactionId, index, readData, errorInfo);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">transaction ID</param>
		/// <param name="index">FF register ID</param>
		/// <param name="readData">OD content</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public FFGetODResponse(string transactionId, uint index, byte[] readData, CommunicationError errorInfo) : base(transactionId, CommunicationProtocol.FF, errorInfo)
		{
            // This object records its operation as "GETOD".
            SetParameter(ParamKeyOperation, "GETOD");
            // Stored as uint, which matches the uint unboxing in GetIndex.
            SetParameter(ParamKeyIndex,     index);  
            // The array reference is stored as given, without a length or null check.
            SetParameter(ParamKeyReadData,  readData);
        }

		/// <summary>
		/// Operation property ('GETOD' string).
		/// </summary>
		/// <returns>Operation ('GETOD' string).</returns>
		public string GetOperation()
        {
            // This returns "GETOD" for any object built by the constructor.
            return (string)GetParameter(ParamKeyOperation);
        }

        /// <summary>
        /// Index property (FF register ID).
        /// </summary>
        /// <returns>FF register ID.</returns>
        public uint GetIndex()
        {
            // This unboxes INDEX as uint.
            return (uint)GetParameter(ParamKeyIndex);
        }

        /// <summary>
        /// ReadData property (OD content).
        /// </summary>
        /// <returns>FF object dictionary.</returns>
        public byte[] GetReadData()
        {
            // This returns the stored array reference itself, so a change made through it is seen
            // by every other reader of this object.
            return (byte[])GetParameter(ParamKeyReadData);
        }


		private static string ParamKeyOperation = "OPERATION";
		private static string ParamKeyIndex		= "INDEX";
		/// <summary>
		/// This key is mixed-case ("ReadData"), unlike the upper-case keys above.
		/// </summary>
		private static string ParamKeyReadData	= "ReadData";
	}
}
