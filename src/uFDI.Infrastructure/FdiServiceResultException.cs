using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.DeviceAccess;

namespace uFDI.Infrastructure
{
    /// <summary>
    /// Provides additional information when a channel function call or an operation
    /// request call (e.g. ReadRequest) fails.
    /// </summary>
    [Serializable]
    public class FdiServiceResultException : FdiException
    {

        #region Private Fields

        /// <summary>
        /// Key names under which StatusCode and ErrorInfo travel in the serialized payload.
        /// Renaming either one means streams written earlier fall back to the defaults in the
        /// deserializing constructor.
        /// </summary>
        private const string ErrorInfoSerializationID = "ERROR_INFO";

        private const string StatusCodeSerializationID = "STATUS_CODE";

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiServiceResultException"/> class.
        /// </summary>
        public FdiServiceResultException()
        {
            // Constructors that take no status report a generic Bad result and carry no error
            // info, so StatusCode always holds a failure value.
            this.StatusCode = StatusCode.Bad;
            this.ErrorInfo = null;
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiServiceResultException"/> class
        /// with the specified message.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        public FdiServiceResultException(string message)
            : base(message)
        {
            // Same default as the parameterless constructor: Bad status and no inner error info.
            this.StatusCode = StatusCode.Bad;
            this.ErrorInfo = null;
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiServiceResultException"/> class
        /// with the specified inner exception.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        public FdiServiceResultException(string message, Exception innerException)
            : base(message, innerException)
        {
            // Same default again. Use the overloads that take a StatusCode to report a specific
            // result.
            this.StatusCode = StatusCode.Bad;
            this.ErrorInfo = null;
        }

        #endregion Public Constructors

        #region Protected Constructors

        /// <summary>
        /// Deserialize the exception into a new instance of the <see cref="FdiServiceResultException"/>
        /// class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        protected FdiServiceResultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Checked before either value is read, so a null info fails fast instead of failing on
            // the first GetValue call.
            if (info == null) throw new ArgumentNullException("info");

            // A payload without this entry throws SerializationException. Catching it leaves
            // ErrorInfo null, so the exception still deserializes.
            try
            {
                this.ErrorInfo = (InnerErrorInfo)info.GetValue(ErrorInfoSerializationID, typeof(InnerErrorInfo));
            }
            catch (SerializationException)
            {
                this.ErrorInfo = null;
            }

            // Read separately so that a missing status entry does not discard an ErrorInfo that
            // was read successfully.
            try
            {
                this.StatusCode = (StatusCode)info.GetValue(StatusCodeSerializationID, typeof(StatusCode));
            }
            catch (SerializationException)
            {
                // With no stored status the exception falls back to Bad, the same value the
                // message-only constructors use.
                this.StatusCode = StatusCode.Bad;
            }
        }

        #endregion Protected Constructors

        #region Public Constructors

        /// <summary>
        /// Create a new instance of the <see cref="FdiServiceResultException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        /// <param name="statusCode">
        /// The <see cref="uFDI.Infrastructure.DeviceAccess.StatusCode"/> result for this exception.
        /// </param>
        public FdiServiceResultException(string message, Exception innerException, StatusCode statusCode)
            : base(message, innerException)
        {
            // Only the status is given here, so no inner error info is attached.
            this.ErrorInfo = null;
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// Create a new instance of the <see cref="FdiServiceResultException"/> class.
        /// </summary>
        /// <param name="message">
        /// The message that will be displayed when the exception is thrown.
        /// </param>
        /// <param name="innerException">
        /// The original exception that occurred.  This exception will also contain
        /// additional info if the original exception was an ECF exception.
        /// </param>
        /// <param name="statusCode">
        /// The <see cref="uFDI.Infrastructure.DeviceAccess.StatusCode"/> result for this exception.
        /// </param>
        /// <param name="errorInfo">
        /// The <see cref="uFDI.Infrastructure.DeviceAccess.InnerErrorInfo"/> object for this exception.
        /// </param>
        public FdiServiceResultException(string message, Exception innerException, StatusCode statusCode, InnerErrorInfo errorInfo)
            : base(message, innerException)
        {
            // errorInfo is stored as passed and may be null, which matches what the other
            // constructors produce.
            this.ErrorInfo = errorInfo;
            this.StatusCode = statusCode;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// The <see cref="uFDI.Infrastructure.DeviceAccess.InnerErrorInfo"/> object for this exception.
        /// </summary>
        public InnerErrorInfo ErrorInfo { get; private set; }

        /// <summary>
        /// The <see cref="uFDI.Infrastructure.DeviceAccess.StatusCode"/> result for this exception.
        /// </summary>
        public StatusCode StatusCode { get; private set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Serialize the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="info"></param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");

            // The keys written here must match the ones read in the protected constructor, or the
            // values come back as the defaults.
            info.AddValue(StatusCodeSerializationID, this.StatusCode);
            info.AddValue(ErrorInfoSerializationID, this.ErrorInfo);
            // The base call adds the standard Exception fields, so message and inner exception
            // survive the round trip together with these two values.
            base.GetObjectData(info, context);
        }

        #endregion Public Methods
    }
}
