/*
 * Data contract reporting one upload's outcome: its upload and collation ids, and counts of items
 * that succeeded, had no result or failed.
 */
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class ReconciliationUploadResultContract
    {
        [DataMember]
        public long UploadId { get; set; }

        [DataMember]
        public long CollationId { get; set; }

        [DataMember]
        public int SuccessCount { get; set; }

        [DataMember]
        public int WithoutResultCount { get; set; }

        [DataMember]
        public int ErrorCount { get; set; }
    }
}
