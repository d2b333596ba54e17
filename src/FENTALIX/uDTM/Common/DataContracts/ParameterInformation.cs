using System.Runtime.Serialization;

using uFDI.Infrastructure.Datatypes;

namespace uDTM.Common.DataContracts
{
    /// <summary>
    /// A device parameter the frame can reach through its data id: its id, its name in the
    /// device's parameter set, and its data type.
    /// </summary>
    [DataContract]
    public class ParameterInformation
    {
        [DataMember(IsRequired = true)]
        public int Id { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public DataType DataType { get; set; }
    }
}
