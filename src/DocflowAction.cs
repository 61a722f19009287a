/*
 * Carries one action taken on a docflow by an abonent, exposed through IDocflowAction: the
 * regulation-defined action type, the abonent's certificate thumbprint, a comment, a raw body and
 * the creation time.
 */
using System;
using Jalmevo.TTC.Reglament.BE;
using ReglamentDefinition = Jalmevo.TTC.Reglament.BE.ReglamentDefinition;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocflowAction : IDocflowAction
    {
        public Guid DocflowId { get; set; }
        public Guid AbonentId { get; set; }
        public byte[] AbonentAuthCertificateThumbprint { get; set; }
        public ReglamentDefinition.TransactionActionType ActionType { get; set; }
        public String Comment { get; set; }
        public byte[] Body { get; set; }
        public DateTime ActionCreationTime { get; set; }
    }

}
