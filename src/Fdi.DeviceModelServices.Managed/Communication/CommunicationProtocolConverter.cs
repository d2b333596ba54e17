/*
 * Translates protocol values between the managed CommunicationProtocol enum and the external
 * Datatypes Protocol enum, in both directions. Each direction is a static switch that matches
 * members by name, so the numeric values of the two enums never have to agree. Any value without a
 * case throws ArgumentException.
 */
using System;


namespace Fdi.DeviceModelServices.Managed.Communication
{
    internal class CommunicationProtocolConverter
    {
        /// <summary>
        /// The private constructor stops instances from being created outside the class, so only
        /// the static methods can be used.
        /// </summary>
        private CommunicationProtocolConverter()
        {

        }

        /// <summary>
        /// Used when a value comes from the external side. If a member is added to the external
        /// Protocol enum without a matching case here, that member throws.
        /// </summary>
        public static Communication.CommunicationProtocol ToManaged(
            Fdi.DeviceModelServices.Datatypes.External.Communication.CommunicationProtocol.Protocol
                protocol)
        {
            switch (protocol)
            {
                case Datatypes.External.Communication.CommunicationProtocol.Protocol.HART:
                    return Communication.CommunicationProtocol.HART;

                case Datatypes.External.Communication.CommunicationProtocol.Protocol.FF:
                    return Communication.CommunicationProtocol.FF;

                case Datatypes.External.Communication.CommunicationProtocol.Protocol.Isa100:
                    return Communication.CommunicationProtocol.ISA100;

                case Datatypes.External.Communication.CommunicationProtocol.Protocol.Profibus:
                    return Communication.CommunicationProtocol.PROFIBUS;

                case Datatypes.External.Communication.CommunicationProtocol.Protocol.Profinet:
                    return Communication.CommunicationProtocol.PROFINET;

                case Datatypes.External.Communication.CommunicationProtocol.Protocol.Generic:
                    return Communication.CommunicationProtocol.GENERIC;

                // Reached for any value that is not listed, such as an integer cast into the
                // external enum.
                default:
                    throw new ArgumentException("Invalid Communication Protocol", "communicationProtocol");
            }
        }

        /// <summary>
        /// Counterpart of ToManaged. The two methods are inverses for all six members, so HART maps
        /// to Protocol.HART and back to HART.
        /// </summary>
        public static Datatypes.External.Communication.CommunicationProtocol.Protocol ToUnmanaged(
            Communication.CommunicationProtocol protocol)
        {
            switch (protocol)
            {
                case Communication.CommunicationProtocol.HART:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.HART;

                case Communication.CommunicationProtocol.FF:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.FF;

                case Communication.CommunicationProtocol.ISA100:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.Isa100;

                case Communication.CommunicationProtocol.PROFIBUS:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.Profibus;

                case Communication.CommunicationProtocol.PROFINET:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.Profinet;

                case Communication.CommunicationProtocol.GENERIC:
                    return Datatypes.External.Communication.CommunicationProtocol.Protocol.Generic;

                // The managed enum has no member with value 0. An unassigned CommunicationProtocol
                // field, whose default is 0, therefore lands here and throws.
                default:
                    throw new ArgumentException("Invalid Communication Protocol", "communicationProtocol");
            }
        }
    }
}
