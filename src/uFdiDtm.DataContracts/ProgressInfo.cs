using System;
using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Defines the ProgressInfo type
    /// </summary>
    [DataContract]
    public class ProgressInfo
    {
        /// <summary>
        /// Gets or sets a value that indicates how much of a task programm has completend.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int PercentComplete { get; set; }

        /// <summary>
        /// Gets or sets the transaction id.
        /// </summary>
        /// <value>
        /// The transaction id.
        /// </value>
        [DataMember(IsRequired = false)]
        public Guid TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        [DataMember(IsRequired = false)]
        public string Message { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        public ProgressInfo() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        /// <param name="percentComplete">Information about progress of called method.</param>
        /// <param name="transactionId">Transaction ID.</param>
        public ProgressInfo(int percentComplete, Guid transactionId)
        {
            // TransactionId stays Guid.Empty when another constructor is used, and Message stays
            // null unless set.
            PercentComplete = percentComplete;
            TransactionId = transactionId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        /// <param name="percentComplete">Information about progress of called method.</param>
        public ProgressInfo(int percentComplete)
        {
            // PercentComplete is stored as given with no range check, so callers must keep it
            // within 0 to 100 themselves.
            PercentComplete = percentComplete;
        }
    }

    /// <summary>
    /// Describes ProgressInfo type
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [DataContract]
    public class ProgressInfo<T> : ProgressInfo
    {
        /// <summary>
        /// Gets or sets the intermediate result.
        /// </summary>
        /// <value>
        /// The intermediate result.
        /// </value>
        [DataMember(IsRequired = true)]
        public T IntermediateResult { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        public ProgressInfo() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        /// <param name="percentComplete">Information about progress of called method.</param>
        /// <param name="transactionId">Transaction ID.</param>
        public ProgressInfo(int percentComplete, Guid transactionId) : base(percentComplete, transactionId) { }
       
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        /// <param name="percentComplete">Information about progress of called method.</param>
        /// <param name="intermediateResult">The intermediate result.</param>
        public ProgressInfo(int percentComplete, T intermediateResult) : base(percentComplete) 
        {
            // Without a transaction id, TransactionId stays Guid.Empty; it is marked optional in
            // the contract.
            IntermediateResult = intermediateResult;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressInfo"/> class.
        /// </summary>
        /// <param name="percentComplete">Information about progress of called method.</param>
        /// <param name="transactionId">Transaction ID.</param>
        /// <param name="intermediateResult">The intermediate result.</param>
        public ProgressInfo(int percentComplete, Guid transactionId, T intermediateResult) : base(percentComplete, transactionId) 
        {
            // The generic form carries a partial result alongside progress; IntermediateResult is
            // required in the contract, so it must be serializable for T.
            IntermediateResult = intermediateResult;
        }
    }
}
