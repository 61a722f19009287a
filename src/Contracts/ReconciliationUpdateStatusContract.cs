/*
 * Data contract carrying a list of long upload ids for a status update.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RalleTro.TTC.DocFlow.BE.Contracts
{
    [DataContract]
    public class ReconciliationUpdateStatusContract
    {
        [DataMember]
        public List<long> UploadIds { get; set; }
    }
}
