using System.Collections.Generic;
using System.Runtime.Serialization;

using uFDI.Infrastructure.DeviceAccess;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// One entry per parameter that failed in an Apply, Verify or Discard call; all fields are
    /// fixed at construction.
    /// </summary>
    [DataContract]
    public class FailedParameter
    {
       /// <summary>
       /// Initializes a new instance of the <see cref="FailedParameter"/> class.
       /// </summary>
        public FailedParameter(string name, string label, StatusCode statusCode, string errorMessage)
        {
            // Name, label and message are stored unchecked and may be null; only the status code
            // is a value type.
            this.Name = name;
            this.Label = label;
            this.StatusCode = statusCode;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name { get; private set; }

        /// <summary>
        /// Gets the label.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Label { get; private set; }

        /// <summary>
        /// Gets the status code.
        /// </summary>
        /// <value>
        /// The status code.
        /// </value>
        [DataMember(IsRequired = true)]
        public StatusCode StatusCode { get; private set; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        [DataMember(IsRequired = true)]
        public string ErrorMessage { get; private set; }
    }
    /// <summary>
    /// Describes the operation result data for the device management calls like Apply, Verify and Discard 
    /// </summary>
    [DataContract]
    public class CommitResult
    {
        /// <summary>
        /// Gets the result code.
        /// </summary>
        /// <value>
        /// The result code.
        /// </value>
        [DataMember(IsRequired = true)]
        public StatusCode ResultCode { get; private set; }

        /// <summary>
        /// Contains the parameter result data collection.
        /// </summary>
        [DataMember(IsRequired = true)]
        public IEnumerable<FailedParameter> FailedParameters { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommitResult"/> class.
        /// </summary>
        /// <param name="resultCode">The result code.</param>
        /// <param name="failedParameters">The failed parameters.</param>
        public CommitResult(StatusCode resultCode, IEnumerable<FailedParameter> failedParameters)
        {
            // ResultCode is the overall outcome; FailedParameters lists the individual failures
            // and may be empty even when the call did not fully succeed.
            ResultCode = resultCode;
            // Copies the sequence into a new list so later changes to the caller's collection do
            // not alter the result; a null argument makes the List constructor throw
            // ArgumentNullException.
            FailedParameters = new List<FailedParameter>(failedParameters);
        }
    }
}
