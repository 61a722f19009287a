/*
 * Data contract identifying a document to transfer by abonent, document id, accounting year,
 * period string and version.
 */
using System;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class ReconciliationDocumentTransferContract
    {
        /// <summary>
        /// The sole constructor copies every value as given, with no checks. There is no
        /// parameterless constructor, and DataContractSerializer does not need one when reading.
        /// </summary>
        public ReconciliationDocumentTransferContract(Guid abonentId, Guid documentId, int year, string period, string version)
        {
            AbonentId = abonentId;
            DocumentId = documentId;
            Year = year;
            Period = period;
            Version = version;
        }

        /// <summary>Abonent's identificator</summary>
        [DataMember]
        public Guid AbonentId { get; set; }

        ///<summary>Document's Id</summary>
        [DataMember]
        public Guid DocumentId { get; set; }

        /// <summary>Accounting year</summary>
        [DataMember]
        public int Year { get; set; }

        /// <summary>Period within the year</summary>
        [DataMember]
        public string Period { get; set; }

        ///<summary>Version</summary>
        [DataMember]
        public string Version { get; set; }
    }
}
