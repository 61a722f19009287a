/*
 * Serializable pair of a document type id and an edit-only flag.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    [Serializable]
    public class DocumentTypeGroupInfo
    {
        public Guid DocumentTypeId { get; set; }

        public bool EditOnly { get; set; }
    }
}
