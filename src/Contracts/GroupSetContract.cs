/*
 * Holds an abonent identifier and a group set identifier as a DataContract, so both Guid
 * properties travel through DataContract serialization; each stays Guid.Empty until assigned.
 */
namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class GroupSetContract
    {
        public GroupSetContract()
        { }

        public GroupSetContract(Guid abonentId, Guid groupSetId)
        {
            AbonentId = abonentId;
            GroupSetId = groupSetId;
        }

        [DataMember]
        public Guid AbonentId { get; set; }

        [DataMember]
        public Guid GroupSetId { get; set; }
    }
}
