/*
 * Data contract naming a docflow action by its id and its abonent. The only constructor requires
 * both values.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class DocflowActionContract
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid AbonentId { get; set; }

        public DocflowActionContract(Guid id, Guid abonentId)
        {
            Id = id;
            AbonentId = abonentId;
        }
    }
}
