using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.Datatypes
{
    /// <summary>
    /// The base of all values read from or written to a device node.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType("GetKnownTypes")]
    public abstract class DataValue
    {
        #region Private Methods

        /// <summary>
        /// Gets the value classes of this library, and the arrays of its data types, so that a
        /// value survives a data contract round trip under its own type.
        /// </summary>
        private static IEnumerable<Type> GetKnownTypes()
        {
            Type[] types = typeof(DataValue).Assembly.GetTypes();
            return types.Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(DataValue).IsAssignableFrom(t))
                .Concat(types.Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(uFdiDataType<>).MakeGenericType(t).IsAssignableFrom(t))
                    .Select(t => typeof(ArrayValue<>).MakeGenericType(t)));
        }

        #endregion Private Methods
    }
}
