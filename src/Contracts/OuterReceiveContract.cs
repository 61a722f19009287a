/*
 * Data contract carrying only an abonent id. The parameterless constructor leaves the id unset.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class OuterReceiveContract
    {
        public OuterReceiveContract()
        {
        }

        public OuterReceiveContract(Guid abonentId)
        {
            AbonentId = abonentId;
        }

        [DataMember]
        public Guid AbonentId { get; set; }
    }
}
