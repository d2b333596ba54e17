using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Describes the requester client application.
    /// </summary>
    [DataContract]
    public class ClientAppInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientAppInfo"/> class.
        /// </summary>
        public ClientAppInfo()
        {
            // The default constructor marks the connection as shared; only the parameterized
            // constructor can set the standalone flag, since the setter is private.
            IsSingleClientOnly = false;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientAppInfo"/> class.
        /// </summary>
        /// <param name="machineName">Name of the machine.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="clientAppName">Name of the client application.</param>
        /// <param name="isSingleClientOnly">if set to <c>true</c> [is single client only].</param>
        public ClientAppInfo(string machineName, string userName, string clientAppName, bool isSingleClientOnly = false)
        {
            // Values are stored as given, with no null or empty check, so callers must supply
            // names that the service side will accept.
            MachineName = machineName;
            UserName = userName;
            ClientApplicationName = clientAppName;
            // Defaults to false, so a caller that omits the argument gets a shared, multi-client
            // connection.
            IsSingleClientOnly = isSingleClientOnly;
        }

        /// <summary>
        /// Gets the name of the machine.
        /// </summary>
        /// <value>
        /// The name of the machine.
        /// </value>
        [DataMember(IsRequired = true)]
        public string MachineName { get;  private set; }

        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [DataMember(IsRequired = true)]
        public string UserName { get;  private set; }

        /// <summary>
        /// Gets the name of the client application.
        /// </summary>
        /// <value>
        /// The name of the client application.
        /// </value>
        [DataMember(IsRequired = true)]
        public string ClientApplicationName { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether this host connection is for "STANDALONE"(single client only) .
        /// </summary>
        /// <value>
        ///   <c>true</c> for standalone client; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool IsSingleClientOnly { get; private set; }
    }
}
