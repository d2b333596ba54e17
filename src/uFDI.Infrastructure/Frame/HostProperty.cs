using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;

namespace uFDI.Infrastructure.Frame
{
    /// <summary>
    /// Communicates the host properties to the DTM init method.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HostProperty : uFdiDataType<HostProperty>
    {
        /// <summary>
        /// Gets or sets the key of the host property.
        /// </summary>
        /// <value>The key.</value>
        [DataMember(IsRequired = true)]
        public string Key
        {
            // Both members are required in the data contract, so a HostProperty with a missing Key
            // or Value fails data-contract deserialization.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value of the host property.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(IsRequired = true)]
        public string Value
        {
            get;
            set;
        }
    }
}
