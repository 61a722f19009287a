/*
 * Tracks a demand tied to a document and an attachment, with its status, a nullable outgoing
 * document id and a nullable answer time.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DemandInfo
    {
        public Guid Id { get; set; }

        public Guid DocumentId { get; set; }

        public Guid AttachmentId { get; set; }

        public DemandStatus Status { get; set; }

        public Guid? OutgoingDocumentId { get; set; }

        public DateTime? AnswerDateTime { get; set; }
    }
}
