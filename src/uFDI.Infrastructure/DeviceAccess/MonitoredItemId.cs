using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// Represents an ID for a monitored item.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class MonitoredItemId : BaseId<MonitoredItemId>
    {
    }
}
