/*
 * Pairs a document type with an edit-only flag. Info builds a new DocumentTypeGroupInfo from them
 * on each read.
 */
namespace RalleTro.TTC.DocFlow.BE
{
    public class DocumentTypeGroupEntry
    {
        public DocumentType DocumentType { get; set; }

        public bool EditOnly { get; set; }

        /// <summary>
        /// Throws NullReferenceException when DocumentType is null.
        /// </summary>
        public DocumentTypeGroupInfo Info
        {
            get
            {
                return new DocumentTypeGroupInfo
                           {
                               DocumentTypeId = DocumentType.Id,
                               EditOnly = EditOnly
                           };
            }
        }
    }
}
