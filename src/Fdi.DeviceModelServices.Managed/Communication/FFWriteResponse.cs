using System;

namespace Fdi.DeviceModelServices.Managed.Communication
{
	/// <summary>
	/// Incoming write response (write operation to Communication channel).
	/// </summary>
    public class FFWriteResponse : TransactionResponse
    {
		/// <summary>
		/// Cast operation.
		/// </summary>
		/// <param name="genericTransaction">source to cast</param>
		/// <returns>instantiate and return specialized object</returns>
		new public static FFWriteResponse Cast(TransactionResponse genericTransaction)
        {
            // Retrieve mandatory parameters...
            string transactionId = CommunicationParameter<string>.Get(genericTransaction.GetParameter(TransactionBase.ParamKeyTransactionId), TransactionBase.ParamKeyTransactionId);
            // The operation is read before it is checked, so a missing key is reported by the
            // parameter lookup before any operation mismatch is.
            string operation = CommunicationParameter<string>.Get(genericTransaction.GetParameter(ParamKeyOperation), ParamKeyOperation);
            // Unboxing needs the exact type, so INDEX must have been stored as uint. A boxed int
            // or byte under this key fails when it is read here or through GetIndex.
            uint index = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeyIndex), ParamKeyIndex);
            // The trailing true makes SUB_INDEX optional here, unlike the mandatory keys above.
            uint subIndex = CommunicationParameter<uint>.Get(genericTransaction.GetParameter(ParamKeySubIndex), ParamKeySubIndex, true);
            // ServiceError must be stored as a boxed int, because GetServiceError unboxes it with
            // an int cast.
            int serviceError = CommunicationParameter<int>.Get(genericTransaction.GetParameter(ParamKeyServiceError), ParamKeyServiceError);

            // Retrieve optional parameters...
            CommunicationError errorInfo = CommunicationParameter<CommunicationError>.Get(genericTransaction.GetParameter(TransactionResponse.ParamKeyErrorInfo), TransactionResponse.ParamKeyErrorInfo, true);

            // Validate...
            if (operation != "WRITE")
            {
                // This check is the only thing that stops another operation's transaction from
                // being rebuilt as this type. Every message in this family uses the same
                // "OPERATION" key.
                throw new ArgumentException(String.Format("Communication parameter '{0}' has invalid value '{1}' (expected '{2}')", ParamKeyOperation, operation, "WRITE"));
            }

            // This uses the four-argument constructor, so whatever value was read for SUB_INDEX is
            // stored as is. A zero here reads back as "not set" through IsSubIndexValid.
            return new FFWriteResponse(transactionId, index, subIndex, serviceError, errorInfo);
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">Transaction ID</param>
		/// <param name="index">FF register ID</param>
		/// <param name="subIndex">FF register sub-ID</param>
		/// <param name="serviceError">FF error code</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public FFWriteResponse(string transactionId, uint index, uint subIndex, int serviceError, CommunicationError errorInfo)
            : base(transactionId, CommunicationProtocol.FF, errorInfo)
        {
            // The operation is fixed by the type and not taken from the caller, so Cast and the
            // getter always agree on "WRITE".
            SetParameter(ParamKeyOperation, "WRITE");
            // Stored as uint, and GetIndex unboxes it with a uint cast.
            SetParameter(ParamKeyIndex, index);
            // A sub-index of 0 cannot be told apart from "no sub-index", because IsSubIndexValid
            // treats 0 as unset.
            SetParameter(ParamKeySubIndex, subIndex);
            // Stored as int, and GetServiceError unboxes it with an int cast.
            SetParameter(FFWriteResponse.ParamKeyServiceError, serviceError);
        }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="transactionId">Transaction ID</param>
		/// <param name="index">FF register ID</param>
		/// <param name="serviceError">FF error code</param>
		/// <param name="errorInfo">Error info (constructed, opid, msg, etc.)</param>
		public FFWriteResponse(string transactionId, uint index, int serviceError, CommunicationError errorInfo)
            : base(transactionId, CommunicationProtocol.FF, errorInfo)
        {
            // The operation is always "WRITE", the same as in the other constructor.
            SetParameter(ParamKeyOperation, "WRITE");
            SetParameter(ParamKeyIndex, index);
            // The 0u suffix keeps the boxed type uint. A plain 0 would box as int and make
            // GetSubIndex and IsSubIndexValid throw InvalidCastException.
            SetParameter(ParamKeySubIndex, 0u); // (unused)
            SetParameter(FFWriteResponse.ParamKeyServiceError, serviceError);
        }

		/// <summary>
		/// Operation property ('WRITE' string).
		/// </summary>
		/// <returns>Operation ('WRITE' string).</returns>
		public string GetOperation()
        {
            // This returns whatever is stored under "OPERATION", which both constructors set to
            // "WRITE".
            return (string)GetParameter(ParamKeyOperation);
        }

        /// <summary>
        /// Index property (FF register ID).
        /// </summary>
        /// <returns>FF register ID.</returns>
        public uint GetIndex()
        {
            // Unboxing to uint throws if INDEX was stored as any other type.
            return (uint)GetParameter(ParamKeyIndex);
        }

		/// <summary>
		/// Sub-property (FF register sub-ID).
		/// </summary>
		public uint GetSubIndex()
		{
			// This returns 0 both when the sub-index was never given and when it really is 0.
			// Check IsSubIndexValid first.
			return (uint)GetParameter(ParamKeySubIndex);
		}

		/// <summary>
		/// Indicates whether GetSubIndex() is meaningful.
		/// </summary>
		/// <returns>True if SubIndex set.</returns>
		public bool IsSubIndexValid()
		{
			// Zero is the marker for "no sub-index", so any nonzero value counts as set. For
			// example, 3 gives true and 0 gives false.
			return (((uint)GetParameter(ParamKeySubIndex) != 0) ? true : false);
		}

		/// <summary>
		/// Service error property (FF error code).
		/// </summary>
		/// <returns>CommSetValue service error</returns>
		public int GetServiceError()
        {
            // Unboxing to int throws InvalidCastException if ServiceError was stored with another
            // type.
            return (int)GetParameter(ParamKeyServiceError);
        }

        /// <summary>
        /// The key strings are the wire contract with the generic transaction. Renaming one breaks
        /// Cast for transactions built elsewhere with the old key.
        /// </summary>
        private static string ParamKeyOperation			= "OPERATION";
		private static string ParamKeyIndex				= "INDEX";
		private static string ParamKeySubIndex			= "SUB_INDEX";
		/// <summary>
		/// This key is mixed-case, unlike the upper-case keys above, so it must be matched exactly.
		/// </summary>
		private static string ParamKeyServiceError		= "ServiceError";
	}
}
