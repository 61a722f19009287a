/*
 * Describes a command tied to a package, with a type, a completion flag and a data-contract
 * payload. Restore rebuilds one from stored values.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    public class ClientCommand : ClientCommandInfo
    {
        public Guid PackageId { get; private set; }

        /// <summary>
        /// The serializer is built for the base payload type. The KnownType list on
        /// SerializableClientCommand lets it read and write the derived commands.
        /// </summary>
        public static DataContractSerializer CreateSerializer()
        {
            return new DataContractSerializer(typeof (SerializableClientCommand));
        }

        /// <summary>
        /// An instance method that ignores this and returns a new object, because these setters are
        /// private.
        /// </summary>
        public ClientCommand Restore(Guid id, Guid packageId, ClientCommandType type, bool completed,
                                     SerializableClientCommand payload)
        {
            return new ClientCommand {Id = id, PackageId = packageId, Type = type, Completed = completed, Payload = payload};
        }

        public ClientCommandType Type { get; private set; }

        public bool Completed { get; private set; }
    }
}
