/*
 * Data contract reporting an integer error code for a package, its package chain and its abonent.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class WebApiErrorHandlingContract
    {
        [DataMember]
        public Guid PackageId { get; set; }

        [DataMember]
        public Guid PackageChainId { get; set; }

        [DataMember]
        public Guid AbonentId { get; set; }

        [DataMember]
        public int ErrorCode { get; set; }
    }
}
