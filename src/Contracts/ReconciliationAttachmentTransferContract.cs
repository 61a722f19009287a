/*
 * Data contract naming an attachment and its abonent for transfer. Both ids are settable
 * properties, and nothing checks them.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class ReconciliationAttachmentTransferContract
    {
        /// <summary>Abonent's identificator</summary>
        [DataMember]
        public Guid AbonentId { get; set; }

        ///<summary>Attachment's Id</summary>
        [DataMember]
        public Guid AttachmentId { get; set; }
    }
}
