/*
 * Groups what one packet entry needs: the abonent, an additional document, the package and its
 * image, reply signatures, document type details, a number, and whether re-signing is required.
 */
using System;
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE
{
    public class PacketItem
    {
        public Guid AbonentId { get; set; }
        
        public Guid AdditionalDocId { get; set; }
        
        public PackageImage PackageImage { get; set; }
        
        public Package Package { get; set; }

        public IEnumerable<PackageSignature> ReplySignatures { get; set; }

        public Guid DocumentTypeId { get; set; }
        
        public String DocumentTypeName { get; set; }
        
        public String Number { get; set; }
        
        public Boolean IsResignRequired { get; set; }
    }
}
