/*
 * Data contract carrying a message body along with the package, package chain and abonent ids it
 * belongs to.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class CallSendMessageEmulationContract
    {
        [DataMember]
        public byte[] Body { get; set; }
        [DataMember]
        public Guid PackageId { get; set; }
        [DataMember]
        public Guid PackageChainId { get; set; }
        [DataMember]
        public Guid AbonentId { get; set; }
    }
}
