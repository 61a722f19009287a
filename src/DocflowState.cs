/*
 * Snapshot of one docflow for an abonent: an optional docflow id, its status and when that
 * changed, optional error details, an internal status, and its transactions.
 */
using System;
using System.Collections.Generic;
using Jalmevo.TTC.Container.Entities;

namespace RalleTro.TTC.DocFlow.BE
{
    public class DocflowState
    {
        /// <summary>
        /// Starts with an empty list, so Transactions is not null on a new object. Because the
        /// setter is private, callers add to this list rather than replace it.
        /// </summary>
        public DocflowState()
        {
            Transactions = new List<DocFlowTransaction>();
        }

        public Guid? DocFlowId { get; set; }

        public Guid AbonentId { get; set; }

        public DocflowStatus Status { get; set; }

        public DateTime StatusChanged { get; set; }

        public ErrorType? ErrorType { get; set; }

        public string ErrorDescription { get; set; }

        public IList<DocFlowTransaction> Transactions { get; private set; }

        public DocflowInternalStatus InternalStatus { get; set; }
    }
}
