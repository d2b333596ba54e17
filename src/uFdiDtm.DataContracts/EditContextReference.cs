using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Describes the reference to a staged or online edit context in the DeviceIdentity of a HostMessage
    /// </summary>  
    [DataContract]
    public class EditContextReference
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditContextReference"/> class.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="editContextType">Specifies the type of the edit context.</param>
        public EditContextReference(uint identifier, EditContextType editContextType)
        {
            // The identifier and context type are fixed once built, so the shared reserved
            // instances below cannot be altered by any caller.
            Identifier = identifier;
            // Identifiers 1 and 2 are taken by the OnlineParameters and OfflineParameters
            // references, so other contexts should not reuse them.
            EditContextType = editContextType;
        }
      
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember(IsRequired = true)]
        public uint Identifier { get; private set; }

        /// <summary>
        /// Gets the type of edit context.
        /// </summary>
        /// <value>
        /// The type of edit context.
        /// </value>
        [DataMember(IsRequired = true)]
        public EditContextType EditContextType { get; private set; }
        
        /// <summary>
        /// RESERVED: Edit Context ID for Online Parameters
        /// </summary>
        public static readonly EditContextReference OnlineParameters = new EditContextReference(1, EditContextType.Online);

        /// <summary>
        /// RESERVED: Edit Context ID for Offline Parameters
        /// </summary>
        public static readonly EditContextReference OfflineParameters = new EditContextReference(2, EditContextType.Offline);
    }
}
