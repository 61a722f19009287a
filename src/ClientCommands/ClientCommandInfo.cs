/*
 * Pairs a command id with its payload. CommandType is the payload's runtime type, or null when
 * there is no payload.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    public class ClientCommandInfo
    {
        public Guid Id { get; set; }
        public SerializableClientCommand Payload { get; set; }

        public Type CommandType
        {
            get { return Payload == null ? null : Payload.GetType(); }
        }
    }
}
