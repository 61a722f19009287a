/*
 * Payload for a new-package command, carrying the docflow id, a transaction string and the package
 * direction as data members.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.ClientCommands
{
    [Serializable]
    [DataContract]
    public class OnNewPackageCommand : SerializableClientCommand
    {
        [DataMember]
        public Guid DocflowId { get; set; }

        [DataMember]
        public string Transaction { get; set; }

        [DataMember]
        public PackageDirection Direction { get; set; }
    }
}
