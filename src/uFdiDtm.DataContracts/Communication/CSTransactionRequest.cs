using System.Runtime.Serialization;

namespace uFdiDtm.DataContracts.Communication
{
    /// <summary>
    /// The base of the communication requests sent through the communication server.
    /// </summary>
    [DataContract]
    public abstract class CSTransactionRequest
    {
    }
}
