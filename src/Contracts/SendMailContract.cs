/*
 * Data contract for sending a letter about a package chain to a set of addresses on behalf of a
 * main abonent. It also carries an optional related abonent and an auth token.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class SendMailContract
    {
        [DataMember]
        public Guid MainAbonentId { get; set; }

        [DataMember]
        public Guid? RelatedAbonentId { get; set; }

        [DataMember]
        public Guid PackageChainId { get; set; }

        [DataMember]
        public IEnumerable<string> MailsTo { get; set; }

        [DataMember]
        public string LetterBody { get; set; }

        [DataMember]
        public string AuthToken { get; set; }
    }
}
